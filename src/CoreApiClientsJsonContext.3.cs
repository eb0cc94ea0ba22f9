#pragma warning disable

using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json.Serialization;
using Core.Messages;

namespace Core.Api.Clients {
// The source generator fills in this partial class with serialization metadata for each listed
// type, so no reflection is needed at run time. A type used directly as a request or response body
// must have its own entry here. Without one, serializing it through this context fails, because no
// metadata exists for it. That is why the List and Dictionary types are listed separately from
// their element types: this lets them be passed as the root type.
[JsonSourceGenerationOptions(
    PropertyNameCaseInsensitive = true,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
[JsonSerializable(typeof(global::Core.Contracts.UserPreferencesView))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, string>))]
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
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::Core.Contracts.AuthSecondFactorMethodSummary>))]
[JsonSerializable(typeof(global::Core.Contracts.AuthTotpEnrollmentStartRequest))]
[JsonSerializable(typeof(global::Core.Contracts.AuthTotpEnrollmentStartResponse))]
[JsonSerializable(typeof(global::Core.Contracts.AuthTotpEnrollmentCompleteRequest))]
[JsonSerializable(typeof(global::Core.Contracts.AuthMultiFactorOperationResponse))]
[JsonSerializable(typeof(global::Core.Contracts.AuthRecoveryCodesResponse))]
[JsonSerializable(typeof(global::Core.Contracts.AuthMultiFactorMethodDeleteRequest))]
[JsonSerializable(typeof(global::Core.Contracts.AuthRefreshTokenRequest))]
[JsonSerializable(typeof(global::Core.Contracts.AuthSessionSummary))]
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::Core.Contracts.AuthSessionSummary>))]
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
[JsonSerializable(typeof(global::System.Collections.Generic.List<global::Core.Contracts.PasskeyCredentialSummary>))]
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

#pragma warning restore
