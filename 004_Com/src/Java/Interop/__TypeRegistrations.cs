/*
 * Maps Java class names under five com/seldevel/android/push packages to managed type names, so
 * the runtime can find the managed type for a Java class. RegisterPackages hands TypeManager the
 * package prefixes and one lookup delegate per package. Each delegate builds its package's table
 * on first call and caches it in a static field. It then resolves the class through the shared
 * Lookup helper, which returns null when the name has no entry or the managed type cannot be
 * loaded.
 */
using System;

namespace Java.Interop {

	internal class __TypeRegistrations {

		/// <summary>
		/// Each of these fields stays null until its package's lookup first runs, then holds that
		/// package's "java/path:Managed.Name" table.
		/// </summary>
		static string[] package_com_seldevel_android_push_mappings;
		static string[] package_com_seldevel_android_push_data_mappings;
		static string[] package_com_seldevel_android_push_exception_mappings;
		static string[] package_com_seldevel_android_push_preference_mappings;
		static string[] package_com_seldevel_android_push_utils_mappings;

		/// <summary>
		/// TypeManager can resolve these Java classes through this class only after
		/// RegisterPackages has run.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays pair by index: the third prefix, com/seldevel/android/push/exception,
			// is served by the third converter. Reordering one array without the other would send
			// classes to the wrong table.
			TypeManager.RegisterPackages (
					new string[]{
						"com/seldevel/android/push",
						"com/seldevel/android/push/data",
						"com/seldevel/android/push/exception",
						"com/seldevel/android/push/preference",
						"com/seldevel/android/push/utils",
					},
					new Converter<string, Type> [] {
						new Converter<string, Type> (lookup_com_seldevel_android_push_package),
						new Converter<string, Type> (lookup_com_seldevel_android_push_data_package),
						new Converter<string, Type> (lookup_com_seldevel_android_push_exception_package),
						new Converter<string, Type> (lookup_com_seldevel_android_push_preference_package),
						new Converter<string, Type> (lookup_com_seldevel_android_push_utils_package),
					}
			);
		}

