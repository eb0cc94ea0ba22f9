/*
 * Declares an empty sealed request type; it carries no fields at all.
 */
namespace Core.Contracts;

public sealed class UpdateUserPreferencesRequest;
