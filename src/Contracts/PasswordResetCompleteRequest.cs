/*
 * Reset token plus the new password that should replace the old one.
 */
namespace Core.Contracts;

public sealed class PasswordResetCompleteRequest
{
    public string Token { get; set; } = string.Empty;
    public string NewPassword { get; set; } = string.Empty;
}
