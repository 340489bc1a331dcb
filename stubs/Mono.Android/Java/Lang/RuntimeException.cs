// Stand-in for java.lang.RuntimeException as a managed exception.
namespace Java.Lang
{
    public class RuntimeException : System.Exception
    {
        public RuntimeException(string message) : base(message)
        {
        }
    }
}
