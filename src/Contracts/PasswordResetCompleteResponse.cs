/*
 * Whether the reset token was accepted and the password changed.
 */
namespace Core.Contracts;

public sealed class PasswordResetCompleteResponse
{
    public bool Completed { get; set; }
}
