/*
 * Maps Java class names in one Android package to .NET types for interop. RegisterPackages gives
 * TypeManager the package prefix and a converter. On the converter's first call, it builds the
 * mapping table, and Lookup then resolves the matching entry to a Type.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		/// <summary>
		/// Each entry is "javaName:managedName"; $ marks a nested Java class.
		/// </summary>
		static string [] package_in_dormetra_cube_views_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages(
					new []{ "in/dormetra/cube/views" },
					new System.Converter<string, System.Type> [] { lookup_in_dormetra_cube_views_package });
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A null mapping means klass has no entry.
			if (t == null)
				return null;
			// Type.GetType returns null when the mapped name cannot be resolved, so callers see
			// null both for unmapped and unresolvable classes. It names nested types Outer+Inner,
			// where the table writes Outer/Inner.
			return Type.GetType (t.Replace ('/', '+'));
		}
			
		static Type lookup_in_dormetra_cube_views_package (string klass)
		{
			// Built on the first call that finds it null; later calls reuse it.
			if (package_in_dormetra_cube_views_mappings == null) {
				package_in_dormetra_cube_views_mappings = new string[] {
					"in/dormetra/cube/views/GridViewWithHeaderAndFooter:Dormetra.Cube.Views.GridViewWithHeaderAndFooter",
					"in/dormetra/cube/views/GridViewWithHeaderAndFooter$FixedViewInfo:Dormetra.Cube.Views.GridViewWithHeaderAndFooter/FixedViewInfo",
					"in/dormetra/cube/views/GridViewWithHeaderAndFooter$FullWidthFixedViewLayout:Dormetra.Cube.Views.GridViewWithHeaderAndFooter/FullWidthFixedViewLayout",
					"in/dormetra/cube/views/GridViewWithHeaderAndFooter$HeaderViewGridAdapter:Dormetra.Cube.Views.GridViewWithHeaderAndFooter/HeaderViewGridAdapter",
					"in/dormetra/cube/views/GridViewWithHeaderAndFooter$ItemClickHandler:Dormetra.Cube.Views.GridViewWithHeaderAndFooter/ItemClickHandler",
				};
			}
			// For example, "…/GridViewWithHeaderAndFooter$FixedViewInfo" maps to
			// "…GridViewWithHeaderAndFooter/FixedViewInfo", resolved as
			// GridViewWithHeaderAndFooter+FixedViewInfo.
			return Lookup (package_in_dormetra_cube_views_mappings, klass);
		}
	}
}
