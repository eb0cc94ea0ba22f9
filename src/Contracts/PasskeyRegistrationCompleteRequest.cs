/*
 * Finishes adding a passkey: transaction token, credential JSON and an optional name.
 */
namespace Core.Contracts;

public sealed class PasskeyRegistrationCompleteRequest
{
    public string TransactionToken { get; set; } = string.Empty;
    public string CredentialJson { get; set; } = string.Empty;
    public string? Name { get; set; }
}
