/*
 * Sign-in options for an email; the list starts empty rather than null.
 */
namespace Core.Contracts;

public sealed class AuthDiscoveryResponse
{
    public List<AuthProviderOption> Providers { get; set; } = new();
}
