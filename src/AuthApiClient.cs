/*
 * Wraps the core authentication HTTP endpoints as typed async calls: each method builds a request
 * with a fixed relative path, attaches credentials, serializes the body with the source-generated
 * CoreApiClientsJsonContext, sends it through the HttpClient held by BaseApiClient, and
 * deserializes the reply into a contract type. Credentials take three forms: an optional X-API-Key
 * header for the discovery, start, login, token and password-reset calls; a Bearer access token
 * for calls made on an existing session; or nothing but the JSON body for the second-factor,
 * passkey-assertion and refresh calls. Beyond the header name and the inherited client and logger,
 * the class keeps no state between calls, so the caller sequences multi-step flows such as TOTP
 * enrollment, passkey registration or password reset and carries data from one response into the
 * next request. Most methods throw HttpRequestException on a non-success status, while LogoutAsync
 * and DeletePasskeyAsync report some outcomes as a bool.
 */
using Core.Contracts;
using Core.Logging;
using System.Net.Http.Headers;
using System.Net.Http.Json;

namespace Core.Api.Clients;

/// <summary>
/// Every path below is relative, so the injected HttpClient needs a BaseAddress; without one,
/// SendAsync and PostAsync throw InvalidOperationException before any request leaves the process.
/// </summary>
public class AuthApiClient : BaseApiClient
{
    /// <summary>
    /// Used by each method that accepts an apiKey argument. The header is added only when the key
    /// is non-blank, so a null, empty or whitespace key sends the request without it.
    /// </summary>
    private const string ApiKeyHeaderName = "X-API-Key";

    /// <summary>
    /// Creates a logger whose category is AuthApiClient and hands it to the base class along with
    /// the HttpClient; the methods reach both through the inherited Logger and Http members.
    /// </summary>
    public AuthApiClient(HttpClient httpClient, ICoreLoggerFactory loggerFactory) : base(httpClient, loggerFactory.CreateLogger<AuthApiClient>()) { }

