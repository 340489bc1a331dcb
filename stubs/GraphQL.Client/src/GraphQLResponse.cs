// Stand-in for GraphQL.GraphQLResponse<T>: the "data" of a response.
namespace GraphQL
{
    public class GraphQLResponse<T>
    {
        public T Data { get; set; }
    }
}
