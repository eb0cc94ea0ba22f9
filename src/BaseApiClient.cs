/*
 * Holds the HttpClient and logger that derived API clients share; the caller creates and owns
 * both.
 */
using Core.Logging;

namespace Core.Api.Clients;

public abstract class BaseApiClient
{
    protected BaseApiClient(HttpClient httpClient, ICoreLogger logger)
    {
        Http = httpClient;
        Logger = logger;
    }

    protected HttpClient Http { get; }

    protected ICoreLogger Logger { get; }
}
