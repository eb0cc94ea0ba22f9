/*
 * Checks, job by job, the HTTP requests AuthApiClient makes and how it reads the replies. Each
 * test queues canned reply bodies with Handler.Reply, which are handed out in call order, then
 * calls Client and compares Handler.Requests with Sent records of method, path with query,
 * Authorization header, API key and exact body text. Tokens and Challenge are reply bodies shared
 * by several tests, and Challenge is also nested inside the password-start reply.
 */
using Core.Contracts;

namespace Core.Api.Clients.Tests;

/// <summary>One test a job: what AuthApiClient sends for it, and what it makes of the reply.</summary>
public sealed class AuthApiClientJobTests : ClientTests
{
    /// <summary>
    /// Sign-in reply body; tests read at-1 or rt-1 back from it.
    /// </summary>
    private const string Tokens = """{"accessToken":"at-1","refreshToken":"rt-1"}""";
    /// <summary>
    /// Leaves out destinationHint, deliveryConfigured and resendAfterSeconds, so reading it must
    /// accept those members as absent.
    /// </summary>
    private const string Challenge = """{"transactionToken":"tx-1","method":"totp","expiresAtUtc":"2026-12-14T10:00:00Z","availableMethods":["totp"]}""";

    [Fact]
    public async Task Discover_posts_the_email_with_the_api_key_and_reads_the_providers()
    {
        Handler.Reply("""{"providers":[{"key":"password","displayName":"Password"},{"key":"passkey","displayName":"Passkey"}]}""");

        var reply = await Client.DiscoverAsync(new AuthDiscoveryRequest { Email = "ada@example.test" }, "key-1");

        // Discovery comes before any sign-in, so no bearer is sent, only the API key.
        Assert.Equal(new Sent("POST", "/api/core/auth/discover", null, "key-1", """{"email":"ada@example.test"}"""), Handler.Requests.Single());
        Assert.Equal(["password", "passkey"], reply.Providers.Select(p => p.Key));
    }

    [Fact]
    public async Task Login_escapes_the_tenant_into_the_query_and_reads_the_tokens()
    {
        Handler.Reply(Tokens);

        var reply = await Client.LoginAsync(new LoginRequest { Email = "ada@example.test", Password = "pw" }, "a b&c", "key-1");

        // The tenant a b&c must arrive as a%20b%26c: the space as %20 rather than +, and the
        // ampersand encoded so it cannot open a second query parameter.
        Assert.Equal(new Sent("POST", "/api/core/auth/login?tenantUid=a%20b%26c", null, "key-1", """{"email":"ada@example.test","password":"pw"}"""), Handler.Requests.Single());
        Assert.Equal(("at-1", "rt-1"), (reply.AccessToken, reply.RefreshToken));
    }

    [Fact]
    public async Task BeginPasswordSignIn_posts_to_password_start_and_reads_a_challenge()
    {
        Handler.Reply($$"""{"challenge":{{Challenge}}}""");

        // Here the second argument is the tenant, not the API key, so the key slot stays null.
        var reply = await Client.BeginPasswordSignInAsync(new LoginRequest { Email = "ada@example.test", Password = "pw" }, "t-1");

        Assert.Equal(new Sent("POST", "/api/core/auth/password/start?tenantUid=t-1", null, null, """{"email":"ada@example.test","password":"pw"}"""), Handler.Requests.Single());
        // A challenge reply leaves Login null while the nested Challenge is parsed.
        Assert.Null(reply.Login);
        Assert.Equal(("tx-1", "totp"), (reply.Challenge!.TransactionToken, reply.Challenge.Method));
    }

    [Fact]
    public async Task SecondFactor_is_verified_and_resent_with_only_the_body()
    {
        // Two replies are queued: Tokens answers the verify call, Challenge the resend.
        Handler.Reply(Tokens).Reply(Challenge);

        var tokens = await Client.VerifySecondFactorAsync(new AuthSecondFactorVerifyRequest { TransactionToken = "tx-1", Code = "123456" });
        var challenge = await Client.ResendSecondFactorAsync(new AuthSecondFactorResendRequest { TransactionToken = "tx-1" });

        // Neither call carries a bearer or an API key; only the transaction token in the body ties
        // them to the challenge.
        Assert.Equal(
            [
                new Sent("POST", "/api/core/auth/mfa/challenges/verify", null, null, """{"transactionToken":"tx-1","code":"123456"}"""),
                new Sent("POST", "/api/core/auth/mfa/challenges/resend", null, null, """{"transactionToken":"tx-1"}"""),
            ],
            Handler.Requests);
        Assert.Equal("at-1", tokens.AccessToken);
        Assert.Equal("2026-12-14T10:00:00Z", challenge.ExpiresAtUtc);
    }

