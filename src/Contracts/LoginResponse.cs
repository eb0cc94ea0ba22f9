/*
 * Access and refresh token pair returned when a sign-in succeeds.
 */
namespace Core.Contracts;

public sealed class LoginResponse
{
    public string AccessToken { get; set; } = string.Empty;
    public string RefreshToken { get; set; } = string.Empty;
}
