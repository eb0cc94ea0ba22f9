/*
 * The recovery codes just issued; the list starts empty, not null.
 */
namespace Core.Contracts;

public sealed class AuthRecoveryCodesResponse
{
    public List<string> Codes { get; set; } = new();
}
