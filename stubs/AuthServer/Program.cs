// A stand-in for the sign-in service that Core.Api.Clients calls, not the service itself: an
// in-memory minimal API that serves every path AuthApiClient uses and answers from what it is sent,
// so the library can be tried here. Users and the optional API key come from users.json. What the
// real service would send by mail, text or authenticator app is written to this console instead.
// There is no authenticator cryptography: a passkey is stored and matched by its credential id.
// Start: dotnet run --project stubs/AuthServer --urls http://localhost:5080
using System.Buffers.Text;
using System.Security.Cryptography;
using System.Text.Json;
using Core.Contracts;
using Microsoft.AspNetCore.WebUtilities;

var app = WebApplication.CreateBuilder(args).Build();
var seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "users.json")), JsonSerializerOptions.Web)!;
var users = seed.Users.ToDictionary(u => u.Email, StringComparer.OrdinalIgnoreCase);
var sessions = new List<Session>();
// Second-factor challenges, TOTP enrolments and passkey options, by transaction token.
var pendings = new Dictionary<string, Pending>();
var authorizationCodes = new Dictionary<string, (User User, string State)>();
var resetTokens = new Dictionary<string, User>();
var gate = new SemaphoreSlim(1);

var api = app.MapGroup("/api/core/auth").AddEndpointFilter(async (context, next) =>
{
    await gate.WaitAsync();
    try { return await next(context); }
    finally { gate.Release(); }
});
var open = api.MapGroup("").AddEndpointFilter((context, next) =>
    string.IsNullOrEmpty(seed.ApiKey) || context.HttpContext.Request.Headers["X-API-Key"] == seed.ApiKey
        ? next(context)
        : ValueTask.FromResult<object?>(Results.Unauthorized()));
var signedIn = api.MapGroup("").AddEndpointFilter((context, next) =>
{
    var header = context.HttpContext.Request.Headers.Authorization.ToString();
    var session = sessions.FirstOrDefault(s => header == "Bearer " + s.AccessToken);
    if (session is null) return ValueTask.FromResult<object?>(Results.Unauthorized());
    context.HttpContext.Items[typeof(Session)] = session;
    return next(context);
});

open.MapPost("/discover", (AuthDiscoveryRequest request) =>
{
    var providers = new List<AuthProviderOption> { new() { Key = "password", DisplayName = "Password" } };
    if (users.TryGetValue(request.Email, out var user) && user.Passkeys.Count > 0) providers.Add(new() { Key = "passkey", DisplayName = "Passkey" });
    return new AuthDiscoveryResponse { Providers = providers };
});
open.MapPost("/login", (LoginRequest request, string? tenantUid) =>
    CheckPassword(request, tenantUid) is { } user ? Results.Ok(SignIn(user)) : Results.Unauthorized());
open.MapPost("/password/start", (LoginRequest request, string? tenantUid) =>
{
    if (CheckPassword(request, tenantUid) is not { } user) return Results.Unauthorized();
    return Results.Ok(user.Methods.Count == 0
        ? new PasswordSignInStartResponse { Login = SignIn(user) }
        : new PasswordSignInStartResponse { Challenge = Challenge(Secrets.Token(), user) });
});

api.MapPost("/mfa/challenges/verify", (AuthSecondFactorVerifyRequest request) =>
{
    if (Find(request.TransactionToken, "mfa") is not { User: { } user } pending) return Results.Unauthorized();
    if (request.Code != pending.Code && !user.RecoveryCodes.Remove(request.Code)) return Results.Unauthorized();
    pendings.Remove(request.TransactionToken);
    return Results.Ok(SignIn(user));
});
api.MapPost("/mfa/challenges/resend", (AuthSecondFactorResendRequest request) =>
    Find(request.TransactionToken, "mfa") is { User: { } user } ? Results.Ok(Challenge(request.TransactionToken, user)) : Results.Unauthorized());
signedIn.MapGet("/mfa/methods", (HttpContext http) => Current(http).User.Methods.ToList());
signedIn.MapPost("/mfa/methods/delete", (AuthMultiFactorMethodDeleteRequest request, HttpContext http) =>
    new AuthMultiFactorOperationResponse { Succeeded = Current(http).User.Methods.RemoveAll(m => m.MethodUid == request.MethodUid) > 0 });
