/*
 * Declares an asynchronous HTTP client contract whose methods cover GET, PATCH, PUT, POST, DELETE,
 * HEAD and raw request sending; most return the HttpResponseMessage, so callers check the status
 * and read the content themselves.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace Core.Api.Clients
{
    public interface IApiClient
    {
        Task<HttpResponseMessage> GetAsync(string requestUri);
        /// <summary>
        /// Passing ResponseHeadersRead lets the task finish once the headers arrive, leaving the
        /// body to be streamed.
        /// </summary>
        Task<HttpResponseMessage> GetAsync(string requestUri, HttpCompletionOption option);
        Task<HttpResponseMessage> PatchAsync(string requestUri);
        Task<HttpResponseMessage> SendAsync(HttpRequestMessage requestMessage);
        Task<HttpResponseMessage> DeleteAsync(string requestUri);
        Task<HttpResponseMessage> PutAsync<TReq>(string requestUri, TReq requestMessage);
        Task<HttpResponseMessage> PutAsync(string requestUri, IDictionary<string, string> dictionary);
        Task<HttpResponseMessage> PostAsync<TReq>(string requestUri, TReq requestMessage);
        Task<TRes> PostAsync<TReq, TRes>(string requestUri, TReq request);
        Task<HttpResponseMessage> PostAsync(string requestUri, Stream openReadStream);
        /// <summary>
        /// Returns a bare Task, so no response is handed back to the caller.
        /// </summary>
        Task PutAsyncJson<TReq>(string requestUri, TReq request);
        Task<HttpResponseMessage> HeadAsync(string requestUri);
    }
}
