/*
 * Declares a smaller HTTP client contract whose non-generic POST takes an IMessage body.
 */
using Core.Messages;
using System.Net.Http;
using System.Threading.Tasks;

namespace Core.Api.Clients;

public interface ICoreApiClient
{
    /// <summary>
    /// The default ResponseContentRead makes the task complete only after the whole body is
    /// buffered.
    /// </summary>
    Task<HttpResponseMessage> GetAsync(string requestUri,
        HttpCompletionOption option = HttpCompletionOption.ResponseContentRead);
    Task<HttpResponseMessage> SendAsync(HttpRequestMessage requestMessage);
    Task<HttpResponseMessage> PostAsync(string requestUri, IMessage requestMessage);
    Task<TRes> PostAsync<TReq, TRes>(string requestUri, TReq request);
}
