/*
 * Maps Java class names, written with slashes as in JNI, to the managed types that bind them, with
 * one string table per Java package of the barcode library. RegisterPackages hands the runtime
 * type manager two parallel arrays, twenty package names and twenty converter delegates, paired by
 * position. A converter builds its package's table the first time it runs, caches it in a static
 * field, and passes it with the requested Java name to Lookup. Lookup asks the type manager for
 * the managed name and resolves it through reflection. A missing mapping or an unresolvable
 * managed name ends as a null Type, not an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Java.Interop {
	/// <summary>
	/// Has only static fields and static methods. RegisterPackages is its one public entry point,
	/// and the per-package converters are reached only through the delegates it registers.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Each of the twenty string-array fields caches the mapping table of one Java package. A
		/// field stays null until its converter first runs and is reused after that. Entries take
		/// the form "javaName:ManagedName", with the full Java class name before the colon.
		/// </summary>
		static string [] package_com_evsanix_datacapture_barcode_capture_mappings;
		static string [] package_com_evsanix_datacapture_barcode_count_capture_mappings;
		/// <summary>
		/// The list and map tables are kept apart from the plain count-capture table even though
		/// their Java package names extend it. The parent count-capture table holds no names with
		/// the longer ".../count/capture/list" or ".../map" prefixes.
		/// </summary>
		static string [] package_com_evsanix_datacapture_barcode_count_capture_list_mappings;
		static string [] package_com_evsanix_datacapture_barcode_count_capture_map_mappings;
		static string [] package_com_evsanix_datacapture_barcode_count_feedback_mappings;
		static string [] package_com_evsanix_datacapture_barcode_count_ui_view_mappings;
		static string [] package_com_evsanix_datacapture_barcode_data_mappings;
		static string [] package_com_evsanix_datacapture_barcode_feedback_mappings;
		static string [] package_com_evsanix_datacapture_barcode_filter_capture_mappings;
		static string [] package_com_evsanix_datacapture_barcode_filter_ui_overlay_mappings;
		static string [] package_com_evsanix_datacapture_barcode_selection_capture_mappings;
		static string [] package_com_evsanix_datacapture_barcode_selection_feedback_mappings;
		static string [] package_com_evsanix_datacapture_barcode_selection_ui_overlay_mappings;
		static string [] package_com_evsanix_datacapture_barcode_spark_capture_mappings;
		static string [] package_com_evsanix_datacapture_barcode_spark_feedback_mappings;
		static string [] package_com_evsanix_datacapture_barcode_spark_ui_mappings;
		static string [] package_com_evsanix_datacapture_barcode_tracking_capture_mappings;
		static string [] package_com_evsanix_datacapture_barcode_tracking_data_mappings;
		static string [] package_com_evsanix_datacapture_barcode_tracking_ui_overlay_mappings;
		static string [] package_com_evsanix_datacapture_barcode_ui_overlay_mappings;
	
		/// <summary>
		/// Within this class, this is the only place that passes the package names and their
		/// converters to the type manager. The converters do no work until a lookup arrives through
		/// them.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The first array holds twenty Java package names and the second twenty converters in
			// the same order. Index 0 pairs "com/evsanix/datacapture/barcode/capture" with the
			// capture-package converter, and index 19 pairs the ui/overlay package with its
			// converter. Adding a package means adding a name and a converter at matching
			// positions. An out-of-step insert would pair a package with another package's table.
			TypeManager.RegisterPackages (
					new []{ "com/evsanix/datacapture/barcode/capture", "com/evsanix/datacapture/barcode/count/capture", "com/evsanix/datacapture/barcode/count/capture/list", "com/evsanix/datacapture/barcode/count/capture/map", "com/evsanix/datacapture/barcode/count/feedback", "com/evsanix/datacapture/barcode/count/ui/view", "com/evsanix/datacapture/barcode/data", "com/evsanix/datacapture/barcode/feedback", "com/evsanix/datacapture/barcode/filter/capture", "com/evsanix/datacapture/barcode/filter/ui/overlay", "com/evsanix/datacapture/barcode/selection/capture", "com/evsanix/datacapture/barcode/selection/feedback", "com/evsanix/datacapture/barcode/selection/ui/overlay", "com/evsanix/datacapture/barcode/spark/capture", "com/evsanix/datacapture/barcode/spark/feedback", "com/evsanix/datacapture/barcode/spark/ui", "com/evsanix/datacapture/barcode/tracking/capture", "com/evsanix/datacapture/barcode/tracking/data", "com/evsanix/datacapture/barcode/tracking/ui/overlay", "com/evsanix/datacapture/barcode/ui/overlay" },
					new Converter<string, Type>[] { lookup_com_evsanix_datacapture_barcode_capture_package, lookup_com_evsanix_datacapture_barcode_count_capture_package, lookup_com_evsanix_datacapture_barcode_count_capture_list_package, lookup_com_evsanix_datacapture_barcode_count_capture_map_package, lookup_com_evsanix_datacapture_barcode_count_feedback_package, lookup_com_evsanix_datacapture_barcode_count_ui_view_package, lookup_com_evsanix_datacapture_barcode_data_package, lookup_com_evsanix_datacapture_barcode_feedback_package, lookup_com_evsanix_datacapture_barcode_filter_capture_package, lookup_com_evsanix_datacapture_barcode_filter_ui_overlay_package, lookup_com_evsanix_datacapture_barcode_selection_capture_package, lookup_com_evsanix_datacapture_barcode_selection_feedback_package, lookup_com_evsanix_datacapture_barcode_selection_ui_overlay_package, lookup_com_evsanix_datacapture_barcode_spark_capture_package, lookup_com_evsanix_datacapture_barcode_spark_feedback_package, lookup_com_evsanix_datacapture_barcode_spark_ui_package, lookup_com_evsanix_datacapture_barcode_tracking_capture_package, lookup_com_evsanix_datacapture_barcode_tracking_data_package, lookup_com_evsanix_datacapture_barcode_tracking_ui_overlay_package, lookup_com_evsanix_datacapture_barcode_ui_overlay_package }
			);
		}
		
		/// <summary>
		/// Shared tail of every converter: it takes one package table and a Java class name and
		/// returns the bound managed Type. It returns null when either the table search or the
		/// reflection step finds nothing.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// The type manager turns the Java name into a managed type name using this table, or
			// gives null. For example, with the data table and ".../data/Checksum", the matching
			// entry names Evsanix.DataCapture.Barcode.Data.ChecksumInternal.
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returning early on null skips the reflection call, so a Java name with no entry
			// costs only the table search.
			if (managedType == null)
				return null;
			// Type.GetType with a name that has no assembly qualifier searches the calling
			// assembly and the core library. It gives null, not an exception, when no type there
			// has that name, so the caller sees the same null as for an unlisted Java name.
			return Type.GetType (managedType);
		}
		
		/// <summary>
		/// Converter for the top-level capture package. Its table lists the Kotlin companion
		/// objects next to their outer classes, written "$Companion" on the Java side and
		/// "/Companion" on the managed side.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_capture_package (string klass)
		{
			// Builds the table on the first call that finds the field null and reuses it
			// afterwards. If two threads arrive together, both may build an array. Each array
			// holds the same entries, so whichever one is left in the field serves later lookups
			// the same way.
			if (package_com_evsanix_datacapture_barcode_capture_mappings == null)
				package_com_evsanix_datacapture_barcode_capture_mappings = new string [] {
					"com/evsanix/datacapture/barcode/capture/BarcodeCapture:Evsanix.DataCapture.Barcode.Capture.BarcodeCapture",
					"com/evsanix/datacapture/barcode/capture/BarcodeCapture$Companion:Evsanix.DataCapture.Barcode.Capture.BarcodeCapture/Companion",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureLicenseInfo:Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureLicenseInfo",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener$DefaultImpls:Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureListenerDefaultImpls",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureProxyAdapter:Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureProxyAdapter",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession:Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureSessionProxyAdapter:Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSessionProxyAdapter",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings:Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings$Companion:Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings/Companion",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettingsProxyAdapter:Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettingsProxyAdapter",
					"com/evsanix/datacapture/barcode/capture/SymbologySettings:Evsanix.DataCapture.Barcode.Capture.SymbologySettings",
					"com/evsanix/datacapture/barcode/capture/SymbologySettingsProxyAdapter:Evsanix.DataCapture.Barcode.Capture.SymbologySettingsProxyAdapter",
				};
			// Example: the Java name "com/evsanix/datacapture/barcode/capture/BarcodeCapture" maps
			// to Evsanix.DataCapture.Barcode.Capture.BarcodeCapture. A Java name from this package
			// with no listed entry gives null.
			return Lookup (package_com_evsanix_datacapture_barcode_capture_mappings, klass);
		}

		/// <summary>
		/// Converter for the count capture package. Here "BarcodeCountListener$DefaultImpls" maps
		/// to the flat name BarcodeCountListenerDefaultImpls, unlike the companion entries, which
		/// keep a nested "/Companion" managed name.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_count_capture_package (string klass)
		{
			// Five entries, built on first use. Coordinate2d comes after the BarcodeCount names
			// because entries run in ordinal order of their Java names ('B' sorts before 'C').
			if (package_com_evsanix_datacapture_barcode_count_capture_mappings == null)
				package_com_evsanix_datacapture_barcode_count_capture_mappings = new string [] {
					"com/evsanix/datacapture/barcode/count/capture/BarcodeCount:Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount",
					"com/evsanix/datacapture/barcode/count/capture/BarcodeCountListener$DefaultImpls:Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountListenerDefaultImpls",
					"com/evsanix/datacapture/barcode/count/capture/BarcodeCountSession:Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession",
					"com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings:Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSettings",
					"com/evsanix/datacapture/barcode/count/capture/Coordinate2d:Evsanix.DataCapture.Barcode.Count.Capture.Coordinate2d",
				};
			// Passing only this package's table limits the search to count-capture classes. A name
			// from the list or map subpackage finds no entry in it.
			return Lookup (package_com_evsanix_datacapture_barcode_count_capture_mappings, klass);
		}

		/// <summary>
		/// Converter for the count capture list subpackage. All four of its Java names carry the
		/// longer ".../count/capture/list/" prefix.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_count_capture_list_package (string klass)
		{
			// Built on first use. The managed names keep the extra List segment, so
			// ".../list/TargetBarcode" maps to
			// Evsanix.DataCapture.Barcode.Count.Capture.List.TargetBarcode.
			if (package_com_evsanix_datacapture_barcode_count_capture_list_mappings == null)
				package_com_evsanix_datacapture_barcode_count_capture_list_mappings = new string [] {
					"com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList:Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureList",
					"com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener$DefaultImpls:Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureListListenerDefaultImpls",
					"com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession:Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureListSession",
					"com/evsanix/datacapture/barcode/count/capture/list/TargetBarcode:Evsanix.DataCapture.Barcode.Count.Capture.List.TargetBarcode",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_count_capture_list_mappings, klass);
		}

		/// <summary>
		/// Converter for the map subpackage. Its table has a single entry, so any Java name other
		/// than ".../map/BarcodeSpatialGrid" finds no match.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_count_capture_map_package (string klass)
		{
			// Even this one-entry table follows the same null-check-then-build step, so the field
			// is non-null after the first call.
			if (package_com_evsanix_datacapture_barcode_count_capture_map_mappings == null)
				package_com_evsanix_datacapture_barcode_count_capture_map_mappings = new string [] {
					"com/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid:Evsanix.DataCapture.Barcode.Count.Capture.Map.BarcodeSpatialGrid",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_count_capture_map_mappings, klass);
		}

		/// <summary>
		/// Converter for the count feedback package: a one-entry table that maps
		/// BarcodeCountFeedback to a managed class with the same simple name.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_count_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_count_feedback_mappings == null)
				package_com_evsanix_datacapture_barcode_count_feedback_mappings = new string [] {
					"com/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback:Evsanix.DataCapture.Barcode.Count.Feedback.BarcodeCountFeedback",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_count_feedback_mappings, klass);
		}

		/// <summary>
		/// Converter for the count UI view package. Its six entries include two listener
		/// DefaultImpls helpers, each flattened into a single managed class name.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_count_ui_view_package (string klass)
		{
			// Built on first use. The Java path keeps its view segment, but the managed side drops
			// it: ".../count/ui/view/BarcodeCountView" maps to
			// Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView. The two sides of a mapping
			// need not mirror each other's paths.
			if (package_com_evsanix_datacapture_barcode_count_ui_view_mappings == null)
				package_com_evsanix_datacapture_barcode_count_ui_view_mappings = new string [] {
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarDefaults:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountToolbarDefaults",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountToolbarSettings",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener$DefaultImpls:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewListenerDefaultImpls",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyle",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener$DefaultImpls:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewUiListenerDefaultImpls",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_count_ui_view_mappings, klass);
		}

		/// <summary>
		/// Converter for the data package, the second-largest table, with eighteen entries. Several
		/// Java names map to managed types with an Internal suffix, so the managed simple name
		/// cannot always be derived from the Java one.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_data_package (string klass)
		{
			// Built on first use. For example, ".../data/CompositeType" maps to
			// CompositeTypeInternal, while ".../data/CompositeTypeDescription" keeps its name;
			// each is its own entry.
			if (package_com_evsanix_datacapture_barcode_data_mappings == null)
				package_com_evsanix_datacapture_barcode_data_mappings = new string [] {
					"com/evsanix/datacapture/barcode/data/Barcode:Evsanix.DataCapture.Barcode.Data.Barcode",
					"com/evsanix/datacapture/barcode/data/BarcodeProxyAdapter:Evsanix.DataCapture.Barcode.Data.BarcodeProxyAdapter",
					"com/evsanix/datacapture/barcode/data/Checksum:Evsanix.DataCapture.Barcode.Data.ChecksumInternal",
					"com/evsanix/datacapture/barcode/data/CompositeFlag:Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal",
					"com/evsanix/datacapture/barcode/data/CompositeType:Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal",
					"com/evsanix/datacapture/barcode/data/CompositeTypeDescription:Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription",
					"com/evsanix/datacapture/barcode/data/CompositeTypeDescription$Companion:Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription/Companion",
					"com/evsanix/datacapture/barcode/data/CompositeTypeDescriptionProxyAdapter:Evsanix.DataCapture.Barcode.Data.CompositeTypeDescriptionProxyAdapter",
					"com/evsanix/datacapture/barcode/data/Ean13UpcaClassification:Evsanix.DataCapture.Barcode.Data.Ean13UpcaClassification",
					"com/evsanix/datacapture/barcode/data/Ean13UpcaClassification$Companion:Evsanix.DataCapture.Barcode.Data.Ean13UpcaClassification/Companion",
					"com/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode:Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode",
					"com/evsanix/datacapture/barcode/data/LocalizedOnlyBarcodeProxyAdapter:Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcodeProxyAdapter",
					"com/evsanix/datacapture/barcode/data/StructuredAppendData:Evsanix.DataCapture.Barcode.Data.StructuredAppendData",
					"com/evsanix/datacapture/barcode/data/StructuredAppendDataProxyAdapter:Evsanix.DataCapture.Barcode.Data.StructuredAppendDataProxyAdapter",
					"com/evsanix/datacapture/barcode/data/Symbology:Evsanix.DataCapture.Barcode.Data.Symbology",
					"com/evsanix/datacapture/barcode/data/SymbologyDescription:Evsanix.DataCapture.Barcode.Data.SymbologyDescription",
					"com/evsanix/datacapture/barcode/data/SymbologyDescription$Companion:Evsanix.DataCapture.Barcode.Data.SymbologyDescription/Companion",
					"com/evsanix/datacapture/barcode/data/SymbologyDescriptionProxyAdapter:Evsanix.DataCapture.Barcode.Data.SymbologyDescriptionProxyAdapter",
				};
			// A Java name from this package that is absent from the eighteen entries, such as a
			// Java class with no binding, resolves to null.
			return Lookup (package_com_evsanix_datacapture_barcode_data_mappings, klass);
		}

		/// <summary>
		/// Converter for the shared feedback package, which holds the capture feedback class and
		/// its Kotlin companion.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_feedback_mappings == null)
				package_com_evsanix_datacapture_barcode_feedback_mappings = new string [] {
					"com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback:Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback",
					"com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback$Companion:Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback/Companion",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_feedback_mappings, klass);
		}

		/// <summary>
		/// Converter for the filter capture package. Its single entry is BarcodeFilterSettings.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_filter_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_filter_capture_mappings == null)
				package_com_evsanix_datacapture_barcode_filter_capture_mappings = new string [] {
					"com/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings:Evsanix.DataCapture.Barcode.Filter.Capture.BarcodeFilterSettings",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_filter_capture_mappings, klass);
		}

		/// <summary>
		/// Converter for the filter UI overlay package, which maps into the managed namespace
		/// Evsanix.DataCapture.Barcode.Filter.UI.Overlay.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_filter_ui_overlay_package (string klass)
		{
			// Built on first use. The "Kt" suffix on BarcodeFilterHighlightTypeExtensionKt marks
			// the Kotlin class that holds a source file's top-level declarations, and the managed
			// side keeps the same name.
			if (package_com_evsanix_datacapture_barcode_filter_ui_overlay_mappings == null)
				package_com_evsanix_datacapture_barcode_filter_ui_overlay_mappings = new string [] {
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightSettings",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettingsBrush:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightSettingsBrush",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightType",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightTypeExtensionKt:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.BarcodeFilterHighlightTypeExtensionKt",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_filter_ui_overlay_mappings, klass);
		}

		/// <summary>
		/// Converter for the selection capture package, the largest table here at twenty-one
		/// entries. It covers settings, strategies, behaviours with their serializers, and listener
		/// adapters.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_selection_capture_package (string klass)
		{
			// Built on first use. Each serializer entry sits directly after the type it names, as
			// with BarcodeSelectionAimerBehavior then BarcodeSelectionAimerBehaviorSerializer,
			// because that is where it falls in ordinal order.
			if (package_com_evsanix_datacapture_barcode_selection_capture_mappings == null)
				package_com_evsanix_datacapture_barcode_selection_capture_mappings = new string [] {
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelection:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelection$Companion:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection/Companion",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionAimerBehavior",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehaviorSerializer:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionAimerBehaviorSerializer",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerSelection:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionAimerSelection",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerSelectionKt:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionAimerSelectionKt",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAutoSelectionStrategy:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionAutoSelectionStrategy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProviderReversedAdapter:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionBrushProviderReversedAdapter",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionFreezeBehavior",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehaviorSerializer:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionFreezeBehaviorSerializer",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionLicenseInfo:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionLicenseInfo",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener$DefaultImpls:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionListenerDefaultImpls",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListenerReversedAdapter:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionListenerReversedAdapter",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionManualSelectionStrategy:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionManualSelectionStrategy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSettings",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings$Companion:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSettings/Companion",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehaviorSerializer:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehaviorSerializer",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapSelection:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapSelection",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapSelectionKt:Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapSelectionKt",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_selection_capture_mappings, klass);
		}

		/// <summary>
		/// Converter for the selection feedback package: the feedback class and its companion.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_selection_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_selection_feedback_mappings == null)
				package_com_evsanix_datacapture_barcode_selection_feedback_mappings = new string [] {
					"com/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback:Evsanix.DataCapture.Barcode.Selection.Feedback.BarcodeSelectionFeedback",
					"com/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback$Companion:Evsanix.DataCapture.Barcode.Selection.Feedback.BarcodeSelectionFeedback/Companion",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_selection_feedback_mappings, klass);
		}

		/// <summary>
		/// Converter for the selection UI overlay package. Its companion entry keeps the nested
		/// form, BarcodeSelectionBasicOverlay/Companion, on the managed side.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_selection_ui_overlay_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_selection_ui_overlay_mappings == null)
				package_com_evsanix_datacapture_barcode_selection_ui_overlay_mappings = new string [] {
					"com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay:Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlay",
					"com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay$Companion:Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlay/Companion",
					"com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle:Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_selection_ui_overlay_mappings, klass);
		}

		/// <summary>
		/// Converter for the spark capture package. SparkScanSession and SparkScanSessionImpl are
		/// separate entries, so each Java class resolves to its own managed type.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_spark_capture_package (string klass)
		{
			// Built on first use. The two DefaultImpls entries, for SparkScanListener and
			// SparkScanViewUiListener, are flattened into single managed names.
			if (package_com_evsanix_datacapture_barcode_spark_capture_mappings == null)
				package_com_evsanix_datacapture_barcode_spark_capture_mappings = new string [] {
					"com/evsanix/datacapture/barcode/spark/capture/SparkScan:Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo:Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanLicenseInfo",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanListener$DefaultImpls:Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanListenerDefaultImpls",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanSession:Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSession",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanSessionImpl:Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSessionImpl",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanSettings:Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanSettings",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanViewDefaults:Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanViewDefaults",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener$DefaultImpls:Evsanix.DataCapture.Barcode.Spark.Capture.SparkScanViewUiListenerDefaultImpls",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_spark_capture_mappings, klass);
		}

		/// <summary>
		/// Converter for the spark feedback package. Java "SparkScanViewFeedback" maps to
		/// SparkScanViewFeedbackInternal, and its nested "$Error" and "$Success" classes map to
		/// nested types under that Internal name.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_spark_feedback_package (string klass)
		{
			// Built on first use. Each nested entry repeats the renamed outer type in full, e.g.
			// ".../SparkScanViewFeedback$Error" maps to "...SparkScanViewFeedbackInternal/Error".
			if (package_com_evsanix_datacapture_barcode_spark_feedback_mappings == null)
				package_com_evsanix_datacapture_barcode_spark_feedback_mappings = new string [] {
					"com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback:Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanFeedback",
					"com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback:Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanViewFeedbackInternal",
					"com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Error:Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanViewFeedbackInternal/Error",
					"com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Success:Evsanix.DataCapture.Barcode.Spark.Feedback.SparkScanViewFeedbackInternal/Success",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_spark_feedback_mappings, klass);
		}

		/// <summary>
		/// Converter for the spark UI package, with nine entries. Three are nested Java classes:
		/// Default and Target under SparkScanScanningMode, and Companion under
		/// SparkScanViewSettings.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_spark_ui_package (string klass)
		{
			// Built on first use. SparkScanScanningMode and SparkScanViewSettings both map to
			// managed names ending in Internal, and their nested entries follow that renaming.
			if (package_com_evsanix_datacapture_barcode_spark_ui_mappings == null)
				package_com_evsanix_datacapture_barcode_spark_ui_mappings = new string [] {
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanCoordinatorLayout:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanCoordinatorLayout",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehavior",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal/Default",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal/Target",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanView:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewHandMode",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSettingsInternal",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings$Companion:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSettingsInternal/Companion",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_spark_ui_mappings, klass);
		}

		/// <summary>
		/// Converter for the tracking capture package, with eleven entries. It includes a class
		/// nested in a Kotlin file class, "BarcodeTrackingSettingsKt$WhenMappings", mapped to a
		/// nested managed type under BarcodeTrackingSettingsKt.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_tracking_capture_package (string klass)
		{
			// Built on first use. "BarcodeTrackingSettings$Companion" sorts before
			// "BarcodeTrackingSettingsKt" because '$' has a lower character code than 'K'.
			if (package_com_evsanix_datacapture_barcode_tracking_capture_mappings == null)
				package_com_evsanix_datacapture_barcode_tracking_capture_mappings = new string [] {
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking$Companion:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking/Companion",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingLicenseInfo:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingLicenseInfo",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener$DefaultImpls:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingListenerDefaultImpls",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListenerReversedAdapter:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingListenerReversedAdapter",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingScenario",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSession",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSettings",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings$Companion:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSettings/Companion",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettingsKt:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSettingsKt",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettingsKt$WhenMappings:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSettingsKt/WhenMappings",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_tracking_capture_mappings, klass);
		}

		/// <summary>
		/// Converter for the tracking data package. Its only entry maps TrackedBarcode, so any
		/// other Java name finds no entry.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_tracking_data_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_tracking_data_mappings == null)
				package_com_evsanix_datacapture_barcode_tracking_data_mappings = new string [] {
					"com/evsanix/datacapture/barcode/tracking/data/TrackedBarcode:Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_tracking_data_mappings, klass);
		}

		/// <summary>
		/// Converter for the tracking UI overlay package. It holds the advanced and basic overlays,
		/// plus the basic overlay's companion, listener helpers, style, style serializer and
		/// deserializer, and style utility file class.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_tracking_ui_overlay_package (string klass)
		{
			// Built on first use. "...BasicOverlay$Companion" comes before
			// "...BasicOverlayListener$DefaultImpls" because '$' sorts below 'L'.
			if (package_com_evsanix_datacapture_barcode_tracking_ui_overlay_mappings == null)
				package_com_evsanix_datacapture_barcode_tracking_ui_overlay_mappings = new string [] {
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay$Companion:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay/Companion",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener$DefaultImpls:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayListenerDefaultImpls",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListenerReversedAdapter:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayListenerReversedAdapter",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyleDeserializer:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyleDeserializer",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyleSerializer:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyleSerializer",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyleUtilsKt:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyleUtilsKt",
				};
			return Lookup (package_com_evsanix_datacapture_barcode_tracking_ui_overlay_mappings, klass);
		}

		/// <summary>
		/// Converter for the general barcode capture overlay package, which sits at index 19, the
		/// last position in both arrays passed by RegisterPackages.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_barcode_ui_overlay_package (string klass)
		{
			// Built on first use, with six entries: the capture overlay, its companion, its style,
			// the style's serializer and deserializer, and the style utility file class.
			if (package_com_evsanix_datacapture_barcode_ui_overlay_mappings == null)
				package_com_evsanix_datacapture_barcode_ui_overlay_mappings = new string [] {
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay:Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlay",
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay$Companion:Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlay/Companion",
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle:Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyle",
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleDeserializer:Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyleDeserializer",
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleSerializer:Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyleSerializer",
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleUtilsKt:Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlayStyleUtilsKt",
				};
			// The Java name arrives unchanged as klass and is searched only in this package's six
			// entries. The result, a Type or null, goes straight back to whoever invoked the
			// delegate.
			return Lookup (package_com_evsanix_datacapture_barcode_ui_overlay_mappings, klass);
		}
	}
}
