/*
 * One sign-in method: Key identifies it, DisplayName labels it; both start empty.
 */
namespace Core.Contracts;

public sealed class AuthProviderOption
{
    public string Key { get; set; } = string.Empty;
    public string DisplayName { get; set; } = string.Empty;
}
