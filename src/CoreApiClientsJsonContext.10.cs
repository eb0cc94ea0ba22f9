using Core.Contracts;
using Core.Messages;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Core.Api.Clients;

// Source-generated serialization metadata for the account service client. Only the types listed
// here can be serialized or deserialized through this context. A new request or response type
// needs its own attribute, or calls using it fail at run time. Each closed generic, such as a List
// of summaries, is a separate registration from its element type. Property names are written in
// camel case and matched without regard to case when read, so members differing only by case would
// collide.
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
