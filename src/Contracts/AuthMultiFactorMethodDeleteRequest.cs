/*
 * Names by uid the second-factor method to remove; it starts empty.
 */
namespace Core.Contracts;

public sealed class AuthMultiFactorMethodDeleteRequest
{
    public string MethodUid { get; set; } = string.Empty;
}
