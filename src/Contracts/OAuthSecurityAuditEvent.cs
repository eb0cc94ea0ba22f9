/*
 * A sealed class declared with no members, so it carries nothing.
 */
namespace Core.Contracts;

public sealed class OAuthSecurityAuditEvent;
