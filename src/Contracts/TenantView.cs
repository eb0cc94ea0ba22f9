/*
 * A sealed class with no members declared, so it holds nothing.
 */
namespace Core.Contracts;

public sealed class TenantView;
