/*
 * URL to send the user to, plus the state to check on return.
 */
namespace Core.Contracts;

public sealed class AuthStartResponse
{
    public string AuthorizationUrl { get; set; } = string.Empty;
    public string State { get; set; } = string.Empty;
}
