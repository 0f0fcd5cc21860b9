/*
 * Registers a lookup with the Android TypeManager that maps Java class names in one package to
 * managed types; the mapping table is built on the first lookup and the matched managed type name
 * is resolved through reflection.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[] package_com_github_taltanor_animatedcircleloadingview_mappings;
		
		public __TypeRegistrations ()
		{
		}
		
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{"com/github/taltanor/animatedcircleloadingview"}, 
					new Converter<string, Type>[]{lookup_com_github_taltanor_animatedcircleloadingview_package}
			);
		}
		
		static Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			// No matching entry yields null rather than a Type.
			if (type == null)
				return null;
			return Type.GetType (type);
		}
		
		static Type lookup_com_github_taltanor_animatedcircleloadingview_package (string klass)
		{
			if (package_com_github_taltanor_animatedcircleloadingview_mappings == null) {
				// Each entry has the form "java/class/Name:Managed.Type.Name".
				package_com_github_taltanor_animatedcircleloadingview_mappings = new string[] {
					"com/github/taltanor/animatedcircleloadingview/AnimatedCircleLoadingView:AnimatedLoadingViews.AnimatedCircleLoadingView"
				};
			}
			return Lookup (package_com_github_taltanor_animatedcircleloadingview_mappings, klass);
		}
	}
}
