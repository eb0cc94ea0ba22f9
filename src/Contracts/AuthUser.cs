/*
 * Public view of a user; only TenantUid may be null, the strings start empty.
 */
namespace Core.Contracts;

public sealed class AuthUser
{
    public string UserUid { get; set; } = string.Empty;
    public string Email { get; set; } = string.Empty;
    public string DisplayName { get; set; } = string.Empty;
    public string? TenantUid { get; set; }
}
