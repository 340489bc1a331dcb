// Stand-in for GraphQL.Client.Serializer.Newtonsoft.NewtonsoftJsonSerializer: camelCase JSON through Newtonsoft.
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using GraphQL.Client.Abstractions.Websocket;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace GraphQL.Client.Serializer.Newtonsoft
{
    public class NewtonsoftJsonSerializer : IGraphQLWebsocketJsonSerializer
    {
        public NewtonsoftJsonSerializer()
        {
            JsonSerializerSettings = new JsonSerializerSettings
            {
                ContractResolver = new DefaultContractResolver { NamingStrategy = new CamelCaseNamingStrategy() }
            };
        }

        public JsonSerializerSettings JsonSerializerSettings { get; }

        /// <summary>Writes {"query":…,"operationName":…,"variables":…}.</summary>
        public string SerializeToString(GraphQLRequest request)
        {
            return JsonConvert.SerializeObject(request, JsonSerializerSettings);
        }

        /// <summary>Reads the "data" member of a response body.</summary>
        public Task<GraphQLResponse<TResponse>> DeserializeFromUtf8StreamAsync<TResponse>(Stream stream, CancellationToken cancellationToken)
        {
            using (var reader = new StreamReader(stream))
            using (var jsonReader = new JsonTextReader(reader))
            {
                var serializer = JsonSerializer.Create(JsonSerializerSettings);
                // Only "data" is read here, because this stub's GraphQLResponse has no Errors
                // member; the library's GraphQLResponse also carries the body's "errors".
                return Task.FromResult(serializer.Deserialize<GraphQLResponse<TResponse>>(jsonReader));
            }
        }
    }
}
