using System.Text.Json.Serialization;
using Core.Contracts;
using System.Collections.Generic;

namespace Core.Api.Clients;

// Every type sent or read through this context needs its own JsonSerializable entry, because an
// unlisted type has no generated metadata here and fails at run time. That is why each List of a
// summary type is listed next to the summary type itself. Property names are written in camel
// case, and incoming names match regardless of case. The naming policy does not change the keys of
// the string dictionary, which are written exactly as given. The class stays partial so the
// generator can supply its body.
[JsonSourceGenerationOptions(
    PropertyNameCaseInsensitive = true,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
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
