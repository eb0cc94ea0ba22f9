/*
 * One stored passkey: id and creation time are required, name and last use may be null, and both
 * backup flags default to false.
 */
namespace Core.Contracts;

public sealed class PasskeyCredentialSummary
{
    public required string CredentialId { get; set; }
    public string? Name { get; set; }
    public required string CreatedAtUtc { get; set; }
    public string? LastUsedAtUtc { get; set; }
    public bool IsBackupEligible { get; set; }
    public bool IsBackedUp { get; set; }
}
