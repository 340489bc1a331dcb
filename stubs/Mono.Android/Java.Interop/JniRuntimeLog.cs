// Stand-in: the record of the Java methods and constructors the JNI stand-in was asked to invoke.
// There is no JVM; entries read "com/pkg/Class.<init>(sig)" or "com/pkg/Class.name(sig)".
using System.Collections.Generic;

namespace Java.Interop
{
    public static class JniRuntimeLog
    {
        /// <summary>Every invocation, oldest first.</summary>
        public static List<string> Invoked { get; } = new List<string>();

        public static void Record(string entry)
        {
            lock (Invoked)
            {
                Invoked.Add(entry);
            }
        }

        public static bool Contains(string text)
        {
            lock (Invoked)
            {
                return Invoked.Exists(e => e.Contains(text));
            }
        }
    }
}
