/*
 * Declares a sealed class without members; its instances hold no data.
 */
namespace Core.Contracts;

public sealed class OAuthAuthorizationStatusRequest;
