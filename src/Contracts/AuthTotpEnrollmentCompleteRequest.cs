/*
 * Confirms a TOTP enrolment with its transaction token and a code.
 */
namespace Core.Contracts;

public sealed class AuthTotpEnrollmentCompleteRequest
{
    public string TransactionToken { get; set; } = string.Empty;
    public string Code { get; set; } = string.Empty;
}
