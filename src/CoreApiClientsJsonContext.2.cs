using System.Collections.Generic;
using System.Text.Json.Serialization;
using Core.Contracts;

namespace Core.Api.Clients;

// Serialization metadata is generated at compile time only for the types listed here and the types
// they reach. Every new request or response sent or read at the top level needs its own attribute,
// or this context has no type info for it. Lists that form a whole message body, such as
// List<AuthSessionSummary>, get their own entry apart from their element type. The options below
// apply to every listed type: names are written in camel case and matched without regard to case
// when read.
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
[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true)]
internal sealed partial class CoreApiClientsJsonContext : JsonSerializerContext;
