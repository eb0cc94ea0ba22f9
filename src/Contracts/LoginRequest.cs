/*
 * Email and password sent to sign in; both start as empty strings.
 */
namespace Core.Contracts;

public sealed class LoginRequest
{
    public string Email { get; set; } = string.Empty;
    public string Password { get; set; } = string.Empty;
}
