/*
 * Declares a sealed class with no members, so instances carry no data.
 */
namespace Core.Api.Clients;

public sealed class AppAccessTokenResponse;