		/// <summary>
		/// Lookup yields null in two cases: TypeManager finds no entry for javaType, or
		/// Type.GetType cannot load the managed name returned.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			// Without an assembly-qualified name, Type.GetType searches only the calling assembly
			// and the core library.
			return Type.GetType (type);
		}

		static Type lookup_com_seldevel_android_push_package (string klass)
		{
			// The table is built only when the field is still null; later calls reuse the cached
			// array.
			if (package_com_seldevel_android_push_mappings == null) {
				// Each entry is "JavaClass:ManagedType". A $ in the Java name marks a nested
				// class, as in PushWebview$HelloWebViewClient, and / stands in that place on the
				// managed side.
				string[] mappings = new string[] {
					"com/seldevel/android/push/AlarmReceiver:SeldeVel.Push.AlarmReceiver",
					"com/seldevel/android/push/BasePushMessageReceiver:SeldeVel.Push.BasePushMessageReceiver",
					"com/seldevel/android/push/BuildConfig:SeldeVel.Push.BuildConfig",
					"com/seldevel/android/push/DeviceFeature2_5:SeldeVel.Push.DeviceFeature2_5",
					"com/seldevel/android/push/DeviceRegistrar:SeldeVel.Push.DeviceRegistrar",
					"com/seldevel/android/push/GeoLocationService:SeldeVel.Push.GeoLocationService",
					"com/seldevel/android/push/MessageActivity:SeldeVel.Push.MessageActivity",
					"com/seldevel/android/push/MessageAlertReceiver:SeldeVel.Push.MessageAlertReceiver",
					"com/seldevel/android/push/PackageRemoveReceiver:SeldeVel.Push.PackageRemoveReceiver",
					"com/seldevel/android/push/PushAmazonIntentService:SeldeVel.Push.PushAmazonIntentService",
					"com/seldevel/android/push/PushAmazonIntentService$MessageAlertReceiver:SeldeVel.Push.PushAmazonIntentService/MessageAlertReceiver",
					"com/seldevel/android/push/PushEventsTransmitter:SeldeVel.Push.PushEventsTransmitter",
					"com/seldevel/android/push/PushHandlerActivity:SeldeVel.Push.PushHandlerActivity",
					"com/seldevel/android/push/PushManager:SeldeVel.Push.PushManager",
					"com/seldevel/android/push/PushServiceHelper:SeldeVel.Push.PushServiceHelper",
					"com/seldevel/android/push/PushWebview:SeldeVel.Push.PushWebview",
					"com/seldevel/android/push/PushWebview$HelloWebViewClient:SeldeVel.Push.PushWebview/HelloWebViewClient",
					"com/seldevel/android/push/R:SeldeVel.Push.R",
					"com/seldevel/android/push/R$attr:SeldeVel.Push.R/Attr",
					"com/seldevel/android/push/R$id:SeldeVel.Push.R/Id",
					"com/seldevel/android/push/R$layout:SeldeVel.Push.R/Layout",
				};
				package_com_seldevel_android_push_mappings = mappings;
			}
			return Lookup (package_com_seldevel_android_push_mappings, klass);
		}

		/// <summary>
		/// This package lists one class, so any other class name under it resolves to null.
		/// </summary>
		static Type lookup_com_seldevel_android_push_data_package (string klass)
		{
			if (package_com_seldevel_android_push_data_mappings == null) {
				string[] mappings = new string[] {
					"com/seldevel/android/push/data/PushZoneLocation:SeldeVel.Push.Data.PushZoneLocation",
				};
				package_com_seldevel_android_push_data_mappings = mappings;
			}
			return Lookup (package_com_seldevel_android_push_data_mappings, klass);
		}

		/// <summary>
		/// Same lazy build-then-cache pattern, with SolneTraException as the only mapped class.
		/// </summary>
		static Type lookup_com_seldevel_android_push_exception_package (string klass)
		{
			if (package_com_seldevel_android_push_exception_mappings == null) {
				string[] mappings = new string[] {
					"com/seldevel/android/push/exception/SolneTraException:SeldeVel.Push.Exception.SolneTraException",
				};
				package_com_seldevel_android_push_exception_mappings = mappings;
			}
			return Lookup (package_com_seldevel_android_push_exception_mappings, klass);
		}

		/// <summary>
		/// Maps the two preference classes, SoundType and VibrateType; other names here resolve to
		/// null.
		/// </summary>
		static Type lookup_com_seldevel_android_push_preference_package (string klass)
		{
			if (package_com_seldevel_android_push_preference_mappings == null) {
				string[] mappings = new string[] {
					"com/seldevel/android/push/preference/SoundType:SeldeVel.Push.Preference.SoundType",
					"com/seldevel/android/push/preference/VibrateType:SeldeVel.Push.Preference.VibrateType",
				};
				package_com_seldevel_android_push_preference_mappings = mappings;
			}
			return Lookup (package_com_seldevel_android_push_preference_mappings, klass);
		}

		/// <summary>
		/// Covers six utility classes, including the nested NetworkUtils$NetworkResult, mapped with
		/// the same $ to / convention.
		/// </summary>
		static Type lookup_com_seldevel_android_push_utils_package (string klass)
		{
			if (package_com_seldevel_android_push_utils_mappings == null) {
				string[] mappings = new string[] {
					"com/seldevel/android/push/utils/GeneralUtils:SeldeVel.Push.Utils.GeneralUtils",
					"com/seldevel/android/push/utils/NetworkUtils:SeldeVel.Push.Utils.NetworkUtils",
					"com/seldevel/android/push/utils/NetworkUtils$NetworkResult:SeldeVel.Push.Utils.NetworkUtils/NetworkResult",
					"com/seldevel/android/push/utils/PreferenceUtils:SeldeVel.Push.Utils.PreferenceUtils",
					"com/seldevel/android/push/utils/RegisterBroadcastReceiver:SeldeVel.Push.Utils.RegisterBroadcastReceiver",
					"com/seldevel/android/push/utils/WorkerTask:SeldeVel.Push.Utils.WorkerTask",
				};
				package_com_seldevel_android_push_utils_mappings = mappings;
			}
			return Lookup (package_com_seldevel_android_push_utils_mappings, klass);
		}
	}
}