    public async Task<AuthDiscoveryResponse> DiscoverAsync(AuthDiscoveryRequest request, string? apiKey = null, CancellationToken cancellationToken = default)
    {
        // Logs only the verb and path at debug level, never the request body, so credentials
        // inside the request contracts stay out of this log entry.
        Logger.Debug("POST", new { Path = "/api/core/auth/discover" });
        using var req = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/discover");
        // TryAddWithoutValidation stores the key exactly as given, with no header-format parsing,
        // and returns false rather than throwing if the header cannot be added.
        if (!string.IsNullOrWhiteSpace(apiKey)) req.Headers.TryAddWithoutValidation(ApiKeyHeaderName, apiKey);
        req.Content = JsonContent.Create(request, CoreApiClientsJsonContext.Default.AuthDiscoveryRequest);
        // The response is disposed when the method returns, which happens only after the awaited
        // read below has consumed the body. ConfigureAwait(false) keeps the continuation off the
        // caller's synchronization context.
        using var http = await Http.SendAsync(req, cancellationToken).ConfigureAwait(false);
        // Any status outside 200-299 throws HttpRequestException here, so an error body is never
        // handed to the JSON reader.
        http.EnsureSuccessStatusCode();
        // Deserializes through source-generated metadata from CoreApiClientsJsonContext rather
        // than reflection, so each contract type used here must be registered in that context.
        return await http.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.AuthDiscoveryResponse, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// All of the sign-in routes in this class return the same LoginResponse type: this call,
    /// second-factor verification, authorization-code exchange, passkey assertion and refresh.
    /// </summary>
    public async Task<LoginResponse> LoginAsync(LoginRequest request, string? tenantUid = null, string? apiKey = null, CancellationToken cancellationToken = default)
    {
        var path = "/api/core/auth/login";
        // The tenant id is escaped before it is appended, so "acme corp" becomes
        // "?tenantUid=acme%20corp" and "a&b" becomes "a%26b", which keeps a stray ampersand from
        // adding a second query parameter. A blank tenantUid leaves the path without a query
        // string.
        if (!string.IsNullOrWhiteSpace(tenantUid)) path += $"?tenantUid={Uri.EscapeDataString(tenantUid)}";
        // The logged path includes the escaped tenant query string when one was added.
        Logger.Debug("POST", new { Path = path });
        using var req = new HttpRequestMessage(HttpMethod.Post, path);
        if (!string.IsNullOrWhiteSpace(apiKey)) req.Headers.TryAddWithoutValidation(ApiKeyHeaderName, apiKey);
        req.Content = JsonContent.Create(request, CoreApiClientsJsonContext.Default.LoginRequest);
        using var http = await Http.SendAsync(req, cancellationToken).ConfigureAwait(false);
        http.EnsureSuccessStatusCode();
        return await http.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.LoginResponse, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Sends the same LoginRequest body and tenant query as LoginAsync, but to the password start
    /// endpoint, and reads a PasswordSignInStartResponse instead of a LoginResponse.
    /// </summary>
    public async Task<PasswordSignInStartResponse> BeginPasswordSignInAsync(LoginRequest request, string? tenantUid = null, string? apiKey = null, CancellationToken cancellationToken = default)
    {
        var path = "/api/core/auth/password/start";
        if (!string.IsNullOrWhiteSpace(tenantUid)) path += $"?tenantUid={Uri.EscapeDataString(tenantUid)}";
        Logger.Debug("POST", new { Path = path });
        using var message = new HttpRequestMessage(HttpMethod.Post, path);
        if (!string.IsNullOrWhiteSpace(apiKey)) message.Headers.TryAddWithoutValidation(ApiKeyHeaderName, apiKey);
        message.Content = JsonContent.Create(request, CoreApiClientsJsonContext.Default.LoginRequest);
        using var response = await Http.SendAsync(message, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.PasswordSignInStartResponse, cancellationToken).ConfigureAwait(false);
    }

    public async Task<bool> LogoutAsync(string accessToken, CancellationToken cancellationToken = default)
    {
        // A null, empty or whitespace token returns false at once, and no request is sent.
        if (string.IsNullOrWhiteSpace(accessToken)) return false;
        Logger.Debug("POST", new { Path = "/api/core/auth/logout" });
        using var request = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/logout");
        // The token is trimmed before use, so " abc " is sent as "Bearer abc"; the other
        // bearer-token methods in this class pass the token through unchanged.
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken.Trim());
        using var response = await Http.SendAsync(request, cancellationToken).ConfigureAwait(false);
        // Reports the status as a bool instead of calling EnsureSuccessStatusCode, so a 401 or 500
        // yields false; cancellation and transport failures still surface as exceptions from
        // SendAsync.
        return response.IsSuccessStatusCode;
    }

    /// <summary>
    /// Sends no Authorization or API-key header, only the JSON body, so whatever the server needs
    /// to identify the pending challenge has to be carried in the request object.
    /// </summary>
    public async Task<LoginResponse> VerifySecondFactorAsync(AuthSecondFactorVerifyRequest request, CancellationToken cancellationToken = default)
    {
        Logger.Debug("POST", new { Path = "/api/core/auth/mfa/challenges/verify" });
        // The content gets its own using because PostAsync takes it directly rather than through a
        // disposable request message.
        using var content = JsonContent.Create(request, CoreApiClientsJsonContext.Default.AuthSecondFactorVerifyRequest);
        using var response = await Http.PostAsync("/api/core/auth/mfa/challenges/verify", content, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.LoginResponse, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Same unauthenticated shape as VerifySecondFactorAsync, but returns a challenge response
    /// rather than a LoginResponse.
    /// </summary>
    public async Task<AuthSecondFactorChallengeResponse> ResendSecondFactorAsync(AuthSecondFactorResendRequest request, CancellationToken cancellationToken = default)
    {
        Logger.Debug("POST", new { Path = "/api/core/auth/mfa/challenges/resend" });
        using var content = JsonContent.Create(request, CoreApiClientsJsonContext.Default.AuthSecondFactorResendRequest);
        using var response = await Http.PostAsync("/api/core/auth/mfa/challenges/resend", content, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.AuthSecondFactorChallengeResponse, cancellationToken).ConfigureAwait(false);
    }

    public async Task<IReadOnlyList<AuthSecondFactorMethodSummary>> ListSecondFactorMethodsAsync(string accessToken, CancellationToken cancellationToken = default)
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, "/api/core/auth/mfa/methods");
        // The token goes into the Authorization header as given; a null or blank token is not
        // caught locally and the request is sent as-is.
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        using var response = await Http.SendAsync(request, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        // If the body deserializes to JSON null, an empty list is returned instead, so callers get
        // a non-null collection on every successful call.
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.ListAuthSecondFactorMethodSummary, cancellationToken).ConfigureAwait(false)
            ?? new List<AuthSecondFactorMethodSummary>();
    }

    /// <summary>
    /// The start and complete calls share no client-side state; the caller passes whatever the
    /// start response yields into AuthTotpEnrollmentCompleteRequest.
    /// </summary>
    public async Task<AuthTotpEnrollmentStartResponse> BeginTotpEnrollmentAsync(string accessToken, AuthTotpEnrollmentStartRequest enrollment, CancellationToken cancellationToken = default)
    {
        using var request = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/mfa/totp/enrollment/start");
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        request.Content = JsonContent.Create(enrollment, CoreApiClientsJsonContext.Default.AuthTotpEnrollmentStartRequest);
        using var response = await Http.SendAsync(request, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.AuthTotpEnrollmentStartResponse, cancellationToken).ConfigureAwait(false);
    }

    public async Task<AuthMultiFactorOperationResponse> CompleteTotpEnrollmentAsync(string accessToken, AuthTotpEnrollmentCompleteRequest enrollment, CancellationToken cancellationToken = default)
    {
        using var request = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/mfa/totp/enrollment/complete");
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        request.Content = JsonContent.Create(enrollment, CoreApiClientsJsonContext.Default.AuthTotpEnrollmentCompleteRequest);
        using var response = await Http.SendAsync(request, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.AuthMultiFactorOperationResponse, cancellationToken).ConfigureAwait(false);
    }

    public async Task<AuthRecoveryCodesResponse> RegenerateRecoveryCodesAsync(string accessToken, CancellationToken cancellationToken = default)
    {
        // A POST with no body: the bearer token alone tells the server whose recovery codes to
        // regenerate.
        using var request = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/mfa/recovery-codes/regenerate");
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        using var response = await Http.SendAsync(request, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.AuthRecoveryCodesResponse, cancellationToken).ConfigureAwait(false);
    }

    public async Task<AuthMultiFactorOperationResponse> DeleteSecondFactorMethodAsync(string accessToken, string methodUid, CancellationToken cancellationToken = default)
    {
        // Deletion is sent as a POST to a delete path, with the method id wrapped in a request
        // body rather than placed in the URL.
        using var request = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/mfa/methods/delete");
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        // The methodUid string is wrapped in AuthMultiFactorMethodDeleteRequest here, so callers
        // pass only the raw id.
        request.Content = JsonContent.Create(new AuthMultiFactorMethodDeleteRequest { MethodUid = methodUid }, CoreApiClientsJsonContext.Default.AuthMultiFactorMethodDeleteRequest);
        using var response = await Http.SendAsync(request, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.AuthMultiFactorOperationResponse, cancellationToken).ConfigureAwait(false);
    }

    public async Task<AuthMeResponse> GetMeAsync(string accessToken, CancellationToken cancellationToken = default)
    {
        // Bearer-authenticated GET with no body; a non-success status throws like the other read
        // calls.
        Logger.Debug("GET", new { Path = "/api/core/auth/me" });
        using var req = new HttpRequestMessage(HttpMethod.Get, "/api/core/auth/me");
        req.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        using var http = await Http.SendAsync(req, cancellationToken).ConfigureAwait(false);
        http.EnsureSuccessStatusCode();
        return await http.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.AuthMeResponse, cancellationToken).ConfigureAwait(false);
    }

