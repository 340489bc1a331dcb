// Stand-in for GraphQL.GraphQLRequest: the query text, operation name and variables of one request.
namespace GraphQL
{
    public class GraphQLRequest
    {
        public string Query { get; set; }

        public string OperationName { get; set; }

        /// <summary>Any object the serializer can write, e.g. an anonymous object.</summary>
        public object Variables { get; set; }
    }
}
