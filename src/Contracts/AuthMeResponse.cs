/*
 * Wraps the signed-in user; User starts as an empty AuthUser, not null.
 */
namespace Core.Contracts;

public sealed class AuthMeResponse
{
    public AuthUser User { get; set; } = new();
}
