// Stand-in for GraphQL.GraphQLResponse<T> and GraphQL.GraphQLError: the "data" and "errors" of a response.
namespace GraphQL
{
    public class GraphQLResponse<T>
    {
        public T Data { get; set; }

        public GraphQLError[] Errors { get; set; }
    }

    public class GraphQLError
    {
        public string Message { get; set; }

        /// <summary>Field names and list indexes from the root to the field that failed.</summary>
        public object[] Path { get; set; }
    }
}
