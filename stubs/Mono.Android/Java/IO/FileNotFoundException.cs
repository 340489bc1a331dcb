// Stand-in for java.io.FileNotFoundException as a managed exception.
namespace Java.IO
{
    public class FileNotFoundException : System.Exception
    {
        public FileNotFoundException(string message) : base(message)
        {
        }
    }
}
