/*
 * Starts an external sign-in: provider, return URL and an optional email.
 */
namespace Core.Contracts;

public sealed class AuthStartRequest
{
    public string Provider { get; set; } = string.Empty;
    public string ReturnUrl { get; set; } = string.Empty;
    public string? Email { get; set; }
}
