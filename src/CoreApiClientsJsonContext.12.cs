using System.Collections.Generic;
using System.Text.Json.Serialization;
using Core.Contracts;

namespace Core.Api.Clients;

// The source generator fills in this partial class with reflection-free metadata for each listed
// type and for the types reachable through their properties. A type sent or read at the top level
// must have its own entry. That is why the List<> forms appear beside their element types. A call
// for an unlisted root type fails at runtime, not at build time. Camel case sets the property
// names that are written and expected. Case-insensitive matching affects only reading, so "UserId"
// and "userid" both bind to userId.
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