    [Fact]
    public async Task SecondFactorMethods_are_listed_and_deleted_by_uid()
    {
        Handler.Reply("""[{"methodUid":"m-1","method":"totp"}]""").Reply("""{"succeeded":true}""");

        var methods = await Client.ListSecondFactorMethodsAsync("at-1");
        var deleted = await Client.DeleteSecondFactorMethodAsync("at-1", "m-1");

        // Listing is a GET with no body; deletion is a POST with the uid in the body.
        Assert.Equal(
            [
                new Sent("GET", "/api/core/auth/mfa/methods", "Bearer at-1", null, null),
                new Sent("POST", "/api/core/auth/mfa/methods/delete", "Bearer at-1", null, """{"methodUid":"m-1"}"""),
            ],
            Handler.Requests);
        Assert.Equal("m-1", Assert.Single(methods).MethodUid);
        Assert.True(deleted.Succeeded);
    }

    [Fact]
    public async Task TotpEnrollment_is_started_and_completed()
    {
        Handler.Reply("""{"transactionToken":"tx-2","secret":"ABC234","otpAuthUri":"otpauth://totp/Ada?secret=ABC234"}""").Reply("""{"succeeded":true}""");

        var started = await Client.BeginTotpEnrollmentAsync("at-1", new AuthTotpEnrollmentStartRequest { Label = "Ada" });
        // Sends tx-2, the transaction token the start reply returned, together with the code.
        var completed = await Client.CompleteTotpEnrollmentAsync("at-1", new AuthTotpEnrollmentCompleteRequest { TransactionToken = "tx-2", Code = "654321" });

        Assert.Equal(
            [
                new Sent("POST", "/api/core/auth/mfa/totp/enrollment/start", "Bearer at-1", null, """{"label":"Ada"}"""),
                new Sent("POST", "/api/core/auth/mfa/totp/enrollment/complete", "Bearer at-1", null, """{"transactionToken":"tx-2","code":"654321"}"""),
            ],
            Handler.Requests);
        Assert.Equal(("ABC234", "otpauth://totp/Ada?secret=ABC234"), (started.Secret, started.OtpAuthUri));
        Assert.True(completed.Succeeded);
    }

    [Fact]
    public async Task RecoveryCodes_are_regenerated()
    {
        Handler.Reply("""{"codes":["c1","c2"]}""");

        var reply = await Client.RegenerateRecoveryCodesAsync("at-1");

        // Regeneration posts no body at all, so the body slot is null rather than an empty object.
        Assert.Equal(new Sent("POST", "/api/core/auth/mfa/recovery-codes/regenerate", "Bearer at-1", null, null), Handler.Requests.Single());
        Assert.Equal(["c1", "c2"], reply.Codes);
    }

    [Fact]
    public async Task Me_reads_the_signed_in_user()
    {
        Handler.Reply("""{"user":{"userUid":"u-1","email":"ada@example.test","displayName":"Ada","tenantUid":"t-1"}}""");

        var reply = await Client.GetMeAsync("at-1");

        Assert.Equal(new Sent("GET", "/api/core/auth/me", "Bearer at-1", null, null), Handler.Requests.Single());
        // TenantUid is checked too, the one user field that may be null.
        Assert.Equal(("u-1", "Ada", "t-1"), (reply.User.UserUid, reply.User.DisplayName, reply.User.TenantUid));
    }