    public async Task<AuthStartResponse> StartAsync(AuthStartRequest request, string? apiKey = null, CancellationToken cancellationToken = default)
    {
        Logger.Debug("POST", new { Path = "/api/core/auth/start" });
        using var req = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/start");
        // Same optional API-key handling as DiscoverAsync; a blank key simply omits the header.
        if (!string.IsNullOrWhiteSpace(apiKey)) req.Headers.TryAddWithoutValidation(ApiKeyHeaderName, apiKey);
        req.Content = JsonContent.Create(request, CoreApiClientsJsonContext.Default.AuthStartRequest);
        using var http = await Http.SendAsync(req, cancellationToken).ConfigureAwait(false);
        http.EnsureSuccessStatusCode();
        return await http.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.AuthStartResponse, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Exchanges an authorization code for the same LoginResponse that LoginAsync returns,
    /// authenticated only by the optional API key.
    /// </summary>
    public async Task<LoginResponse> ExchangeAuthorizationCodeAsync(AuthAuthorizationCodeTokenRequest request, string? apiKey = null, CancellationToken cancellationToken = default)
    {
        Logger.Debug("POST", new { Path = "/api/core/auth/token" });
        using var req = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/token");
        if (!string.IsNullOrWhiteSpace(apiKey)) req.Headers.TryAddWithoutValidation(ApiKeyHeaderName, apiKey);
        req.Content = JsonContent.Create(request, CoreApiClientsJsonContext.Default.AuthAuthorizationCodeTokenRequest);
        using var http = await Http.SendAsync(req, cancellationToken).ConfigureAwait(false);
        http.EnsureSuccessStatusCode();
        return await http.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.LoginResponse, cancellationToken).ConfigureAwait(false);
    }