signedIn.MapPost("/mfa/totp/enrollment/start", (AuthTotpEnrollmentStartRequest request, HttpContext http) =>
{
    var user = Current(http).User;
    var token = Secrets.Token();
    var secret = RandomNumberGenerator.GetString("ABCDEFGHIJKLMNOPQRSTUVWXYZ234567", 32);
    // Unlike TOTP as authenticator apps compute it, this confirmation code is drawn at random by
    // Secrets.Code and not derived from the secret returned below, so an app loaded with that
    // secret shows other codes; only the code printed to the console completes the enrolment.
    pendings[token] = new Pending("totp", user, Secrets.Code(), DateTimeOffset.UtcNow.AddMinutes(10));
    Console.WriteLine($"Authenticator app of {user.Email}: code {pendings[token].Code} confirms the enrolment");
    var label = Uri.EscapeDataString(request.Label ?? user.Email);
    return new AuthTotpEnrollmentStartResponse { TransactionToken = token, Secret = secret, OtpAuthUri = $"otpauth://totp/{label}?secret={secret}" };
});
signedIn.MapPost("/mfa/totp/enrollment/complete", (AuthTotpEnrollmentCompleteRequest request, HttpContext http) =>
{
    var user = Current(http).User;
    var pending = Find(request.TransactionToken, "totp");
    if (pending?.User != user || pending.Code != request.Code) return new AuthMultiFactorOperationResponse { Succeeded = false };
    pendings.Remove(request.TransactionToken);
    user.Methods.Add(new AuthSecondFactorMethodSummary { MethodUid = Secrets.Token(), Method = "totp" });
    return new AuthMultiFactorOperationResponse { Succeeded = true };
});
signedIn.MapPost("/mfa/recovery-codes/regenerate", (HttpContext http) =>
{
    var user = Current(http).User;
    user.RecoveryCodes = Enumerable.Range(0, 10).Select(_ => RandomNumberGenerator.GetString("abcdefghjkmnpqrstuvwxyz23456789", 10)).ToList();
    return new AuthRecoveryCodesResponse { Codes = [.. user.RecoveryCodes] };
});

signedIn.MapGet("/me", (HttpContext http) =>
{
    var user = Current(http).User;
    return new AuthMeResponse { User = new AuthUser { UserUid = user.Uid, Email = user.Email, DisplayName = user.DisplayName, TenantUid = user.TenantUid } };
});

open.MapPost("/start", (AuthStartRequest request) =>
{
    if (request.Email is null || !users.TryGetValue(request.Email, out var user)) return Results.Unauthorized();
    string code = Secrets.Token(), state = Secrets.Token();
    authorizationCodes[code] = (user, state);
    var url = QueryHelpers.AddQueryString(request.ReturnUrl, new Dictionary<string, string?> { ["code"] = code, ["state"] = state });
    return Results.Ok(new AuthStartResponse { AuthorizationUrl = url, State = state });
});
open.MapPost("/token", (AuthAuthorizationCodeTokenRequest request) =>
    authorizationCodes.Remove(request.Code, out var grant) && grant.State == request.State ? Results.Ok(SignIn(grant.User)) : Results.Unauthorized());

open.MapPost("/password/request-reset", (PasswordResetRequest request) =>
{
    if (request.Email is not null && users.TryGetValue(request.Email, out var user))
    {
        var token = Secrets.Token();
        resetTokens[token] = user;
        Console.WriteLine($"Mail to {user.Email}: reset your password at {QueryHelpers.AddQueryString(request.ResetUrlBase ?? "/reset-password", "token", token)}");
    }
    return new PasswordResetRequestResponse { Accepted = true, DeliveryConfigured = false, Status = "accepted" };
});
open.MapPost("/password/complete-reset", (PasswordResetCompleteRequest request) =>
{
    var completed = resetTokens.Remove(request.Token, out var user);
    if (completed) user!.Password = request.NewPassword;
    return new PasswordResetCompleteResponse { Completed = completed };
});

api.MapPost("/passkeys/assertion/options", () => PasskeyOptions("passkey-assertion", null));
api.MapPost("/passkeys/assertion/complete", (PasskeyAssertionCompleteRequest request) =>
{
    var id = Find(request.TransactionToken, "passkey-assertion") is null ? null : CredentialId(request.CredentialJson);
    var passkey = users.Values.SelectMany(u => u.Passkeys, (u, p) => (User: u, Passkey: p)).FirstOrDefault(x => id is not null && x.Passkey.CredentialId == id);
    if (passkey.User is null) return Results.Unauthorized();
    pendings.Remove(request.TransactionToken);
    passkey.Passkey.LastUsedAtUtc = DateTimeOffset.UtcNow.ToString("O");
    return Results.Ok(SignIn(passkey.User));
});
signedIn.MapPost("/passkeys/registration/options", (HttpContext http) => PasskeyOptions("passkey-registration", Current(http).User));
signedIn.MapPost("/passkeys/registration/complete", (PasskeyRegistrationCompleteRequest request, HttpContext http) =>
{
    var user = Current(http).User;
    if (Find(request.TransactionToken, "passkey-registration")?.User != user || CredentialId(request.CredentialJson) is not { } id)
        return new PasskeyOperationResponse { Succeeded = false };
    pendings.Remove(request.TransactionToken);
    user.Passkeys.Add(new PasskeyCredentialSummary { CredentialId = id, Name = request.Name, CreatedAtUtc = DateTimeOffset.UtcNow.ToString("O") });
    return new PasskeyOperationResponse { Succeeded = true };
});
signedIn.MapGet("/passkeys", (HttpContext http) => Current(http).User.Passkeys.ToList());
signedIn.MapPost("/passkeys/delete", (PasskeyDeleteRequest request, HttpContext http) =>
    Current(http).User.Passkeys.RemoveAll(p => p.CredentialId == request.CredentialId) > 0
        ? Results.Ok(new PasskeyOperationResponse { Succeeded = true })
        : Results.NotFound());

