using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Core.Contracts;

namespace Core.Api.Clients;

// Only the types listed here get generated metadata, so sending or reading a shape missing from
// this list fails at run time instead of falling back to reflection. A list used as a whole
// request or response body needs its own entry next to its element type. Camel case governs the
// names written, so a property TenantId goes out as "tenantId". Case-insensitive matching lets
// reads also accept "TenantId" or "TENANTID". Changing either option changes the wire format for
// every type here.
[JsonSourceGenerationOptions(PropertyNameCaseInsensitive = true, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
[JsonSerializable(typeof(Dictionary<string, string>))]
[JsonSerializable(typeof(UserPreferencesView))]
[JsonSerializable(typeof(UpdateUserPreferencesRequest))]
[JsonSerializable(typeof(TenantView))]
[JsonSerializable(typeof(AuthUser))]
[JsonSerializable(typeof(AuthDiscoveryRequest))]
[JsonSerializable(typeof(AuthDiscoveryResponse))]
[JsonSerializable(typeof(AuthProviderOption))]
[JsonSerializable(typeof(LoginRequest))]
[JsonSerializable(typeof(LoginResponse))]
[JsonSerializable(typeof(PasswordSignInStartResponse))]
[JsonSerializable(typeof(AuthSecondFactorChallengeResponse))]
[JsonSerializable(typeof(AuthSecondFactorVerifyRequest))]
[JsonSerializable(typeof(AuthSecondFactorResendRequest))]
[JsonSerializable(typeof(AuthSecondFactorMethodSummary))]
[JsonSerializable(typeof(List<AuthSecondFactorMethodSummary>))]
[JsonSerializable(typeof(AuthTotpEnrollmentStartRequest))]
[JsonSerializable(typeof(AuthTotpEnrollmentStartResponse))]
[JsonSerializable(typeof(AuthTotpEnrollmentCompleteRequest))]
[JsonSerializable(typeof(AuthMultiFactorOperationResponse))]
[JsonSerializable(typeof(AuthRecoveryCodesResponse))]
[JsonSerializable(typeof(AuthMultiFactorMethodDeleteRequest))]
[JsonSerializable(typeof(AuthRefreshTokenRequest))]
[JsonSerializable(typeof(AuthSessionSummary))]
[JsonSerializable(typeof(List<AuthSessionSummary>))]
[JsonSerializable(typeof(AuthSessionRevokeRequest))]
[JsonSerializable(typeof(AuthSessionRevokeResponse))]
[JsonSerializable(typeof(PasswordResetRequest))]
[JsonSerializable(typeof(PasswordResetRequestResponse))]
[JsonSerializable(typeof(PasswordResetCompleteRequest))]
[JsonSerializable(typeof(PasswordResetCompleteResponse))]
[JsonSerializable(typeof(AuthStartRequest))]
[JsonSerializable(typeof(AuthStartResponse))]
[JsonSerializable(typeof(AuthAuthorizationCodeTokenRequest))]
[JsonSerializable(typeof(OAuthAuthorizationStatusRequest))]
[JsonSerializable(typeof(OAuthAuthorizationStatusResponse))]
[JsonSerializable(typeof(OAuthSecurityAuditEvent))]
[JsonSerializable(typeof(AuthMeResponse))]
[JsonSerializable(typeof(PasskeyChallengeResponse))]
[JsonSerializable(typeof(PasskeyAssertionCompleteRequest))]
[JsonSerializable(typeof(PasskeyRegistrationCompleteRequest))]
[JsonSerializable(typeof(PasskeyCredentialSummary))]
[JsonSerializable(typeof(List<PasskeyCredentialSummary>))]
[JsonSerializable(typeof(PasskeyDeleteRequest))]
[JsonSerializable(typeof(PasskeyOperationResponse))]
[JsonSerializable(typeof(AppAccessTokenResponse))]
[JsonSerializable(typeof(ProvisioningStatusResult))]
[JsonSerializable(typeof(ContactSubmissionResult))]
[JsonSerializable(typeof(BillingCheckoutLifecycleResult))]
[JsonSerializable(typeof(BillingWebhookSimulationResult))]
internal sealed partial class CoreApiClientsJsonContext : JsonSerializerContext;
