/*
 * Asks for a new code for the challenge with this transaction token.
 */
namespace Core.Contracts;

public sealed class AuthSecondFactorResendRequest
{
    public string TransactionToken { get; set; } = string.Empty;
}
