/*
 * Transaction token for completing enrolment, plus the secret and an otpauth URI carrying it.
 */
namespace Core.Contracts;

public sealed class AuthTotpEnrollmentStartResponse
{
    public string TransactionToken { get; set; } = string.Empty;
    public string Secret { get; set; } = string.Empty;
    public string OtpAuthUri { get; set; } = string.Empty;
}
