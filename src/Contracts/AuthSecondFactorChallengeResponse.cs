/*
 * A pending second-factor step whose first three members must be set at creation; TransactionToken
 * is what later verify and resend calls name it by.
 */
namespace Core.Contracts;

public sealed class AuthSecondFactorChallengeResponse
{
    public required string TransactionToken { get; set; }
    public required string Method { get; set; }
    public required string ExpiresAtUtc { get; set; }
    public string? DestinationHint { get; set; }
    public bool DeliveryConfigured { get; set; }
    public int ResendAfterSeconds { get; set; }
    public List<string> AvailableMethods { get; set; } = new();
}
