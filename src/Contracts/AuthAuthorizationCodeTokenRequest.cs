/*
 * Code and state to trade for tokens; both start as empty strings.
 */
namespace Core.Contracts;

public sealed class AuthAuthorizationCodeTokenRequest
{
    public string Code { get; set; } = string.Empty;
    public string State { get; set; } = string.Empty;
}