    public async Task<PasswordResetRequestResponse> RequestPasswordResetAsync(PasswordResetRequest request, string? apiKey = null, CancellationToken cancellationToken = default)
    {
        // Shares the optional API-key header with CompletePasswordResetAsync, which finishes the
        // reset in a separate call.
        Logger.Debug("POST", new { Path = "/api/core/auth/password/request-reset" });
        using var req = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/password/request-reset");
        if (!string.IsNullOrWhiteSpace(apiKey)) req.Headers.TryAddWithoutValidation(ApiKeyHeaderName, apiKey);
        req.Content = JsonContent.Create(request, CoreApiClientsJsonContext.Default.PasswordResetRequest);
        using var http = await Http.SendAsync(req, cancellationToken).ConfigureAwait(false);
        http.EnsureSuccessStatusCode();
        return await http.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.PasswordResetRequestResponse, cancellationToken).ConfigureAwait(false);
    }

    public async Task<PasskeyChallengeResponse> BeginPasskeyAssertionAsync(CancellationToken cancellationToken = default)
    {
        Logger.Debug("POST", new { Path = "/api/core/auth/passkeys/assertion/options" });
        // Passing content as null sends a POST with no body; unlike BeginPasskeyRegistrationAsync,
        // no bearer token is attached.
        using var response = await Http.PostAsync("/api/core/auth/passkeys/assertion/options", content: null, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.PasskeyChallengeResponse, cancellationToken).ConfigureAwait(false);
    }

    public async Task<LoginResponse> CompletePasskeyAssertionAsync(PasskeyAssertionCompleteRequest request, CancellationToken cancellationToken = default)
    {
        Logger.Debug("POST", new { Path = "/api/core/auth/passkeys/assertion/complete" });
        using var content = JsonContent.Create(request, CoreApiClientsJsonContext.Default.PasskeyAssertionCompleteRequest);
        // Posts the assertion result with no Authorization header and returns a LoginResponse on
        // success.
        using var response = await Http.PostAsync("/api/core/auth/passkeys/assertion/complete", content, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.LoginResponse, cancellationToken).ConfigureAwait(false);
    }

    public async Task<LoginResponse> RefreshAsync(AuthRefreshTokenRequest request, CancellationToken cancellationToken = default)
    {
        // Only the JSON body is sent, with no Authorization or API-key header.
        Logger.Debug("POST", new { Path = "/api/core/auth/refresh" });
        using var content = JsonContent.Create(request, CoreApiClientsJsonContext.Default.AuthRefreshTokenRequest);
        using var response = await Http.PostAsync("/api/core/auth/refresh", content, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.LoginResponse, cancellationToken).ConfigureAwait(false);
    }

    public async Task<IReadOnlyList<AuthSessionSummary>> ListSessionsAsync(string accessToken, CancellationToken cancellationToken = default)
    {
        Logger.Debug("GET", new { Path = "/api/core/auth/sessions" });
        using var request = new HttpRequestMessage(HttpMethod.Get, "/api/core/auth/sessions");
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        using var response = await Http.SendAsync(request, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        // A JSON null body becomes an empty list, as in the other list methods.
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.ListAuthSessionSummary, cancellationToken).ConfigureAwait(false)
            ?? new List<AuthSessionSummary>();
    }

    public async Task<AuthSessionRevokeResponse> RevokeSessionAsync(string accessToken, string sessionUid, CancellationToken cancellationToken = default)
    {
        Logger.Debug("POST", new { Path = "/api/core/auth/sessions/revoke" });
        using var request = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/sessions/revoke");
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        // The session id is wrapped in AuthSessionRevokeRequest, and the bearer token identifies
        // the caller.
        request.Content = JsonContent.Create(new AuthSessionRevokeRequest { SessionUid = sessionUid }, CoreApiClientsJsonContext.Default.AuthSessionRevokeRequest);
        using var response = await Http.SendAsync(request, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.AuthSessionRevokeResponse, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Sends only the bearer token, with no body, and reuses the response type from
    /// RevokeSessionAsync.
    /// </summary>
    public async Task<AuthSessionRevokeResponse> RevokeOtherSessionsAsync(string accessToken, CancellationToken cancellationToken = default)
    {
        Logger.Debug("POST", new { Path = "/api/core/auth/sessions/revoke-others" });
        using var request = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/sessions/revoke-others");
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        using var response = await Http.SendAsync(request, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.AuthSessionRevokeResponse, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Registration options need a bearer token, unlike the anonymous assertion options in
    /// BeginPasskeyAssertionAsync.
    /// </summary>
    public async Task<PasskeyChallengeResponse> BeginPasskeyRegistrationAsync(string accessToken, CancellationToken cancellationToken = default)
    {
        Logger.Debug("POST", new { Path = "/api/core/auth/passkeys/registration/options" });
        using var request = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/passkeys/registration/options");
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        using var response = await Http.SendAsync(request, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.PasskeyChallengeResponse, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Posts the completed registration with the same bearer token and returns a
    /// PasskeyOperationResponse.
    /// </summary>
    public async Task<PasskeyOperationResponse> CompletePasskeyRegistrationAsync(string accessToken, PasskeyRegistrationCompleteRequest registration, CancellationToken cancellationToken = default)
    {
        Logger.Debug("POST", new { Path = "/api/core/auth/passkeys/registration/complete" });
        using var request = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/passkeys/registration/complete");
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        request.Content = JsonContent.Create(registration, CoreApiClientsJsonContext.Default.PasskeyRegistrationCompleteRequest);
        using var response = await Http.SendAsync(request, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.PasskeyOperationResponse, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Bearer-authenticated GET for the signed-in user's passkeys; a null body becomes an empty
    /// list.
    /// </summary>
    public async Task<IReadOnlyList<PasskeyCredentialSummary>> ListPasskeysAsync(string accessToken, CancellationToken cancellationToken = default)
    {
        Logger.Debug("GET", new { Path = "/api/core/auth/passkeys" });
        using var request = new HttpRequestMessage(HttpMethod.Get, "/api/core/auth/passkeys");
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        using var response = await Http.SendAsync(request, cancellationToken).ConfigureAwait(false);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.ListPasskeyCredentialSummary, cancellationToken).ConfigureAwait(false)
            ?? new List<PasskeyCredentialSummary>();
    }

    public async Task<bool> DeletePasskeyAsync(string accessToken, string credentialId, CancellationToken cancellationToken = default)
    {
        Logger.Debug("POST", new { Path = "/api/core/auth/passkeys/delete" });
        using var request = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/passkeys/delete");
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        // The credential id is wrapped in PasskeyDeleteRequest, and deletion goes through POST, as
        // with second-factor methods.
        request.Content = JsonContent.Create(new PasskeyDeleteRequest { CredentialId = credentialId }, CoreApiClientsJsonContext.Default.PasskeyDeleteRequest);
        using var response = await Http.SendAsync(request, cancellationToken).ConfigureAwait(false);
        // A 404 is checked before EnsureSuccessStatusCode, so a missing credential yields false,
        // while any other non-success status, such as 401 or 500, still throws.
        if (response.StatusCode == System.Net.HttpStatusCode.NotFound) return false;
        response.EnsureSuccessStatusCode();
        // Any success status returns true, and the response body is never read.
        return true;
    }

    /// <summary>
    /// The second half of the reset flow started by RequestPasswordResetAsync; the client keeps
    /// nothing between the two calls, so the caller fills PasswordResetCompleteRequest.
    /// </summary>
    public async Task<PasswordResetCompleteResponse> CompletePasswordResetAsync(PasswordResetCompleteRequest request, string? apiKey = null, CancellationToken cancellationToken = default)
    {
        Logger.Debug("POST", new { Path = "/api/core/auth/password/complete-reset" });
        using var req = new HttpRequestMessage(HttpMethod.Post, "/api/core/auth/password/complete-reset");
        // As in the other API-key methods, the header is attached only for a non-blank key.
        if (!string.IsNullOrWhiteSpace(apiKey)) req.Headers.TryAddWithoutValidation(ApiKeyHeaderName, apiKey);
        req.Content = JsonContent.Create(request, CoreApiClientsJsonContext.Default.PasswordResetCompleteRequest);
        using var http = await Http.SendAsync(req, cancellationToken).ConfigureAwait(false);
        http.EnsureSuccessStatusCode();
        return await http.Content.ReadFromJsonAsync(CoreApiClientsJsonContext.Default.PasswordResetCompleteResponse, cancellationToken).ConfigureAwait(false);
    }
}
