/*
 * An empty sealed type: no properties, no methods, nothing to serialize.
 */
namespace Core.Contracts;

public sealed class OAuthAuthorizationStatusResponse;
