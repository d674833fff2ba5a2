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

        public static Type LookupTypeMapping(string[] mappings, string javaType)
        {
            for (int i = 0; i + 1 < mappings.Length; i += 2)
                if (mappings[i] == javaType) return Type.GetType(mappings[i + 1], false);
            return null;
        }
    }
}
