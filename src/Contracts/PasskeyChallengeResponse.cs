/*
 * Public-key options as a JSON string, the token naming this attempt, and its expiry.
 */
namespace Core.Contracts;

public sealed class PasskeyChallengeResponse
{
    public required string PublicKeyOptionsJson { get; set; }
    public required string TransactionToken { get; set; }
    public required string ExpiresAtUtc { get; set; }
}
