/*
 * Represents one decoded barcode held by the Java library. Every property is read through a JNI
 * call on the wrapped Java object rather than from stored managed fields. Most accessors map
 * directly onto a Java getter. A few Java getters are kept internal and reached through the public
 * properties at the top of the class, which rename the boolean flags and convert the composite
 * flag and raw byte arrays into managed forms. Nothing is cached, so each read repeats its JNI
 * call and builds a new managed result; a value used many times is best read once into a local.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Evsanix.DataCapture.Barcode.Additions;
using Evsanix.DataCapture.Core.Common.Buffer;

namespace Evsanix.DataCapture.Barcode.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/Barcode", DoNotGenerateAcw=true)]
	public sealed class Barcode : global::Java.Lang.Object {
		/// <summary>
		/// Public names for the internal isColorInverted binding (and, below, isGs1DataCarrier), so
		/// callers see plain boolean properties.
		/// </summary>
		public bool ColorInverted {
			get => IsColorInvertedInternal;
		}
		public bool Gs1DataCarrier {
			get => IsGs1DataCarrierInternal;
		}
		/// <summary>
		/// Fetches the Java CompositeFlag object, then converts it with the GetCompositeFlag
		/// extension from the Additions namespace. Each read repeats both the JNI call and the
		/// conversion.
		/// </summary>
		public CompositeFlag CompositeFlag {
			get => CompositeFlagInternal().GetCompositeFlag();
		}
		/// <summary>
		/// Each read calls getRawData again and returns a new managed byte[] built from the Java
		/// array. Two reads therefore give two distinct array objects.
		/// </summary>
		public byte[] RawData {
			get => GetRawDataInternal();
		}
		/// <summary>
		/// Same pattern as RawData, applied to the bytes of the composite part.
		/// </summary>
		public byte[] CompositeRawData {
			get => GetCompositeRawDataInternal();
		}
		/// <summary>
		/// Shared by all Barcode instances. It binds the Java class and resolves each method id
		/// used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/Barcode", typeof (Barcode));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared members so the base class resolves calls against this class binding.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's own Java class and managed type to the Java.Lang.Object base as
		/// its dispatch reference point.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java barcode. There is no public constructor, so
		/// managed code receives Barcode objects only from Java.
		/// </summary>
		internal Barcode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='getAddOnData' and count(parameter)=0]"
		[Register ("getAddOnData", "()Ljava/lang/String;", "")]
		public unsafe string AddOnData {
			get {
				const string __id = "getAddOnData.()Ljava/lang/String;";
				try {
					// getAddOnData returns a Java String. GetString converts it and, with
					// TransferLocalRef, releases the local reference afterwards.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='getCompositeData' and count(parameter)=0]"
		[Register ("getCompositeData", "()Ljava/lang/String;", "")]
		public unsafe string CompositeData {
			get {
				const string __id = "getCompositeData.()Ljava/lang/String;";
				try {
					// Same string conversion as AddOnData, for the composite part's data.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()Ljava/lang/String;", "")]
		public unsafe string Data {
			get {
				const string __id = "getData.()Ljava/lang/String;";
				try {
					// Same string conversion for the main decoded data.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='getEncodingRanges' and count(parameter)=0]"
		[Register ("getEncodingRanges", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.Common.Buffer.EncodingRange> EncodingRanges {
			get {
				const string __id = "getEncodingRanges.()Ljava/util/List;";
				try {
					// Wraps the returned java.util.List in a JavaList of EncodingRange peers.
					// Ownership of the local reference passes to that list.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Core.Common.Buffer.EncodingRange>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='getFrameId' and count(parameter)=0]"
		[Register ("getFrameId", "()I", "")]
		public unsafe int FrameId {
			get {
				const string __id = "getFrameId.()I";
				try {
					// The frame id comes back as a JNI int (I), so there is no reference to
					// release.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='isColorInverted' and count(parameter)=0]"
		[Register ("isColorInverted", "()Z", "")]
		internal unsafe bool IsColorInvertedInternal {
			get {
				const string __id = "isColorInverted.()Z";
				try {
					// Internal and read only through ColorInverted. It returns the JNI boolean
					// unchanged.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='isGs1DataCarrier' and count(parameter)=0]"
		[Register ("isGs1DataCarrier", "()Z", "")]
		internal unsafe bool IsGs1DataCarrierInternal {
			get {
				const string __id = "isGs1DataCarrier.()Z";
				try {
					// Internal and read only through Gs1DataCarrier.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='isStructuredAppend' and count(parameter)=0]"
		[Register ("isStructuredAppend", "()Z", "")]
		public unsafe bool IsStructuredAppend {
			get {
				const string __id = "isStructuredAppend.()Z";
				try {
					// This boolean is exposed publicly under its Java name, unlike the two flags
					// above.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='getLocation' and count(parameter)=0]"
		[Register ("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral Location {
			get {
				const string __id = "getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
				try {
					// Wraps the returned Quadrilateral as a managed peer that owns the local
					// reference.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='getStructuredAppendData' and count(parameter)=0]"
		[Register ("getStructuredAppendData", "()Lcom/evsanix/datacapture/barcode/data/StructuredAppendData;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Data.StructuredAppendData StructuredAppendData {
			get {
				const string __id = "getStructuredAppendData.()Lcom/evsanix/datacapture/barcode/data/StructuredAppendData;";
				try {
					// Wraps the returned StructuredAppendData object as a managed peer that owns
					// the local reference.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.StructuredAppendData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='getSymbolCount' and count(parameter)=0]"
		[Register ("getSymbolCount", "()I", "")]
		public unsafe int SymbolCount {
			get {
				const string __id = "getSymbolCount.()I";
				try {
					// Returned as a JNI int with no further conversion.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='getSymbology' and count(parameter)=0]"
		[Register ("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology Symbology {
			get {
				const string __id = "getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;";
				try {
					// Same symbology lookup as on the settings adapter, here read from the decoded
					// barcode.
					JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='getCompositeFlag' and count(parameter)=0]"
		[Register ("getCompositeFlag", "()Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
		internal unsafe CompositeFlagInternal CompositeFlagInternal ()
		{
			const string __id = "getCompositeFlag.()Lcom/evsanix/datacapture/barcode/data/CompositeFlag;";
			try {
				// Internal because it returns the Java CompositeFlag peer as is. The public
				// CompositeFlag property converts it before callers see it.
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<CompositeFlagInternal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='getCompositeRawData' and count(parameter)=0]"
		[Register ("getCompositeRawData", "()[B", "")]
		internal unsafe byte[] GetCompositeRawDataInternal ()
		{
			const string __id = "getCompositeRawData.()[B";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetArray reads the Java byte[] behind the handle into a managed array. The cast
				// is needed because GetArray returns a general Array for the element type it is
				// given.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='getRawData' and count(parameter)=0]"
		[Register ("getRawData", "()[B", "")]
		internal unsafe byte[] GetRawDataInternal ()
		{
			const string __id = "getRawData.()[B";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Backs RawData. The conversion matches the composite variant; only the Java
				// method called differs.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Barcode']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returns the Java object's JSON text as a managed string and releases the local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
