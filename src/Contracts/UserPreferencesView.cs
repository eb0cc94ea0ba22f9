/*
 * A sealed view type with no members, so instances carry no data.
 */
namespace Core.Contracts;

public sealed class UserPreferencesView;
