// Stand-in for GraphQL.Client.Http.GraphQLHttpClient: posts each request as JSON to the end point with the
// HttpClient it is given and reads the answer's data.
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GraphQL.Client.Abstractions.Websocket;

namespace GraphQL.Client.Http
{
    public class GraphQLHttpClient
    {
        private readonly IGraphQLWebsocketJsonSerializer _serializer;

        public GraphQLHttpClient(GraphQLHttpClientOptions options, IGraphQLWebsocketJsonSerializer serializer, HttpClient httpClient)
        {
            Options = options ?? throw new ArgumentNullException(nameof(options));
            _serializer = serializer ?? throw new ArgumentNullException(nameof(serializer));
            HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }

        public GraphQLHttpClientOptions Options { get; }

        public HttpClient HttpClient { get; }

        /// <summary>
        /// Posts the request; a status outside 2xx throws HttpRequestException, otherwise the body's
        /// "data" is returned.
        /// </summary>
        public async Task<GraphQLResponse<TResponse>> SendQueryAsync<TResponse>(GraphQLRequest request, CancellationToken cancellationToken = default)
        {
            var body = _serializer.SerializeToString(request);

            using (var content = new StringContent(body, Encoding.UTF8, "application/json"))
            using (var response = await HttpClient.PostAsync(Options.EndPoint, content, cancellationToken).ConfigureAwait(false))
            {
                if (!response.IsSuccessStatusCode)
                {
                    throw new HttpRequestException($"The HTTP request failed with status code {response.StatusCode}", null, response.StatusCode);
                }

                using (var stream = await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false))
                {
                    return await _serializer.DeserializeFromUtf8StreamAsync<TResponse>(stream, cancellationToken).ConfigureAwait(false);
                }
            }
        }
    }
}
