// Signs in through AuthApiClient and prints what the service answers:
// dotnet run --project examples/SignIn -- <service-url> <email> <password> [api-key]
using Core.Api.Clients;
using Core.Contracts;
using Core.Logging;

// Exit code 2 marks bad usage, 1 a failed request and 0 success.
if (args.Length < 3)
{
    Console.Error.WriteLine("usage: SignIn <service-url> <email> <password> [api-key]");
    return 2;
}
// ElementAtOrDefault gives null when only three arguments are passed, so apiKey may be null.
var (email, password, apiKey) = (args[1], args[2], args.ElementAtOrDefault(3));
using var http = new HttpClient { BaseAddress = new Uri(args[0]) };
var client = new AuthApiClient(http, new ConsoleLoggerFactory());

try
{
    var discovery = await client.DiscoverAsync(new AuthDiscoveryRequest { Email = email }, apiKey);
    Console.WriteLine($"Sign-in methods: {string.Join(", ", discovery.Providers.Select(p => p.Key))}");
    // The access token from this login serves the GetMe, ListSessions and Logout calls, and Logout
    // comes last because it ends that session.
    var login = await client.LoginAsync(new LoginRequest { Email = email, Password = password }, apiKey: apiKey);
    var me = await client.GetMeAsync(login.AccessToken);
    Console.WriteLine($"Signed in as {me.User.DisplayName} <{me.User.Email}>, tenant {me.User.TenantUid}");
    foreach (var session in await client.ListSessionsAsync(login.AccessToken))
        Console.WriteLine($"Session {session.SessionUid}{(session.IsCurrent ? " (this one)" : "")}");
    Console.WriteLine($"Signed out: {await client.LogoutAsync(login.AccessToken)}");
    return 0;
}
catch (HttpRequestException e)
{
    // StatusCode is null when no response arrived, and the null cast then prints as nothing.
    Console.Error.WriteLine($"Request failed: {(int?)e.StatusCode} {e.StatusCode}");
    return 1;
}

sealed class ConsoleLoggerFactory : ICoreLoggerFactory
{
    /// <summary>
    /// Each logger is named after the type it is created for.
    /// </summary>
    public ICoreLogger CreateLogger<T>() => new ConsoleLogger(typeof(T).Name);
}

sealed class ConsoleLogger(string category) : ICoreLogger
{
    /// <summary>
    /// Properties are appended through their ToString, or as an empty string when null.
    /// </summary>
    public void Debug(string message, object? properties = null) => Console.WriteLine($"[{category}] {message} {properties}");
}
