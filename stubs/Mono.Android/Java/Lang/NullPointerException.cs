// Stand-in for java.lang.NullPointerException as a managed exception.
namespace Java.Lang
{
    public class NullPointerException : System.Exception
    {
    }
}
