/*
 * Tells the Java.Interop TypeManager how to turn Java class names from five
 * com/seltavo/finestwebview packages into managed types. RegisterPackages hands over the package
 * prefixes with one converter each. When the runtime needs a managed type for a Java class in one
 * of those packages, it calls the matching converter. That converter builds its name table on
 * first use and resolves the entry through Lookup, and a class that is not listed yields null.
 */
namespace Java.Interop {

	class __TypeRegistrations {

		/// <summary>
		/// Each table is null until its converter first runs, and then holds entries of the form
		/// javaName:managedName. Java nested classes use $, while the managed names mark nesting
		/// with /.
		/// </summary>
		static string[] package_com_seltavo_finestwebview_mappings;

		static string[] package_com_seltavo_finestwebview_enums_mappings;

		static string[] package_com_seltavo_finestwebview_helpers_mappings;

		static string[] package_com_seltavo_finestwebview_listeners_mappings;

		static string[] package_com_seltavo_finestwebview_views_mappings;


		public static void RegisterPackages ()
		{
			// The two arrays are matched by index: the first prefix goes with the first converter,
			// and so on. Adding a package therefore means inserting at the same position in both
			// arrays.
			TypeManager.RegisterPackages (
					new string[] { "com/seltavo/finestwebview", "com/seltavo/finestwebview/enums", "com/seltavo/finestwebview/helpers", "com/seltavo/finestwebview/listeners", "com/seltavo/finestwebview/views" },
					new global::System.Converter<string, global::System.Type>[] { new global::System.Converter<string, global::System.Type>(lookup_com_seltavo_finestwebview_package), new global::System.Converter<string, global::System.Type>(lookup_com_seltavo_finestwebview_enums_package), new global::System.Converter<string, global::System.Type>(lookup_com_seltavo_finestwebview_helpers_package), new global::System.Converter<string, global::System.Type>(lookup_com_seltavo_finestwebview_listeners_package), new global::System.Converter<string, global::System.Type>(lookup_com_seltavo_finestwebview_views_package) }
				);
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			// LookupTypeMapping yields the managed type name for javaType from the table, or null
			// when it is absent. Type.GetType then loads that name, and it also returns null if
			// the name cannot be resolved.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : global::System.Type.GetType (type);
		}

		static global::System.Type lookup_com_seltavo_finestwebview_package (string klass)
		{
			// The table is built on the first lookup and reused afterwards. For example, klass
			// com/seltavo/finestwebview/FinestWebView$Builder maps to the entry naming
			// FinestWebView/Builder.
			if (package_com_seltavo_finestwebview_mappings == null) {
				package_com_seltavo_finestwebview_mappings = new string [] {
					"com/seltavo/finestwebview/BuildConfig:SeltaVo.FinestWebViewLib.BuildConfig",
					"com/seltavo/finestwebview/FinestWebView:SeltaVo.FinestWebViewLib.FinestWebView",
					"com/seltavo/finestwebview/FinestWebView$Builder:SeltaVo.FinestWebViewLib.FinestWebView/Builder",
					"com/seltavo/finestwebview/FinestWebViewActivity:SeltaVo.FinestWebViewLib.FinestWebViewActivity",
					"com/seltavo/finestwebview/FinestWebViewActivity$MyWebChromeClient:SeltaVo.FinestWebViewLib.FinestWebViewActivity/MyWebChromeClient",
					"com/seltavo/finestwebview/FinestWebViewActivity$MyWebViewClient:SeltaVo.FinestWebViewLib.FinestWebViewActivity/MyWebViewClient",
				};
			}

			return Lookup (package_com_seltavo_finestwebview_mappings, klass);
		}

		static global::System.Type lookup_com_seltavo_finestwebview_enums_package (string klass)
		{
			// There is only one entry, so any enums class other than Position resolves to null.
			if (package_com_seltavo_finestwebview_enums_mappings == null) {
				package_com_seltavo_finestwebview_enums_mappings = new string [] {
					"com/seltavo/finestwebview/enums/Position:SeltaVo.FinestWebViewLib.Enums.Position",
				};
			}

			return Lookup (package_com_seltavo_finestwebview_enums_mappings, klass);
		}

		static global::System.Type lookup_com_seltavo_finestwebview_helpers_package (string klass)
		{
			if (package_com_seltavo_finestwebview_helpers_mappings == null) {
				package_com_seltavo_finestwebview_helpers_mappings = new string [] {
					"com/seltavo/finestwebview/helpers/BitmapHelper:SeltaVo.FinestWebViewLib.Helpers.BitmapHelper",
					"com/seltavo/finestwebview/helpers/ColorHelper:SeltaVo.FinestWebViewLib.Helpers.ColorHelper",
					"com/seltavo/finestwebview/helpers/TypefaceHelper:SeltaVo.FinestWebViewLib.Helpers.TypefaceHelper",
					"com/seltavo/finestwebview/helpers/UrlParser:SeltaVo.FinestWebViewLib.Helpers.UrlParser",
				};
			}

			return Lookup (package_com_seltavo_finestwebview_helpers_mappings, klass);
		}

		static global::System.Type lookup_com_seltavo_finestwebview_listeners_package (string klass)
		{
			if (package_com_seltavo_finestwebview_listeners_mappings == null) {
				// BroadCastManager$Type is the nested class Type of BroadCastManager, written with
				// / on the managed side.
				package_com_seltavo_finestwebview_listeners_mappings = new string [] {
					"com/seltavo/finestwebview/listeners/BroadCastManager:SeltaVo.FinestWebViewLib.Listeners.BroadCastManager",
					"com/seltavo/finestwebview/listeners/BroadCastManager$Type:SeltaVo.FinestWebViewLib.Listeners.BroadCastManager/Type",
					"com/seltavo/finestwebview/listeners/WebViewListener:SeltaVo.FinestWebViewLib.Listeners.WebViewListener",
				};
			}

			return Lookup (package_com_seltavo_finestwebview_listeners_mappings, klass);
		}

		static global::System.Type lookup_com_seltavo_finestwebview_views_package (string klass)
		{
			if (package_com_seltavo_finestwebview_views_mappings == null) {
				package_com_seltavo_finestwebview_views_mappings = new string [] {
					"com/seltavo/finestwebview/views/CustomSwipeToRefresh:SeltaVo.FinestWebViewLib.Views.CustomSwipeToRefresh",
					"com/seltavo/finestwebview/views/ShadowLayout:SeltaVo.FinestWebViewLib.Views.ShadowLayout",
				};
			}

			return Lookup (package_com_seltavo_finestwebview_views_mappings, klass);
		}
	}
}
