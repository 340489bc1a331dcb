// Stand-in for Mono.Android's Java.Interop.TypeManager: the Java-name-to-managed-type tables that a
// binding registers for its packages.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>> packageLookups = new Dictionary<string, Converter<string, Type>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (packageLookups)
            {
                for (var i = 0; i < packages.Length; i++)
                {
                    packageLookups[packages[i]] = lookups[i];
                }
            }
        }

        /// <summary>The managed name of a Java class in a table of "java/Name:Managed.Name" entries, or null.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var entry in mappings)
            {
                if (entry.Length > javaType.Length && entry[javaType.Length] == ':' && entry.StartsWith(javaType, StringComparison.Ordinal))
                {
                    return entry.Substring(javaType.Length + 1);
                }
            }
            return null;
        }
    }
}