    [Fact]
    public async Task ExternalSignIn_starts_and_exchanges_the_code()
    {
        Handler.Reply("""{"authorizationUrl":"http://app.test/cb?code=c-1&state=s-1","state":"s-1"}""").Reply(Tokens);

        var started = await Client.StartAsync(new AuthStartRequest { Provider = "github", ReturnUrl = "http://app.test/cb", Email = "ada@example.test" }, "key-1");
        // The code and state from the start reply go back to /token, and both steps send the API
        // key.
        var tokens = await Client.ExchangeAuthorizationCodeAsync(new AuthAuthorizationCodeTokenRequest { Code = "c-1", State = "s-1" }, "key-1");

        Assert.Equal(
            [
                new Sent("POST", "/api/core/auth/start", null, "key-1", """{"provider":"github","returnUrl":"http://app.test/cb","email":"ada@example.test"}"""),
                new Sent("POST", "/api/core/auth/token", null, "key-1", """{"code":"c-1","state":"s-1"}"""),
            ],
            Handler.Requests);
        Assert.Equal("http://app.test/cb?code=c-1&state=s-1", started.AuthorizationUrl);
        Assert.Equal("rt-1", tokens.RefreshToken);
    }

    [Fact]
    public async Task PasswordReset_is_requested_and_completed_without_a_bearer()
    {
        Handler.Reply("""{"accepted":true,"deliveryConfigured":false,"status":"accepted"}""").Reply("""{"completed":true}""");

        var requested = await Client.RequestPasswordResetAsync(new PasswordResetRequest { Email = "ada@example.test", ResetUrlBase = "http://app.test/reset" }, "key-1");
        // Completion sends neither bearer nor API key, only the token and new password in the
        // body.
        var completed = await Client.CompletePasswordResetAsync(new PasswordResetCompleteRequest { Token = "r-1", NewPassword = "new-pw" });

        // The request body lists the unset fields as explicit nulls, in the order the contract
        // declares them.
        Assert.Equal(
            [
                new Sent("POST", "/api/core/auth/password/request-reset", null, "key-1",
                    """{"email":"ada@example.test","tenantUid":null,"productCode":null,"resetUrlBase":"http://app.test/reset","returnUrl":null}"""),
                new Sent("POST", "/api/core/auth/password/complete-reset", null, null, """{"token":"r-1","newPassword":"new-pw"}"""),
            ],
            Handler.Requests);
        Assert.Equal((true, false, "accepted"), (requested.Accepted, requested.DeliveryConfigured, requested.Status));
        Assert.True(completed.Completed);
    }

    [Fact]
    public async Task PasskeyAssertion_gets_options_without_a_body_and_signs_in()
    {
        Handler.Reply("""{"publicKeyOptionsJson":"{\"challenge\":\"ch\"}","transactionToken":"tx-3","expiresAtUtc":"2026-12-14T10:00:00Z"}""").Reply(Tokens);

        // Called without arguments, so the options request has no bearer, no key and no body.
        var options = await Client.BeginPasskeyAssertionAsync();
        var tokens = await Client.CompletePasskeyAssertionAsync(new PasskeyAssertionCompleteRequest { TransactionToken = "tx-3", CredentialJson = """{"id":"cred-1"}""" });

        Assert.Equal(
            [
                new Sent("POST", "/api/core/auth/passkeys/assertion/options", null, null, null),
                new Sent("POST", "/api/core/auth/passkeys/assertion/complete", null, null, """{"transactionToken":"tx-3","credentialJson":"{\u0022id\u0022:\u0022cred-1\u0022}"}"""),
            ],
            Handler.Requests);
        // The options JSON arrives as a string inside JSON and must come back as that inner text,
        // unparsed.
        Assert.Equal(("""{"challenge":"ch"}""", "tx-3"), (options.PublicKeyOptionsJson, options.TransactionToken));
        Assert.Equal("at-1", tokens.AccessToken);
    }

