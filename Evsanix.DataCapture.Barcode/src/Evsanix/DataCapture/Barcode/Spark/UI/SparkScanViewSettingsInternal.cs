/*
 * Wraps a Java scan-view settings class so .NET code on Android can create it and read or change
 * its eleven values through JNI. Every member goes through the shared static _members table. That
 * table finds Java methods by a "name.signature" string and calls them nonvirtually on the Java
 * object behind this wrapper's Handle. Constructors build the Java object in three ordered steps:
 * start creation, attach the new handle, then finish creation. Object arguments travel as raw
 * handles, with null sent as a zero handle, and each wrapper is kept alive until its call returns.
 * The componentN methods, Copy and the nested Companion follow Kotlin's data-class and
 * companion-object layout.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI {
	/// <summary>
	/// Register ties this managed type to the named Java class, and DoNotGenerateAcw asks that no
	/// Java-callable wrapper be produced for it, because the Java class already exists on that
	/// side.
	/// </summary>
	[Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings", DoNotGenerateAcw=true)]
	internal sealed class SparkScanViewSettingsInternal : Java.Lang.Object {
		/// <summary>
		/// Raw JNI class reference, read from _members. The new modifier hides the base class's own
		/// class_ref, so a lookup through this type resolves to the settings class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the same _members table that every JNI call in this class goes
		/// through.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets may not use this, but JniPeerMembers is referred to by this type and is expected to exist.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type of this
		/// wrapper. Both come from _members, so they stay consistent with class_ref.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is SparkScanViewSettingsInternal as given
		/// in the field's initializer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets may not use this, but JniPeerMembers is referred to by this type and is expected to exist.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object, and transfer says
		/// whether this wrapper takes over releasing that reference. The runtime looks for this
		/// (IntPtr, JniHandleOwnership) shape when it must wrap a reference it receives from Java.
		/// </summary>
		internal SparkScanViewSettingsInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table for the whole class. It pairs the JNI class name with this managed type, and
		/// every call below looks up its Java method through it by a "name.signature" string. A
		/// mistyped signature surfaces only when the call that uses it runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings", typeof (SparkScanViewSettingsInternal));


		// Metadata.xml XPath constructor reference: path="/package/class[@name='SparkScanViewSettings']/constructor[@name='SparkScanViewSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SparkScanViewSettingsInternal () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means this wrapper is already bound to a Java object, so
			// construction ends without creating another one.
			if (Handle != IntPtr.Zero)
				return;

			// Creation has three steps. StartCreateInstance yields the new Java reference,
			// SetHandle binds it to this wrapper, and FinishCreateInstance completes construction
			// using this wrapper. The order matters because the last step works through the handle
			// that SetHandle has just set.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper take over the JNI local reference returned by
			// StartCreateInstance, so nothing else may release it afterwards.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// A null argument pointer matches the empty "()V" signature.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			
		}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='SparkScanViewSettings']/constructor[@name='SparkScanViewSettings' and count(parameter)=11 and parameter[1][@type='com.evsanix.datacapture.core.time.TimeInterval'] and parameter[2][@type='com.evsanix.datacapture.core.time.TimeInterval'] and parameter[3][@type='com.evsanix.datacapture.core.source.TorchState'] and parameter[4][@type='com.evsanix.datacapture.barcode.spark.ui.SparkScanScanningMode'] and parameter[5][@type='com.evsanix.datacapture.barcode.spark.ui.SparkScanViewHandMode'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='boolean'] and parameter[10][@type='int'] and parameter[11][@type='boolean']]"
		[Register (".ctor", "(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZIZ)V", "")]
		public unsafe SparkScanViewSettingsInternal (Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval triggerButtonCollapseTimeout, Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval continuousCaptureTimeout, global::Evsanix.DataCapture.Core.Source.TorchState defaultTorchState, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal defaultScanningMode, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewHandMode defaultHandMode, bool holdToScanEnabled, bool soundEnabled, bool hapticEnabled, bool hardwareTriggerEnabled, int hardwareTriggerKeyCode, bool visualFeedbackEnabled) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: a wrapper that is already bound gets no
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block runs the KeepAlive calls even if the Java constructor throws.
			try {
				// Eleven slots, one per JNI parameter. stackalloc places them on the stack, so
				// they exist only for this call and the pointer must not outlive it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				// Object parameters are sent as raw handles. A null wrapper becomes a zero handle,
				// which JNI reads as a Java null; whether the Java constructor accepts that is up
				// to the Java side.
				__args [0] = new JniArgumentValue ((triggerButtonCollapseTimeout == null) ? IntPtr.Zero : ((Java.Lang.Object) triggerButtonCollapseTimeout).Handle);
				__args [1] = new JniArgumentValue ((continuousCaptureTimeout == null) ? IntPtr.Zero : ((Java.Lang.Object) continuousCaptureTimeout).Handle);
				__args [2] = new JniArgumentValue ((defaultTorchState == null) ? IntPtr.Zero : ((Java.Lang.Object) defaultTorchState).Handle);
				__args [3] = new JniArgumentValue ((defaultScanningMode == null) ? IntPtr.Zero : ((Java.Lang.Object) defaultScanningMode).Handle);
				__args [4] = new JniArgumentValue ((defaultHandMode == null) ? IntPtr.Zero : ((Java.Lang.Object) defaultHandMode).Handle);
				// Slots 5 to 10 must follow the primitive part "ZZZZIZ" of the signature letter by
				// letter: four booleans, then the int key code at slot 9, then one more boolean.
				// Swapping two boolean arguments still compiles and runs, but it sets the wrong
				// values.
				__args [5] = new JniArgumentValue (holdToScanEnabled);
				__args [6] = new JniArgumentValue (soundEnabled);
				__args [7] = new JniArgumentValue (hapticEnabled);
				__args [8] = new JniArgumentValue (hardwareTriggerEnabled);
				// The int goes into slot 9, the 'I' in "ZZZZIZ".
				__args [9] = new JniArgumentValue (hardwareTriggerKeyCode);
				__args [10] = new JniArgumentValue (visualFeedbackEnabled);
				// This signature string must match the Java constructor exactly, including the
				// full class paths, and the same string is passed again to FinishCreateInstance.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZIZ)V", GetType (), __args);
				// Ownership of the new local reference passes to this wrapper, as in the
				// no-argument constructor.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZIZ)V", this, __args);
			} finally {
				// Only the five object arguments need KeepAlive. Their handles sit in __args as
				// bare pointers, so the wrappers must stay reachable until JNI has read them.
				// Booleans and the int are copied by value and need nothing.
				global::System.GC.KeepAlive (triggerButtonCollapseTimeout);
				global::System.GC.KeepAlive (continuousCaptureTimeout);
				global::System.GC.KeepAlive (defaultTorchState);
				global::System.GC.KeepAlive (defaultScanningMode);
				global::System.GC.KeepAlive (defaultHandMode);
			}
		}

		// Metadata.xml XPath constructor reference: path="/package/class[@name='SparkScanViewSettings']/constructor[@name='SparkScanViewSettings' and count(parameter)=13 and parameter[1][@type='com.evsanix.datacapture.core.time.TimeInterval'] and parameter[2][@type='com.evsanix.datacapture.core.time.TimeInterval'] and parameter[3][@type='com.evsanix.datacapture.core.source.TorchState'] and parameter[4][@type='com.evsanix.datacapture.barcode.spark.ui.SparkScanScanningMode'] and parameter[5][@type='com.evsanix.datacapture.barcode.spark.ui.SparkScanViewHandMode'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='boolean'] and parameter[10][@type='int'] and parameter[11][@type='boolean'] and parameter[12][@type='int'] and parameter[13][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[Register (".ctor", "(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZIZILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe SparkScanViewSettingsInternal (Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval p0, Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval p1, global::Evsanix.DataCapture.Core.Source.TorchState p2, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal p3, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewHandMode p4, bool p5, bool p6, bool p7, bool p8, int p9, bool p10, int p11, global::Kotlin.Jvm.Internal.DefaultConstructorMarker p12) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Kotlin's synthetic default-arguments constructor. p0 to p10 mirror the
			// eleven-parameter form, p11 is a bitmask of parameters that should take their
			// declared defaults, and p12 is a marker normally passed as null. For example, a mask
			// of 1 sets only bit 0, so the first parameter's default replaces p0.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Thirteen slots: the eleven-parameter layout, plus the int mask at slot 11 and
				// the marker at slot 12. This matches "ZZZZIZI" followed by the marker class in
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8);
				// p9 fills the first 'I', before the last boolean.
				__args [9] = new JniArgumentValue (p9);
				__args [10] = new JniArgumentValue (p10);
				// p11 fills the extra 'I' that this signature adds after the last boolean.
				__args [11] = new JniArgumentValue (p11);
				// The marker is sent like any other object argument, and a null marker becomes a
				// zero handle.
				__args [12] = new JniArgumentValue ((p12 == null) ? IntPtr.Zero : ((Java.Lang.Object) p12).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZIZILkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZIZILkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// p12 is kept alive along with p0 to p4, because its handle is passed the same
				// way.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p12);
			}
		}

		/// <summary>
		/// Each object-valued property forwards its getter and setter to the matching Java get and
		/// set methods. Nothing is cached on the .NET side, so every read crosses JNI and returns a
		/// wrapper for whatever Java holds at that moment.
		/// </summary>
		public unsafe Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval ContinuousCaptureTimeout {
			[Register ("getContinuousCaptureTimeout", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
			get {
				const string __id = "getContinuousCaptureTimeout.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
				// The JNI call returns a local reference, and under TransferLocalRef GetObject
				// wraps it and takes ownership of it. A null Java result comes back as a zero
				// handle, which GetObject turns into null.
				return Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter sends the handle of value, or a zero handle for null, and keeps value
			// alive until the Java call returns.
			[Register ("setContinuousCaptureTimeout", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
			set {
				const string __id = "setContinuousCaptureTimeout.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same get and set pattern as ContinuousCaptureTimeout, here for the hand-mode object.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewHandMode DefaultHandMode {
			[Register ("getDefaultHandMode", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;", "")]
			get {
				const string __id = "getDefaultHandMode.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;";
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewHandMode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDefaultHandMode", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;)V", "")]
			set {
				const string __id = "setDefaultHandMode.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The C# type is the managed SparkScanScanningModeInternal wrapper, while the JNI
		/// signature names the Java SparkScanScanningMode class. The Register strings, not the C#
		/// type, decide which Java method runs.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal DefaultScanningMode {
			[Register ("getDefaultScanningMode", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;", "")]
			get {
				const string __id = "getDefaultScanningMode.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;";
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDefaultScanningMode", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V", "")]
			set {
				const string __id = "setDefaultScanningMode.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same object property pattern, here for the torch state.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Source.TorchState DefaultTorchState {
			[Register ("getDefaultTorchState", "()Lcom/evsanix/datacapture/core/source/TorchState;", "")]
			get {
				const string __id = "getDefaultTorchState.()Lcom/evsanix/datacapture/core/source/TorchState;";
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDefaultTorchState", "(Lcom/evsanix/datacapture/core/source/TorchState;)V", "")]
			set {
				const string __id = "setDefaultTorchState.(Lcom/evsanix/datacapture/core/source/TorchState;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Boolean properties pass their value directly as a JNI argument, so their setters need no
		/// try/finally or KeepAlive. Each get or set is one nonvirtual JNI call.
		/// </summary>
		public unsafe bool HapticEnabled {
			[Register ("getHapticEnabled", "()Z", "")]
			get {
				const string __id = "getHapticEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHapticEnabled", "(Z)V", "")]
			set {
				const string __id = "setHapticEnabled.(Z)V";
				// One slot holding the bool, as the "(Z)V" signature expects exactly one boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same boolean pattern as HapticEnabled.
		/// </summary>
		public unsafe bool HardwareTriggerEnabled {
			[Register ("getHardwareTriggerEnabled", "()Z", "")]
			get {
				const string __id = "getHardwareTriggerEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHardwareTriggerEnabled", "(Z)V", "")]
			set {
				const string __id = "setHardwareTriggerEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The key code is a plain int passed through unchanged. No range or validity check happens
		/// on this side, so any int reaches Java.
		/// </summary>
		public unsafe int HardwareTriggerKeyCode {
			[Register ("getHardwareTriggerKeyCode", "()I", "")]
			get {
				const string __id = "getHardwareTriggerKeyCode.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setHardwareTriggerKeyCode", "(I)V", "")]
			set {
				const string __id = "setHardwareTriggerKeyCode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same boolean pattern, mapped to getHoldToScanEnabled and setHoldToScanEnabled.
		/// </summary>
		public unsafe bool HoldToScanEnabled {
			[Register ("getHoldToScanEnabled", "()Z", "")]
			get {
				const string __id = "getHoldToScanEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHoldToScanEnabled", "(Z)V", "")]
			set {
				const string __id = "setHoldToScanEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same boolean pattern, mapped to getSoundEnabled and setSoundEnabled.
		/// </summary>
		public unsafe bool SoundEnabled {
			[Register ("getSoundEnabled", "()Z", "")]
			get {
				const string __id = "getSoundEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setSoundEnabled", "(Z)V", "")]
			set {
				const string __id = "setSoundEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Has the same TimeInterval type as ContinuousCaptureTimeout, so passing one where the
		/// other is meant compiles without complaint.
		/// </summary>
		public unsafe Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval TriggerButtonCollapseTimeout {
			[Register ("getTriggerButtonCollapseTimeout", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
			get {
				const string __id = "getTriggerButtonCollapseTimeout.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
				return Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTriggerButtonCollapseTimeout", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
			set {
				const string __id = "setTriggerButtonCollapseTimeout.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same boolean pattern, mapped to getVisualFeedbackEnabled and setVisualFeedbackEnabled.
		/// </summary>
		public unsafe bool VisualFeedbackEnabled {
			[Register ("getVisualFeedbackEnabled", "()Z", "")]
			get {
				const string __id = "getVisualFeedbackEnabled.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setVisualFeedbackEnabled", "(Z)V", "")]
			set {
				const string __id = "setVisualFeedbackEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The componentN methods return the stored values by position, following Kotlin's
		/// data-class convention. Their return types match the eleven-parameter constructor slot
		/// for slot: Component1 and Component2 are the two TimeInterval values, Component3 is the
		/// torch state, and so on.
		/// </summary>
		[Register ("component1", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
		public unsafe Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval Component1 ()
		{
			const string __id = "component1.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
			return Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Component10 is the only int, matching the key code in the tenth constructor slot.
		/// </summary>
		[Register ("component10", "()I", "")]
		public unsafe int Component10 ()
		{
			const string __id = "component10.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Component11 is the final boolean, the eleventh constructor slot.
		/// </summary>
		[Register ("component11", "()Z", "")]
		public unsafe bool Component11 ()
		{
			const string __id = "component11.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Component2 has the same return type as Component1, so only its position tells them
		/// apart.
		/// </summary>
		[Register ("component2", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
		public unsafe Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval Component2 ()
		{
			const string __id = "component2.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
			return Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Component3 matches the torch-state slot.
		/// </summary>
		[Register ("component3", "()Lcom/evsanix/datacapture/core/source/TorchState;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Source.TorchState Component3 ()
		{
			const string __id = "component3.()Lcom/evsanix/datacapture/core/source/TorchState;";
			return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Component4 returns the scanning-mode wrapper for the fourth slot.
		/// </summary>
		[Register ("component4", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal Component4 ()
		{
			const string __id = "component4.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;";
			return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Component5 returns the hand-mode object for the fifth slot.
		/// </summary>
		[Register ("component5", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewHandMode Component5 ()
		{
			const string __id = "component5.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;";
			return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewHandMode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Component6 through Component9 are the four booleans in constructor slots six to nine,
		/// and their type alone cannot tell them apart.
		/// </summary>
		[Register ("component6", "()Z", "")]
		public unsafe bool Component6 ()
		{
			const string __id = "component6.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		[Register ("component7", "()Z", "")]
		public unsafe bool Component7 ()
		{
			const string __id = "component7.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		[Register ("component8", "()Z", "")]
		public unsafe bool Component8 ()
		{
			const string __id = "component8.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		[Register ("component9", "()Z", "")]
		public unsafe bool Component9 ()
		{
			const string __id = "component9.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Copy asks Java for a settings object built from the given values. Every argument is
		/// required here; this class has no overload that takes fewer.
		/// </summary>
		[Register ("copy", "(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZIZ)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSettingsInternal Copy (Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval triggerButtonCollapseTimeout, Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval continuousCaptureTimeout, global::Evsanix.DataCapture.Core.Source.TorchState defaultTorchState, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal defaultScanningMode, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewHandMode defaultHandMode, bool holdToScanEnabled, bool soundEnabled, bool hapticEnabled, bool hardwareTriggerEnabled, int hardwareTriggerKeyCode, bool visualFeedbackEnabled)
		{
			const string __id = "copy.(Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/time/TimeInterval;Lcom/evsanix/datacapture/core/source/TorchState;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode;ZZZZIZ)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings;";
			try {
				// Argument layout and null handling are the same as in the eleven-parameter
				// constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue ((triggerButtonCollapseTimeout == null) ? IntPtr.Zero : ((Java.Lang.Object) triggerButtonCollapseTimeout).Handle);
				__args [1] = new JniArgumentValue ((continuousCaptureTimeout == null) ? IntPtr.Zero : ((Java.Lang.Object) continuousCaptureTimeout).Handle);
				__args [2] = new JniArgumentValue ((defaultTorchState == null) ? IntPtr.Zero : ((Java.Lang.Object) defaultTorchState).Handle);
				__args [3] = new JniArgumentValue ((defaultScanningMode == null) ? IntPtr.Zero : ((Java.Lang.Object) defaultScanningMode).Handle);
				__args [4] = new JniArgumentValue ((defaultHandMode == null) ? IntPtr.Zero : ((Java.Lang.Object) defaultHandMode).Handle);
				__args [5] = new JniArgumentValue (holdToScanEnabled);
				__args [6] = new JniArgumentValue (soundEnabled);
				__args [7] = new JniArgumentValue (hapticEnabled);
				__args [8] = new JniArgumentValue (hardwareTriggerEnabled);
				__args [9] = new JniArgumentValue (hardwareTriggerKeyCode);
				__args [10] = new JniArgumentValue (visualFeedbackEnabled);
				// The call runs on this instance, but its result is a separate Java object
				// returned as a local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject wraps that reference as a SparkScanViewSettingsInternal and takes
				// ownership of it; a null Java result gives null.
				return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSettingsInternal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in the constructor, the object arguments stay reachable until Java has read
				// their handles.
				global::System.GC.KeepAlive (triggerButtonCollapseTimeout);
				global::System.GC.KeepAlive (continuousCaptureTimeout);
				global::System.GC.KeepAlive (defaultTorchState);
				global::System.GC.KeepAlive (defaultScanningMode);
				global::System.GC.KeepAlive (defaultHandMode);
			}
		}

		/// <summary>
		/// Wraps the nested Java class SparkScanViewSettings$Companion. It has its own member table
		/// and peer properties, separate from the outer class's.
		/// </summary>
		[Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : Java.Lang.Object {
			/// <summary>
			/// Class reference of the companion class, read from the companion's own _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets may not use this, but JniPeerMembers is referred to by this type and is expected to exist.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets may not use this, but JniPeerMembers is referred to by this type and is expected to exist.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion reference, whereas the public constructor below
			/// creates a new companion object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A separate lookup table keyed by the $Companion class name, so DEFAULT_SCANNING_MODE
			/// resolves against the companion class and not the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings$Companion", typeof (SparkScanViewSettingsInternal.Companion));


			// Metadata.xml XPath constructor reference: path="/package/class[@name='SparkScanViewSettings.Companion']/constructor[@name='SparkScanViewSettings.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard and three-step creation as the outer constructors.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The only argument is the Kotlin marker, and a null marker becomes a zero
					// handle.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((Java.Lang.Object) _constructor_marker).Handle);
					var __o = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Read-only, since only a getter is bound. It calls getDEFAULT_SCANNING_MODE on this
			/// companion instance and returns the nested Default wrapper, matching the $Default
			/// class in the signature.
			/// </summary>
			public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal.Default DEFAULT_SCANNING_MODE {
				[Register ("getDEFAULT_SCANNING_MODE", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default;", "")]
				get {
					const string __id = "getDEFAULT_SCANNING_MODE.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default;";
					// The result is wrapped with TransferLocalRef like the outer getters, and a
					// null result gives null.
					return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeInternal.Default> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
