/*
 * Checks how AuthApiClient handles error statuses, null JSON lists, blank optional arguments, name
 * casing in replies, and logging. Each test first queues canned replies on the shared Handler,
 * then calls Client. It then inspects the requests the handler recorded or the lines the recording
 * logger collected. Replies are consumed in the order the client sends requests.
 */
using System.Net;
using Core.Contracts;

namespace Core.Api.Clients.Tests;

/// <summary>The rules the jobs rest on: error statuses, null lists, optional headers, casing and logging.</summary>
public sealed class AuthApiClientRuleTests : ClientTests
{
    [Fact]
    public async Task Calls_throw_on_an_error_status()
    {
        // Each entry calls one client method with minimal arguments. The arguments don't matter,
        // because every reply in this test is an error status.
        Func<AuthApiClient, Task>[] calls =
        [
            c => c.DiscoverAsync(new AuthDiscoveryRequest()),
            c => c.LoginAsync(new LoginRequest()),
            c => c.BeginPasswordSignInAsync(new LoginRequest()),
            c => c.VerifySecondFactorAsync(new AuthSecondFactorVerifyRequest()),
            c => c.ResendSecondFactorAsync(new AuthSecondFactorResendRequest()),
            c => c.ListSecondFactorMethodsAsync("at"),
            c => c.DeleteSecondFactorMethodAsync("at", "m"),
            c => c.BeginTotpEnrollmentAsync("at", new AuthTotpEnrollmentStartRequest()),
            c => c.CompleteTotpEnrollmentAsync("at", new AuthTotpEnrollmentCompleteRequest()),
            c => c.RegenerateRecoveryCodesAsync("at"),
            c => c.GetMeAsync("at"),
            c => c.StartAsync(new AuthStartRequest()),
            c => c.ExchangeAuthorizationCodeAsync(new AuthAuthorizationCodeTokenRequest()),
            c => c.RequestPasswordResetAsync(new PasswordResetRequest()),
            c => c.CompletePasswordResetAsync(new PasswordResetCompleteRequest()),
            c => c.BeginPasskeyAssertionAsync(),
            c => c.CompletePasskeyAssertionAsync(new PasskeyAssertionCompleteRequest()),
            c => c.BeginPasskeyRegistrationAsync("at"),
            c => c.CompletePasskeyRegistrationAsync("at", new PasskeyRegistrationCompleteRequest()),
            c => c.ListPasskeysAsync("at"),
            c => c.RefreshAsync(new AuthRefreshTokenRequest()),
            c => c.ListSessionsAsync("at"),
            c => c.RevokeSessionAsync("at", "s"),
            c => c.RevokeOtherSessionsAsync("at"),
        ];

        foreach (var call in calls)
        {
            // One reply is queued per call because the handler dequeues exactly one reply per
            // request. The body is well-formed JSON, so the exception can only come from the 401
            // status, which the next assertion checks.
            Handler.Reply("""{"accessToken":"at"}""", HttpStatusCode.Unauthorized);
            var error = await Assert.ThrowsAsync<HttpRequestException>(() => call(Client));
            Assert.Equal(HttpStatusCode.Unauthorized, error.StatusCode);
        }
    }

    [Fact]
    public async Task Logout_with_a_blank_token_returns_false_and_sends_nothing()
    {
        // A whitespace-only token counts as blank. No reply is queued, so if the client sent any
        // request, the handler's Dequeue would throw instead of returning false.
        Assert.False(await Client.LogoutAsync(" "));

        Assert.Empty(Handler.Requests);
    }

    [Fact]
    public async Task Logout_returns_false_on_an_error_status()
    {
        // Unlike the methods in the first test, logout turns an error status into false rather
        // than throwing.
        Handler.Reply("", HttpStatusCode.Unauthorized);

        Assert.False(await Client.LogoutAsync("at"));
    }

    [Fact]
    public async Task DeletePasskey_returns_false_on_not_found_and_throws_on_other_errors()
    {
        // The replies are consumed in order. The first call gets 404 and returns false, and the
        // second gets 500 and must throw.
        Handler.Reply("", HttpStatusCode.NotFound).Reply("", HttpStatusCode.InternalServerError);

        Assert.False(await Client.DeletePasskeyAsync("at", "cred-1"));
        await Assert.ThrowsAsync<HttpRequestException>(() => Client.DeletePasskeyAsync("at", "cred-1"));
    }

    [Fact]
    public async Task A_null_list_reply_gives_an_empty_list()
    {
        // One "null" body is queued for each of the three list calls below, in the order they run.
        Handler.Reply("null").Reply("null").Reply("null");

        Assert.Empty(await Client.ListSecondFactorMethodsAsync("at"));
        Assert.Empty(await Client.ListSessionsAsync("at"));
        Assert.Empty(await Client.ListPasskeysAsync("at"));
    }

    [Fact]
    public async Task A_blank_api_key_and_tenant_are_left_out()
    {
        Handler.Reply("""{"login":{"accessToken":"at","refreshToken":"rt"}}""");

        // Whitespace-only tenant and key are treated as absent. The path carries no tenantUid
        // query and no X-API-Key header is sent.
        await Client.BeginPasswordSignInAsync(new LoginRequest(), tenantUid: " ", apiKey: " ");

        var sent = Handler.Requests.Single();
        Assert.Equal("/api/core/auth/password/start", sent.Path);
        Assert.Null(sent.ApiKey);
    }

    [Fact]
    public async Task Replies_bind_whatever_the_casing_of_their_names()
    {
        // Names in all-caps and PascalCase must still bind to the reply's properties.
        Handler.Reply("""{"ACCESSTOKEN":"at-1","RefreshToken":"rt-1"}""");

        var reply = await Client.RefreshAsync(new AuthRefreshTokenRequest { RefreshToken = "rt-0" });

        Assert.Equal(("at-1", "rt-1"), (reply.AccessToken, reply.RefreshToken));
    }

    [Fact]
    public async Task The_logger_gets_the_method_and_path_only()
    {
        Handler.Reply("""{"accessToken":"at","refreshToken":"rt"}""");

        // The body holds credentials, and a tenant and key are passed too. Only the tenant may
        // surface, as the query in the logged path.
        await Client.LoginAsync(new LoginRequest { Email = "ada@example.test", Password = "secret-pw" }, "t-1", "secret-key");

        // Exactly one logger is requested, under the AuthApiClient category.
        Assert.Equal([typeof(AuthApiClient)], Log.Categories);
        var (message, properties) = Assert.Single(Log.Lines);
        Assert.Equal("POST", message);
        // This string matches the ToString format of an anonymous object with a single Path
        // property.
        Assert.Equal("{ Path = /api/core/auth/login?tenantUid=t-1 }", properties?.ToString());
    }
}
