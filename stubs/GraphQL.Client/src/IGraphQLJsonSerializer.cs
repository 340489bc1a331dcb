// Stand-in for GraphQL.Client.Abstractions.IGraphQLJsonSerializer: writes requests, reads responses.
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace GraphQL.Client.Abstractions
{
    public interface IGraphQLJsonSerializer
    {
        string SerializeToString(GraphQLRequest request);

        Task<GraphQLResponse<TResponse>> DeserializeFromUtf8StreamAsync<TResponse>(Stream stream, CancellationToken cancellationToken);
    }
}
