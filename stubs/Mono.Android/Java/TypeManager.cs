// Stand-in of Java.Interop.TypeManager (Mono.Android): the Java-name → managed-type map that binding assemblies register.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static partial class TypeManager
    {
        static readonly List<KeyValuePair<string[], Converter<string, Type>[]>> packages = new List<KeyValuePair<string[], Converter<string, Type>[]>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages) TypeManager.packages.Add(new KeyValuePair<string[], Converter<string, Type>[]>(packages, lookups));
        }

        // Each mapping is "java/class/Name:Managed.Type.Name"; the managed name of javaType, or null.
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var m in mappings)
            {
                int colon = m.IndexOf(':');
                if (colon == javaType.Length && string.CompareOrdinal(m, 0, javaType, 0, colon) == 0) return m.Substring(colon + 1);
            }
            return null;
        }
    }
}