    [Fact]
    public async Task PasskeyRegistration_gets_options_with_the_bearer_and_stores_the_credential()
    {
        Handler.Reply("""{"publicKeyOptionsJson":"{}","transactionToken":"tx-4","expiresAtUtc":"2026-12-14T10:00:00Z"}""").Reply("""{"succeeded":true}""");

        // Unlike the assertion, registration needs the bearer even for the options call.
        var options = await Client.BeginPasskeyRegistrationAsync("at-1");
        // Name is set here, so the body must include it.
        var done = await Client.CompletePasskeyRegistrationAsync("at-1", new PasskeyRegistrationCompleteRequest { TransactionToken = "tx-4", CredentialJson = "{}", Name = "Laptop" });

        Assert.Equal(
            [
                new Sent("POST", "/api/core/auth/passkeys/registration/options", "Bearer at-1", null, null),
                new Sent("POST", "/api/core/auth/passkeys/registration/complete", "Bearer at-1", null, """{"transactionToken":"tx-4","credentialJson":"{}","name":"Laptop"}"""),
            ],
            Handler.Requests);
        Assert.Equal("tx-4", options.TransactionToken);
        Assert.True(done.Succeeded);
    }

    [Fact]
    public async Task Passkeys_are_listed_and_deleted()
    {
        // The delete reply is {}, which holds no succeeded field, yet DeletePasskeyAsync yields
        // true.
        Handler.Reply("""[{"credentialId":"cred-1","name":"Laptop","createdAtUtc":"2026-12-01T00:00:00Z","isBackedUp":true}]""").Reply("{}");

        var passkeys = await Client.ListPasskeysAsync("at-1");
        var deleted = await Client.DeletePasskeyAsync("at-1", "cred-1");

        Assert.Equal(
            [
                new Sent("GET", "/api/core/auth/passkeys", "Bearer at-1", null, null),
                new Sent("POST", "/api/core/auth/passkeys/delete", "Bearer at-1", null, """{"credentialId":"cred-1"}"""),
            ],
            Handler.Requests);
        var passkey = Assert.Single(passkeys);
        Assert.Equal(("cred-1", "Laptop", true), (passkey.CredentialId, passkey.Name, passkey.IsBackedUp));
        Assert.True(deleted);
    }

    [Fact]
    public async Task Refresh_sends_the_refresh_token_in_the_body_only()
    {
        Handler.Reply("""{"accessToken":"at-2","refreshToken":"rt-2"}""");

        // No bearer is sent: the refresh token in the body is the only credential, and the reply
        // carries a new pair, at-2 and rt-2.
        var reply = await Client.RefreshAsync(new AuthRefreshTokenRequest { RefreshToken = "rt-1" });

        Assert.Equal(new Sent("POST", "/api/core/auth/refresh", null, null, """{"refreshToken":"rt-1"}"""), Handler.Requests.Single());
        Assert.Equal(("at-2", "rt-2"), (reply.AccessToken, reply.RefreshToken));
    }

    [Fact]
    public async Task Sessions_are_listed_and_revoked()
    {
        // Three replies for three calls; the counts 1 and 3 differ so each reply is seen to land
        // on its own call.
        Handler.Reply("""[{"sessionUid":"s-1","isCurrent":true},{"sessionUid":"s-2","isCurrent":false}]""")
            .Reply("""{"revokedCount":1}""")
            .Reply("""{"revokedCount":3}""");

        var sessions = await Client.ListSessionsAsync("at-1");
        var one = await Client.RevokeSessionAsync("at-1", "s-2");
        // Revoking the other sessions posts no body; only the bearer goes with it.
        var others = await Client.RevokeOtherSessionsAsync("at-1");

        Assert.Equal(
            [
                new Sent("GET", "/api/core/auth/sessions", "Bearer at-1", null, null),
                new Sent("POST", "/api/core/auth/sessions/revoke", "Bearer at-1", null, """{"sessionUid":"s-2"}"""),
                new Sent("POST", "/api/core/auth/sessions/revoke-others", "Bearer at-1", null, null),
            ],
            Handler.Requests);
        Assert.Equal([true, false], sessions.Select(s => s.IsCurrent));
        Assert.Equal((1, 3), (one.RevokedCount, others.RevokedCount));
    }

    [Fact]
    public async Task Logout_sends_the_trimmed_token()
    {
        // An empty reply body still makes LogoutAsync return true.
        Handler.Reply("");

        // The token is passed with surrounding spaces, and the header must carry it trimmed, as
        // Bearer at-1.
        Assert.True(await Client.LogoutAsync("  at-1 "));

        Assert.Equal(new Sent("POST", "/api/core/auth/logout", "Bearer at-1", null, null), Handler.Requests.Single());
    }
}
