// Stand-in for GraphQL.Client.Http.GraphQLHttpClientOptions: where the client posts its requests.
using System;

namespace GraphQL.Client.Http
{
    public class GraphQLHttpClientOptions
    {
        public Uri EndPoint { get; set; }
    }
}
