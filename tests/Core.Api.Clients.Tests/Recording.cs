/*
 * Provides the fakes shared by the client tests. RecordingHandler sits beneath the HttpClient,
 * records each outgoing request as a Sent, and answers from a first-in, first-out queue of
 * replies. RecordingLoggerFactory serves as both factory and logger, so every logger it hands out
 * writes into one list. ClientTests wires both into a new AuthApiClient, so a test must queue one
 * reply for each request it expects.
 */
using System.Net;
using System.Text;
using Core.Api.Clients;
using Core.Logging;

namespace Core.Api.Clients.Tests;

/// <summary>What one request carried: method, path with query, the two auth headers and the body.</summary>
public sealed record Sent(string Method, string Path, string? Authorization, string? ApiKey, string? Body);

/// <summary>Records each request AuthApiClient sends and answers with the replies a test queued.</summary>
public sealed class RecordingHandler : HttpMessageHandler
{
    /// <summary>
    /// A request with no reply left makes Dequeue throw InvalidOperationException.
    /// </summary>
    private readonly Queue<(HttpStatusCode Status, string Body)> replies = new();

    public List<Sent> Requests { get; } = [];

    public RecordingHandler Reply(string body, HttpStatusCode status = HttpStatusCode.OK)
    {
        replies.Enqueue((status, body));
        return this;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // The request is recorded before a reply is dequeued, so it stays visible even when the
        // queue is empty. Repeated X-API-Key values are joined with commas, and the value is null
        // when the header is absent.
        Requests.Add(new Sent(
            request.Method.Method,
            request.RequestUri!.PathAndQuery,
            request.Headers.Authorization?.ToString(),
            request.Headers.TryGetValues("X-API-Key", out var keys) ? string.Join(",", keys) : null,
            request.Content is null ? null : await request.Content.ReadAsStringAsync(cancellationToken)));
        var (status, body) = replies.Dequeue();
        // Every reply is labeled UTF-8 JSON, including empty bodies.
        return new HttpResponseMessage(status) { Content = new StringContent(body, Encoding.UTF8, "application/json") };
    }
}

/// <summary>Keeps each category asked for and each debug line written.</summary>
public sealed class RecordingLoggerFactory : ICoreLoggerFactory, ICoreLogger
{
    public List<Type> Categories { get; } = [];

    public List<(string Message, object? Properties)> Lines { get; } = [];

    /// <summary>
    /// It returns itself, so all loggers share the same Lines list.
    /// </summary>
    public ICoreLogger CreateLogger<T>()
    {
        Categories.Add(typeof(T));
        return this;
    }

    public void Debug(string message, object? properties = null) => Lines.Add((message, properties));
}

public abstract class ClientTests
{
    protected RecordingHandler Handler { get; } = new();

    protected RecordingLoggerFactory Log { get; } = new();

    protected AuthApiClient Client { get; }

    /// <summary>
    /// xUnit builds a new test-class instance for each test, so every test starts with an empty
    /// handler queue and an empty log.
    /// </summary>
    protected ClientTests() => Client = new AuthApiClient(new HttpClient(Handler) { BaseAddress = new Uri("http://auth.test") }, Log);
}
