// Stand-in for the Android runtime's type manager: it keeps the lookups that binding libraries
// register for their Java packages and answers the host's question of which managed type stands
// for a Java class name.
using System;
using System.Collections.Generic;

namespace Android.Runtime {
	public static class TypeManager {

		static readonly Dictionary<string, List<Converter<string, Type>>> package_lookups = new Dictionary<string, List<Converter<string, Type>>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++) {
				if (!package_lookups.TryGetValue (packages [i], out var list))
					package_lookups [packages [i]] = list = new List<Converter<string, Type>> ();
				list.Add (lookups [i]);
			}
		}

		// Each entry is "javaName:ManagedName"; only an entry whose Java part is exactly javaType matches.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			var prefix = javaType + ":";
			foreach (var entry in mappings) {
				if (entry.StartsWith (prefix, StringComparison.Ordinal))
					return entry.Substring (prefix.Length);
			}
			return null;
		}

		// The host's side: asks the lookups registered for the class's package ("a/b" of "a/b/Class").
		public static Type GetJavaToManagedType (string javaClass)
		{
			var package = javaClass.Substring (0, Math.Max (javaClass.LastIndexOf ('/'), 0));
			if (!package_lookups.TryGetValue (package, out var lookups))
				return null;
			foreach (var lookup in lookups) {
				var type = lookup (javaClass);
				if (type != null)
					return type;
			}
			return null;
		}
	}
}
