/*
 * Every field is nullable, and the client sends the unset ones as explicit JSON nulls.
 */
namespace Core.Contracts;

public sealed class PasswordResetRequest
{
    public string? Email { get; set; }
    public string? TenantUid { get; set; }
    public string? ProductCode { get; set; }
    public string? ResetUrlBase { get; set; }
    public string? ReturnUrl { get; set; }
}
