/*
 * Carries the refresh token to trade for a new token pair.
 */
namespace Core.Contracts;

public sealed class AuthRefreshTokenRequest
{
    public string RefreshToken { get; set; } = string.Empty;
}
