/*
 * Email to look up sign-in methods for; it starts as an empty string.
 */
namespace Core.Contracts;

public sealed class AuthDiscoveryRequest
{
    public string Email { get; set; } = string.Empty;
}
