/*
 * Credential id of the passkey to delete; it may be null.
 */
namespace Core.Contracts;

public sealed class PasskeyDeleteRequest
{
    public string? CredentialId { get; set; }
}
