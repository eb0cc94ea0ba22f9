/*
 * Optional label for the new authenticator entry; null lets the server choose.
 */
namespace Core.Contracts;

public sealed class AuthTotpEnrollmentStartRequest
{
    public string? Label { get; set; }
}
