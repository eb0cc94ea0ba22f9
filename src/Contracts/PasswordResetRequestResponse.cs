/*
 * Whether the reset was accepted, whether delivery is set up, and a status.
 */
namespace Core.Contracts;

public sealed class PasswordResetRequestResponse
{
    public bool Accepted { get; set; }
    public bool DeliveryConfigured { get; set; }
    public string Status { get; set; } = string.Empty;
}
