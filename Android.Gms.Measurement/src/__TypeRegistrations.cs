/*
 * Maps Java class names in two measurement packages to managed types for the Android runtime.
 * RegisterPackages gives TypeManager each package name paired with a lookup delegate. When a class
 * from that package is needed, the delegate builds that package's mapping table on first use and
 * resolves the managed name through Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		static string[] package_com_google_android_gms_measurement_mappings;
		static string[] package_com_google_android_gms_measurement_internal_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays pair by position: the first package name goes with the first
			// delegate, the second with the second.
			TypeManager.RegisterPackages (
				new string[] { "com/google/android/gms/measurement", "com/google/android/gms/measurement/internal" },
				new Converter<string, Type>[] { lookup_com_google_android_gms_measurement_package, lookup_com_google_android_gms_measurement_internal_package }
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var c = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java class returns null here, because Type.GetType would throw on a null
			// name.
			if (c == null)
				return null;
			return Type.GetType (c);
		}

		static Type lookup_com_google_android_gms_measurement_package (string klass)
		{
			// Builds the table on the first lookup and keeps it in the static field. Each entry
			// holds a Java name and a managed type name, separated by a colon.
			if (package_com_google_android_gms_measurement_mappings == null) {
				package_com_google_android_gms_measurement_mappings = new string[] {
					"com/google/android/gms/measurement/AppMeasurement:Android.Gms.Measurement.AppMeasurement",
					"com/google/android/gms/measurement/AppMeasurementContentProvider:Android.Gms.Measurement.AppMeasurementContentProvider",
					"com/google/android/gms/measurement/AppMeasurementReceiver:Android.Gms.Measurement.AppMeasurementReceiver",
					"com/google/android/gms/measurement/AppMeasurementService:Android.Gms.Measurement.AppMeasurementService",
				};
			}
			return Lookup (package_com_google_android_gms_measurement_mappings, klass);
		}

		static Type lookup_com_google_android_gms_measurement_internal_package (string klass)
		{
			if (package_com_google_android_gms_measurement_internal_mappings == null) {
				package_com_google_android_gms_measurement_internal_mappings = new string[] {
					"com/google/android/gms/measurement/internal/AppMetadata:Android.Gms.Measurement.Internal.AppMetadata",
					"com/google/android/gms/measurement/internal/EventParams:Android.Gms.Measurement.Internal.EventParams",
					"com/google/android/gms/measurement/internal/EventParcel:Android.Gms.Measurement.Internal.EventParcel",
					"com/google/android/gms/measurement/internal/UserAttributeParcel:Android.Gms.Measurement.Internal.UserAttributeParcel",
				};
			}
			return Lookup (package_com_google_android_gms_measurement_internal_mappings, klass);
		}
	}
}
