/*
 * Finishes a passkey sign-in: the options' transaction token and the credential as JSON.
 */
namespace Core.Contracts;

public sealed class PasskeyAssertionCompleteRequest
{
    public string TransactionToken { get; set; } = string.Empty;
    public string CredentialJson { get; set; } = string.Empty;
}
