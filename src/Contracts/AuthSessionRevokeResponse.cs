/*
 * How many sessions a revoke removed; zero when none of them matched.
 */
namespace Core.Contracts;

public sealed class AuthSessionRevokeResponse
{
    public int RevokedCount { get; set; }
}
