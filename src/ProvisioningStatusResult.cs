/*
 * Declares a sealed result class with no members, so it is empty.
 */
namespace Core.Api.Clients;

public sealed class ProvisioningStatusResult;