api.MapPost("/refresh", (AuthRefreshTokenRequest request) =>
{
    if (sessions.FirstOrDefault(s => s.RefreshToken == request.RefreshToken) is not { } session) return Results.Unauthorized();
    session.AccessToken = Secrets.Token();
    session.RefreshToken = Secrets.Token();
    return Results.Ok(session.Tokens());
});
signedIn.MapGet("/sessions", (HttpContext http) =>
{
    var current = Current(http);
    return sessions.Where(s => s.User == current.User).Select(s => new AuthSessionSummary { SessionUid = s.Uid, IsCurrent = s == current }).ToList();
});
signedIn.MapPost("/sessions/revoke", (AuthSessionRevokeRequest request, HttpContext http) =>
{
    var user = Current(http).User;
    return new AuthSessionRevokeResponse { RevokedCount = sessions.RemoveAll(s => s.User == user && s.Uid == request.SessionUid) };
});
signedIn.MapPost("/sessions/revoke-others", (HttpContext http) =>
{
    var current = Current(http);
    return new AuthSessionRevokeResponse { RevokedCount = sessions.RemoveAll(s => s.User == current.User && s != current) };
});
signedIn.MapPost("/logout", (HttpContext http) => sessions.Remove(Current(http)));

app.Run();

User? CheckPassword(LoginRequest request, string? tenantUid) =>
    users.TryGetValue(request.Email, out var user) && user.Password == request.Password
        && (string.IsNullOrWhiteSpace(tenantUid) || tenantUid == user.TenantUid) ? user : null;

LoginResponse SignIn(User user)
{
    var session = new Session(user);
    sessions.Add(session);
    return session.Tokens();
}

Session Current(HttpContext http) => (Session)http.Items[typeof(Session)]!;

Pending? Find(string token, string kind) =>
    pendings.TryGetValue(token, out var pending) && pending.Kind == kind && pending.ExpiresAt > DateTimeOffset.UtcNow ? pending : null;

AuthSecondFactorChallengeResponse Challenge(string token, User user)
{
    var pending = pendings[token] = new Pending("mfa", user, Secrets.Code(), DateTimeOffset.UtcNow.AddMinutes(5));
    Console.WriteLine($"Text to {user.Email}: second-factor code {pending.Code}");
    return new AuthSecondFactorChallengeResponse
    {
        TransactionToken = token,
        Method = user.Methods[0].Method,
        ExpiresAtUtc = pending.ExpiresAt.ToString("O"),
        AvailableMethods = user.Methods.Select(m => m.Method).Distinct().ToList(),
    };
}

PasskeyChallengeResponse PasskeyOptions(string kind, User? user)
{
    var token = Secrets.Token();
    var pending = pendings[token] = new Pending(kind, user, Secrets.Token(), DateTimeOffset.UtcNow.AddMinutes(5));
    object options = user is null
        ? new { challenge = pending.Code, rpId = "localhost" }
        : new { challenge = pending.Code, rp = new { id = "localhost" }, user = new { id = user.Uid, name = user.Email, displayName = user.DisplayName } };
    return new PasskeyChallengeResponse { PublicKeyOptionsJson = JsonSerializer.Serialize(options), TransactionToken = token, ExpiresAtUtc = pending.ExpiresAt.ToString("O") };
}

static string? CredentialId(string credentialJson)
{
    try { return JsonDocument.Parse(credentialJson).RootElement.GetProperty("id").GetString(); }
    catch (Exception e) when (e is JsonException or KeyNotFoundException or InvalidOperationException) { return null; }
}

sealed record Seed(string? ApiKey, List<User> Users);

sealed class User
{
    public string Uid { get; } = Secrets.Token();
    public required string Email { get; init; }
    public required string Password { get; set; }
    public required string DisplayName { get; init; }
    public string? TenantUid { get; init; }
    public List<AuthSecondFactorMethodSummary> Methods { get; } = [];
    public List<string> RecoveryCodes { get; set; } = [];
    public List<PasskeyCredentialSummary> Passkeys { get; } = [];
}

sealed class Session(User user)
{
    public string Uid { get; } = Secrets.Token();
    public User User { get; } = user;
    public string AccessToken { get; set; } = Secrets.Token();
    public string RefreshToken { get; set; } = Secrets.Token();
    public LoginResponse Tokens() => new() { AccessToken = AccessToken, RefreshToken = RefreshToken };
}

// A second-factor challenge, TOTP enrolment or passkey options; Code is what must come back.
sealed record Pending(string Kind, User? User, string Code, DateTimeOffset ExpiresAt);

static class Secrets
{
    public static string Token() => Base64Url.EncodeToString(RandomNumberGenerator.GetBytes(24));
    public static string Code() => RandomNumberGenerator.GetInt32(1_000_000).ToString("D6");
}
