/*
 * Login is set when the password alone suffices, Challenge when a second factor is needed.
 */
namespace Core.Contracts;

public sealed class PasswordSignInStartResponse
{
    public LoginResponse? Login { get; set; }
    public AuthSecondFactorChallengeResponse? Challenge { get; set; }
}
