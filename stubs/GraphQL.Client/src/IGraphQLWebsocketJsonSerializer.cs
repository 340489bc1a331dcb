// Stand-in for GraphQL.Client.Abstractions.Websocket.IGraphQLWebsocketJsonSerializer: the serializer type
// GraphQLHttpClient takes. Subscriptions over web sockets are never used, so it adds nothing.
using GraphQL.Client.Abstractions;

namespace GraphQL.Client.Abstractions.Websocket
{
    public interface IGraphQLWebsocketJsonSerializer : IGraphQLJsonSerializer
    {
    }
}
