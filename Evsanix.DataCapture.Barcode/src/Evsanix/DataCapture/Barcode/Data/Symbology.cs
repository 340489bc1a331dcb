/*
 * Exposes a Java enum of barcode symbologies to C#: each static property reads one enum constant
 * from the Java class and wraps it as a managed Symbology. ValueOf and Values call the enum's own
 * static valueOf and values methods. All Java access goes through the static _members object,
 * which pairs the Java class name with this managed type and supplies class_ref, the class handle
 * every field lookup uses. Each property caches its JNI field ID in its own static IntPtr on first
 * use, but fetches the constant itself on every read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/Symbology", DoNotGenerateAcw=true)]
	public sealed class Symbology : global::Java.Lang.Enum {


		/// <summary>
		/// Cached JNI field ID for AZTEC. IntPtr.Zero means no lookup has happened yet; the getter
		/// replaces it on the first read and keeps it from then on.
		/// </summary>
		static IntPtr AZTEC_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='AZTEC']"
		[Register ("AZTEC")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Aztec {
			get {
				// While the ID is still zero, GetStaticFieldID resolves the field by name and type
				// descriptor on class_ref. Example: the first read of Aztec finds zero and does
				// the lookup; the second read finds the stored nonzero ID and goes straight to the
				// field read.
				if (AZTEC_jfieldId == IntPtr.Zero)
					AZTEC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AZTEC", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				// The field value itself is not cached: every call reads it again and receives a
				// JNI local reference, which the next line hands on.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AZTEC_jfieldId);
				// TransferLocalRef gives that local reference to the wrapper machinery, which
				// releases it, so this getter must not delete it. A zero handle gives null instead
				// of a wrapper.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant below repeats the AZTEC pattern with its own cache field. When copying a
		/// block, the cache field and the Java name string must change together, or one property
		/// would read or cache another constant's field.
		/// </summary>
		static IntPtr CODABAR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='CODABAR']"
		[Register ("CODABAR")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Codabar {
			get {
				if (CODABAR_jfieldId == IntPtr.Zero)
					CODABAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CODABAR", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				// GetStaticObjectField takes the class handle and no instance, since enum
				// constants are static fields of the enum class.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CODABAR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CODE11_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='CODE11']"
		[Register ("CODE11")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Code11 {
			// The Register attribute names the Java field CODE11 in the binding metadata, but the
			// string passed to GetStaticFieldID is what selects the field at runtime; the C# name
			// Code11 plays no part in the lookup.
			get {
				if (CODE11_jfieldId == IntPtr.Zero)
					CODE11_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CODE11", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CODE11_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CODE128_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='CODE128']"
		[Register ("CODE128")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Code128 {
			get {
				// The descriptor states that the field holds an object of the Symbology class
				// itself, which is how Java stores enum constants. A name or descriptor that does
				// not match the loaded class makes the lookup fail.
				if (CODE128_jfieldId == IntPtr.Zero)
					CODE128_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CODE128", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CODE128_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CODE25_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='CODE25']"
		[Register ("CODE25")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Code25 {
			get {
				if (CODE25_jfieldId == IntPtr.Zero)
					CODE25_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CODE25", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				// Example: reading Code25 twice costs one GetStaticFieldID call in total but two
				// GetStaticObjectField calls, because only the ID is cached.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CODE25_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CODE32_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='CODE32']"
		[Register ("CODE32")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Code32 {
			get {
				// class_ref comes from _members, so the lookup runs against the Symbology Java
				// class rather than the base Enum class.
				if (CODE32_jfieldId == IntPtr.Zero)
					CODE32_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CODE32", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CODE32_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CODE39_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='CODE39']"
		[Register ("CODE39")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Code39 {
			get {
				if (CODE39_jfieldId == IntPtr.Zero)
					CODE39_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CODE39", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CODE39_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Under the JNI rules a field ID stays valid while its class is loaded, which lets one
		/// static cache of it be reused across calls and threads.
		/// </summary>
		static IntPtr CODE93_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='CODE93']"
		[Register ("CODE93")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Code93 {
			get {
				if (CODE93_jfieldId == IntPtr.Zero)
					CODE93_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CODE93", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CODE93_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache fields take C#'s default private access, so nothing outside these getters can
		/// reset one to zero or store a different ID.
		/// </summary>
		static IntPtr DATA_MATRIX_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='DATA_MATRIX']"
		[Register ("DATA_MATRIX")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology DataMatrix {
			get {
				if (DATA_MATRIX_jfieldId == IntPtr.Zero)
					DATA_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA_MATRIX", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DATA_MATRIX_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DOT_CODE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='DOT_CODE']"
		[Register ("DOT_CODE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology DotCode {
			get {
				// Nothing here catches exceptions. If the lookup throws, the assignment never
				// happens and the cache stays zero, so the next read of DotCode tries the lookup
				// again.
				if (DOT_CODE_jfieldId == IntPtr.Zero)
					DOT_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOT_CODE", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DOT_CODE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EAN13_UPCA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='EAN13_UPCA']"
		[Register ("EAN13_UPCA")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Ean13Upca {
			get {
				if (EAN13_UPCA_jfieldId == IntPtr.Zero)
					EAN13_UPCA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN13_UPCA", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN13_UPCA_jfieldId);
				// The generic argument fixes the wrapper type and matches the Symbology class
				// named in the descriptor, so the Java object and its managed wrapper agree on
				// type.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EAN8_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='EAN8']"
		[Register ("EAN8")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Ean8 {
			// There is no setter because Java enum constants are final static fields; the property
			// can only read.
			get {
				if (EAN8_jfieldId == IntPtr.Zero)
					EAN8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAN8", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EAN8_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gs1Databar, Gs1DatabarExpanded and Gs1DatabarLimited are separate Java fields with
		/// separate caches; reading one does not resolve the IDs of the others.
		/// </summary>
		static IntPtr GS1_DATABAR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='GS1_DATABAR']"
		[Register ("GS1_DATABAR")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Gs1Databar {
			get {
				if (GS1_DATABAR_jfieldId == IntPtr.Zero)
					GS1_DATABAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1_DATABAR", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1_DATABAR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GS1_DATABAR_EXPANDED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='GS1_DATABAR_EXPANDED']"
		[Register ("GS1_DATABAR_EXPANDED")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Gs1DatabarExpanded {
			get {
				if (GS1_DATABAR_EXPANDED_jfieldId == IntPtr.Zero)
					GS1_DATABAR_EXPANDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1_DATABAR_EXPANDED", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1_DATABAR_EXPANDED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GS1_DATABAR_LIMITED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='GS1_DATABAR_LIMITED']"
		[Register ("GS1_DATABAR_LIMITED")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Gs1DatabarLimited {
			get {
				if (GS1_DATABAR_LIMITED_jfieldId == IntPtr.Zero)
					GS1_DATABAR_LIMITED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GS1_DATABAR_LIMITED", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GS1_DATABAR_LIMITED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr IATA_TWO_OF_FIVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='IATA_TWO_OF_FIVE']"
		[Register ("IATA_TWO_OF_FIVE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology IataTwoOfFive {
			get {
				if (IATA_TWO_OF_FIVE_jfieldId == IntPtr.Zero)
					IATA_TWO_OF_FIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IATA_TWO_OF_FIVE", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IATA_TWO_OF_FIVE_jfieldId);
				// Handing each local reference over at once keeps repeated reads, such as a loop
				// touching many constants, from piling up JNI local references.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INTERLEAVED_TWO_OF_FIVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='INTERLEAVED_TWO_OF_FIVE']"
		[Register ("INTERLEAVED_TWO_OF_FIVE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology InterleavedTwoOfFive {
			get {
				if (INTERLEAVED_TWO_OF_FIVE_jfieldId == IntPtr.Zero)
					INTERLEAVED_TWO_OF_FIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERLEAVED_TWO_OF_FIVE", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INTERLEAVED_TWO_OF_FIVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr KIX_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='KIX']"
		[Register ("KIX")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Kix {
			get {
				if (KIX_jfieldId == IntPtr.Zero)
					KIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KIX", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, KIX_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Names such as LAPA4SC are used exactly as the Java class spells them; the C# property
		/// name differs only in casing.
		/// </summary>
		static IntPtr LAPA4SC_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='LAPA4SC']"
		[Register ("LAPA4SC")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Lapa4sc {
			get {
				if (LAPA4SC_jfieldId == IntPtr.Zero)
					LAPA4SC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAPA4SC", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LAPA4SC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MATRIX_TWO_OF_FIVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='MATRIX_TWO_OF_FIVE']"
		[Register ("MATRIX_TWO_OF_FIVE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology MatrixTwoOfFive {
			get {
				if (MATRIX_TWO_OF_FIVE_jfieldId == IntPtr.Zero)
					MATRIX_TWO_OF_FIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MATRIX_TWO_OF_FIVE", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MATRIX_TWO_OF_FIVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MAXI_CODE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='MAXI_CODE']"
		[Register ("MAXI_CODE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology MaxiCode {
			// These properties give named access to one constant each. Values returns every
			// constant in one JNI call instead of one field read per property.
			get {
				if (MAXI_CODE_jfieldId == IntPtr.Zero)
					MAXI_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAXI_CODE", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MAXI_CODE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MICRO_PDF417_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='MICRO_PDF417']"
		[Register ("MICRO_PDF417")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology MicroPdf417 {
			get {
				if (MICRO_PDF417_jfieldId == IntPtr.Zero)
					MICRO_PDF417_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MICRO_PDF417", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MICRO_PDF417_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MICRO_QR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='MICRO_QR']"
		[Register ("MICRO_QR")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology MicroQr {
			get {
				if (MICRO_QR_jfieldId == IntPtr.Zero)
					MICRO_QR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MICRO_QR", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MICRO_QR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MSI_PLESSEY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='MSI_PLESSEY']"
		[Register ("MSI_PLESSEY")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology MsiPlessey {
			get {
				if (MSI_PLESSEY_jfieldId == IntPtr.Zero)
					MSI_PLESSEY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MSI_PLESSEY", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MSI_PLESSEY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The descriptor is the same for every constant in this class, so only the name argument
		/// tells Pdf417 apart from MicroPdf417.
		/// </summary>
		static IntPtr PDF417_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='PDF417']"
		[Register ("PDF417")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Pdf417 {
			get {
				if (PDF417_jfieldId == IntPtr.Zero)
					PDF417_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PDF417", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PDF417_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr QR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='QR']"
		[Register ("QR")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Qr {
			// The constant read here is the one ValueOf ("QR") returns, because Java's enum
			// valueOf finds a constant by its declared field name.
			get {
				if (QR_jfieldId == IntPtr.Zero)
					QR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "QR", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, QR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RM4SCC_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='RM4SCC']"
		[Register ("RM4SCC")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Rm4scc {
			get {
				if (RM4SCC_jfieldId == IntPtr.Zero)
					RM4SCC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RM4SCC", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RM4SCC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI failures during the lookup or the field read reach whoever read the property;
		/// nothing in the getter catches or converts them.
		/// </summary>
		static IntPtr UPCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='UPCE']"
		[Register ("UPCE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Upce {
			get {
				if (UPCE_jfieldId == IntPtr.Zero)
					UPCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UPCE", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UPCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A Java constant with no property block of this form has no named accessor in C#. Values
		/// still returns it, because the Java side builds that array.
		/// </summary>
		static IntPtr USPS_INTELLIGENT_MAIL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/field[@name='USPS_INTELLIGENT_MAIL']"
		[Register ("USPS_INTELLIGENT_MAIL")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology UspsIntelligentMail {
			get {
				if (USPS_INTELLIGENT_MAIL_jfieldId == IntPtr.Zero)
					USPS_INTELLIGENT_MAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USPS_INTELLIGENT_MAIL", "Lcom/evsanix/datacapture/barcode/data/Symbology;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, USPS_INTELLIGENT_MAIL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with this class's own Java class handle from _members.
		/// Every static field lookup above passes it as the class, so it has to name Symbology and
		/// not java.lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's _members lets inherited wrapper code resolve members against the
		/// Symbology Java class instead of its base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base wrapper. Both come from _members, so they always name the same pair.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Evaluated on every access and reads the same handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// Wraps an existing Java reference, and transfer tells whether the new wrapper takes
		/// ownership of it. GetObject uses this form when it needs a new Symbology wrapper for a
		/// handle.
		/// </summary>
		internal Symbology (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
		internal static unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology ValueOf (string name)
		{
			// NewString creates a Java string as a local reference. The finally block deletes it
			// whether valueOf returns or throws, so no local reference is left behind.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack slot holds the single String argument; stackalloc memory lasts until
				// this method returns, which covers the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The key joins the method name to its JNI signature, and _members uses it to find
				// and cache the static method ID. A name with no matching constant makes Java's
				// valueOf throw IllegalArgumentException, which reaches the caller as an exception
				// rather than a null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Symbology;", __args);
				// As in the property getters, the returned local reference is transferred to the
				// Symbology wrapper.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Symbology']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
		internal static unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology[] Values ()
		{
			// Uses the same name-plus-signature key form as ValueOf.
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/data/Symbology;";
			// Null arguments suit the parameterless values(); Java returns a new array holding
			// every constant in declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed Symbology[] with one wrapper per element and takes over
			// the array's local reference. The cast is needed because GetArray returns a general
			// Array.
			return (global::Evsanix.DataCapture.Barcode.Data.Symbology[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Data.Symbology));
		}

		/// <summary>
		/// Static fields are initialized before any member of the class runs, so the getters above
		/// may use _members even though it is declared last. It pairs the JNI class name with the
		/// managed type for every lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/Symbology", typeof (Symbology));
	}
}
