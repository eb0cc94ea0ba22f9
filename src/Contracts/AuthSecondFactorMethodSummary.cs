/*
 * One enrolled second-factor method; its uid and method name are both required.
 */
namespace Core.Contracts;

public sealed class AuthSecondFactorMethodSummary
{
    public required string MethodUid { get; set; }
    public required string Method { get; set; }
}
