/*
 * Names by uid the single session to revoke; it starts empty.
 */
namespace Core.Contracts;

public sealed class AuthSessionRevokeRequest
{
    public string SessionUid { get; set; } = string.Empty;
}
