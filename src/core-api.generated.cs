using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Core.Logging;
using Core.Contracts;
using Core.Messages;

namespace Core.Api.Clients
{
    // Source-generated metadata for every payload the API clients send or read; a type has
    // metadata here only if it is listed, so a new request or response type needs its own entry,
    // and a list of it needs a separate List<T> entry, as the session, passkey and second-factor
    // summaries have. The class is partial because the generator supplies the body. Property names
    // are written in camel case, so AccessToken goes out as accessToken, while reads match names
    // in any casing, so AccessToken, accessToken and ACCESSTOKEN all bind to the same property.
    // The naming policy does not touch dictionary keys, so Dictionary<string, string> entries keep
    // the keys they were given.
    [JsonSourceGenerationOptions(PropertyNameCaseInsensitive = true, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    [JsonSerializable(typeof(Dictionary<string, string>))]
    [JsonSerializable(typeof(global::Core.Contracts.UserPreferencesView))]
    [JsonSerializable(typeof(global::Core.Contracts.UpdateUserPreferencesRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.TenantView))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthUser))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthDiscoveryRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthDiscoveryResponse))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthProviderOption))]
    [JsonSerializable(typeof(global::Core.Contracts.LoginRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.LoginResponse))]
    [JsonSerializable(typeof(global::Core.Contracts.PasswordSignInStartResponse))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthSecondFactorChallengeResponse))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthSecondFactorVerifyRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthSecondFactorResendRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthSecondFactorMethodSummary))]
    [JsonSerializable(typeof(List<global::Core.Contracts.AuthSecondFactorMethodSummary>))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthTotpEnrollmentStartRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthTotpEnrollmentStartResponse))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthTotpEnrollmentCompleteRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthMultiFactorOperationResponse))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthRecoveryCodesResponse))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthMultiFactorMethodDeleteRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthRefreshTokenRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthSessionSummary))]
    [JsonSerializable(typeof(List<global::Core.Contracts.AuthSessionSummary>))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthSessionRevokeRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthSessionRevokeResponse))]
    [JsonSerializable(typeof(global::Core.Contracts.PasswordResetRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.PasswordResetRequestResponse))]
    [JsonSerializable(typeof(global::Core.Contracts.PasswordResetCompleteRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.PasswordResetCompleteResponse))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthStartRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthStartResponse))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthAuthorizationCodeTokenRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.OAuthAuthorizationStatusRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.OAuthAuthorizationStatusResponse))]
    [JsonSerializable(typeof(global::Core.Contracts.OAuthSecurityAuditEvent))]
    [JsonSerializable(typeof(global::Core.Contracts.AuthMeResponse))]
    [JsonSerializable(typeof(global::Core.Contracts.PasskeyChallengeResponse))]
    [JsonSerializable(typeof(global::Core.Contracts.PasskeyAssertionCompleteRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.PasskeyRegistrationCompleteRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.PasskeyCredentialSummary))]
    [JsonSerializable(typeof(List<global::Core.Contracts.PasskeyCredentialSummary>))]
    [JsonSerializable(typeof(global::Core.Contracts.PasskeyDeleteRequest))]
    [JsonSerializable(typeof(global::Core.Contracts.PasskeyOperationResponse))]
    [JsonSerializable(typeof(AppAccessTokenResponse))]
    [JsonSerializable(typeof(ProvisioningStatusResult))]
    [JsonSerializable(typeof(ContactSubmissionResult))]
    [JsonSerializable(typeof(BillingCheckoutLifecycleResult))]
    [JsonSerializable(typeof(BillingWebhookSimulationResult))]
    internal sealed partial class CoreApiClientsJsonContext : JsonSerializerContext
    {
    }
}
