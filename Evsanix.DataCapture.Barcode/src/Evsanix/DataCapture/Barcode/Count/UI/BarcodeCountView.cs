/*
 * Wraps a Java view class as a .NET Android RelativeLayout and forwards its properties, methods
 * and factories to the Java object across JNI. Each bridged accessor builds a key from the Java
 * method name plus its JNI signature, passes arguments through a stack-allocated JniArgumentValue
 * array, and calls the method through the shared _members table. Returned handles are wrapped with
 * TransferLocalRef. Text properties convert to and from Java strings, and object properties pass
 * the managed wrapper's Handle while keeping that wrapper alive for the call. The three button
 * events share one UI listener implementor, held through a weak reference and installed through
 * UiListener. Callers outside the assembly get instances from the static Create overloads, because
 * the only constructor is internal.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Count.Capture;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
	/// <summary>
	/// Register binds this type to the Java class path given. DoNotGenerateAcw=true means no
	/// Android callable wrapper is produced for it, so the Java class itself must be present at run
	/// time. As a RelativeLayout subclass it can be added to a view hierarchy like any other
	/// Android view.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView", DoNotGenerateAcw=true)]
	public sealed class BarcodeCountView : global::Android.Widget.RelativeLayout {

		/// <summary>
		/// This static table is shared by every instance and every bridged member. It resolves each
		/// "name.(signature)" key used below against the Java class named here, and its
		/// ManagedPeerType is this type. If the class path here is wrong, every accessor fails its
		/// method lookup.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView", typeof (BarcodeCountView));

		/// <summary>
		/// Holds the one UI listener implementor that ExitButtonTapped, ListButtonTapped and
		/// SingleScanButtonTapped share. It is passed by ref so the event helper can create the
		/// implementor on the first subscription and reuse it for later ones. Because the reference
		/// is weak, this field alone does not keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor___SetUiListener;

		/// <summary>
		/// Returns the raw JNI handle of the Java class, read from _members. It is the same value
		/// that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table, so inherited bridging resolves
		/// against this Java class instead of RelativeLayout's.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base binding which class marks the boundary of
		/// this type's own binding. Both read from _members, so they always change together with
		/// it.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type that _members was built with, which is BarcodeCountView.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle rather than creating a new Java object. The
		/// transfer argument says whether the wrapper takes over the JNI reference. Because it is
		/// internal, outside code obtains instances through Create.
		/// </summary>
		internal BarcodeCountView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// All string properties follow this shape. The getter calls a Java method with signature
		/// "()Ljava/lang/String;", meaning no parameters and a String result, and converts the
		/// result to a .NET string. The setter calls "(Ljava/lang/String;)V", meaning one String
		/// parameter and a void result.
		/// </summary>
		public unsafe string? ClearHighlightsButtonContentDescription {
			[global::Android.Runtime.Register ("getClearHighlightsButtonContentDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getClearHighlightsButtonContentDescription.()Ljava/lang/String;";
				// A nonvirtual call runs exactly this Java class's method and bypasses any
				// Java-side override. The null argument pointer means the call takes no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference returned by Java to the conversion,
				// so the getter does not delete it separately.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setClearHighlightsButtonContentDescription", "(Ljava/lang/String;)V", "")]
			set {
				// Creates a Java string local reference from value before the call. The finally
				// block below must release it.
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setClearHighlightsButtonContentDescription.(Ljava/lang/String;)V";
				// The try/finally deletes the local reference even if the Java call throws.
				// Without it, repeated sets would leave references behind in the current JNI
				// frame.
				try {
					// Allocates a one-slot argument array on the stack, matching the single
					// parameter in the signature. It is valid only inside this accessor, so it
					// must not be stored.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Uses the same string round trip as ClearHighlightsButtonContentDescription, bound to
		/// getClearHighlightsButtonText and setClearHighlightsButtonText.
		/// </summary>
		public unsafe string? ClearHighlightsButtonText {
			[global::Android.Runtime.Register ("getClearHighlightsButtonText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getClearHighlightsButtonText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setClearHighlightsButtonText", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setClearHighlightsButtonText.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This static accessor calls a static Java method with no instance and no arguments. Each
		/// read crosses JNI and wraps whatever Brush Java returns, so a caller that wants one
		/// object to reuse should read it once and keep it.
		/// </summary>
		public static unsafe Brush? DefaultNotInListBrush {
			[global::Android.Runtime.Register ("defaultNotInListBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			get {
				const string __id = "defaultNotInListBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<Brush> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Follows the same static no-argument path as DefaultNotInListBrush, calling the Java
		/// method defaultRecognizedBrush.
		/// </summary>
		public static unsafe Brush? DefaultRecognizedBrush {
			[global::Android.Runtime.Register ("defaultRecognizedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			get {
				const string __id = "defaultRecognizedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<Brush> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Follows the same static path, calling defaultUnrecognizedBrush. Like the other two
		/// defaults, it has no setter and needs no view instance.
		/// </summary>
		public static unsafe Brush? DefaultUnrecognizedBrush {
			[global::Android.Runtime.Register ("defaultUnrecognizedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			get {
				const string __id = "defaultUnrecognizedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<Brush> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Follows the string pattern. The key is the Java name joined to its signature by a dot,
		/// for example "getExitButtonContentDescription.()Ljava/lang/String;". Any rename must keep
		/// the name and the signature in step.
		/// </summary>
		public unsafe string? ExitButtonContentDescription {
			[global::Android.Runtime.Register ("getExitButtonContentDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getExitButtonContentDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setExitButtonContentDescription", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setExitButtonContentDescription.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// String round trip bound to getExitButtonText and setExitButtonText. The setter allocates
		/// and frees one Java string per assignment.
		/// </summary>
		public unsafe string? ExitButtonText {
			[global::Android.Runtime.Register ("getExitButtonText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getExitButtonText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setExitButtonText", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setExitButtonText.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// All object properties follow this shape. The getter wraps the returned handle as the
		/// declared type through GetObject and takes over the local reference. The setter passes
		/// IntPtr.Zero for null and otherwise the wrapper's Handle. No new JNI reference is created
		/// here, so nothing is deleted afterwards.
		/// </summary>
		public unsafe BarcodeFilterHighlightSettings? FilterSettings {
			[global::Android.Runtime.Register ("getFilterSettings", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;", "")]
			get {
				const string __id = "getFilterSettings.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<BarcodeFilterHighlightSettings> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFilterSettings", "(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;)V", "")]
			set {
				const string __id = "setFilterSettings.(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object is what exposes Handle. A null value becomes
					// IntPtr.Zero instead of being dereferenced.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// GC.KeepAlive keeps value reachable until the Java call has returned.
					// Otherwise a finalizer could release its handle while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}
		/// <summary>
		/// String round trip bound to getFloatingShutterButtonContentDescription and its setter,
		/// following the same allocate, call and delete order.
		/// </summary>
		public unsafe string? FloatingShutterButtonContentDescription {
			[global::Android.Runtime.Register ("getFloatingShutterButtonContentDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFloatingShutterButtonContentDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFloatingShutterButtonContentDescription", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setFloatingShutterButtonContentDescription.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// String round trip bound to getListButtonContentDescription and its setter.
		/// </summary>
		public unsafe string? ListButtonContentDescription {
			[global::Android.Runtime.Register ("getListButtonContentDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getListButtonContentDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setListButtonContentDescription", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setListButtonContentDescription.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// The setter casts value to Java.Lang.Object to obtain a handle. An implementation of
		/// IBarcodeCountViewListener that does not derive from Java.Lang.Object therefore makes the
		/// setter throw InvalidCastException. This property is separate from UiListener, which
		/// carries the button events.
		/// </summary>
		public unsafe IBarcodeCountViewListener? Listener {
			[global::Android.Runtime.Register ("getListener", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;", "")]
			get {
				const string __id = "getListener.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IBarcodeCountViewListener> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setListener", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;)V", "")]
			set {
				const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}
		/// <summary>
		/// Object property that reads and writes the Java view's not-in-list Brush. Assigning null
		/// sends IntPtr.Zero to setNotInListBrush.
		/// </summary>
		public unsafe Brush? NotInListBrush {
			[global::Android.Runtime.Register ("getNotInListBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			get {
				const string __id = "getNotInListBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Brush> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setNotInListBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
			set {
				const string __id = "setNotInListBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}
		/// <summary>
		/// Object property bound to getRecognizedBrush and setRecognizedBrush. The value is kept
		/// alive only for the duration of the set call.
		/// </summary>
		public unsafe Brush? RecognizedBrush {
			[global::Android.Runtime.Register ("getRecognizedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			get {
				const string __id = "getRecognizedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Brush> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRecognizedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
			set {
				const string __id = "setRecognizedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}
		/// <summary>
		/// All boolean properties follow this shape. "()Z" returns a Java boolean, which maps to
		/// bool, and "(Z)V" takes one. There is no try/finally because a primitive argument owns no
		/// JNI reference and no managed object has to stay alive.
		/// </summary>
		public unsafe bool ShouldDisableModeOnExitButtonTapped {
			[global::Android.Runtime.Register ("getShouldDisableModeOnExitButtonTapped", "()Z", "")]
			get {
				const string __id = "getShouldDisableModeOnExitButtonTapped.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShouldDisableModeOnExitButtonTapped", "(Z)V", "")]
			set {
				const string __id = "setShouldDisableModeOnExitButtonTapped.(Z)V";
				// The single slot holds the bool directly. There is no handle to obtain or free.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Boolean flag bound to getShouldShowClearHighlightsButton and
		/// setShouldShowClearHighlightsButton. Each read queries Java instead of a cached field.
		/// </summary>
		public unsafe bool ShouldShowClearHighlightsButton {
			[global::Android.Runtime.Register ("getShouldShowClearHighlightsButton", "()Z", "")]
			get {
				const string __id = "getShouldShowClearHighlightsButton.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowClearHighlightsButton", "(Z)V", "")]
			set {
				const string __id = "setShouldShowClearHighlightsButton.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Boolean flag bound to getShouldShowExitButton and its setter.
		/// </summary>
		public unsafe bool ShouldShowExitButton {
			[global::Android.Runtime.Register ("getShouldShowExitButton", "()Z", "")]
			get {
				const string __id = "getShouldShowExitButton.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowExitButton", "(Z)V", "")]
			set {
				const string __id = "setShouldShowExitButton.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Boolean flag bound to getShouldShowFloatingShutterButton and its setter.
		/// </summary>
		public unsafe bool ShouldShowFloatingShutterButton {
			[global::Android.Runtime.Register ("getShouldShowFloatingShutterButton", "()Z", "")]
			get {
				const string __id = "getShouldShowFloatingShutterButton.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowFloatingShutterButton", "(Z)V", "")]
			set {
				const string __id = "setShouldShowFloatingShutterButton.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Boolean flag bound to getShouldShowHints and setShouldShowHints.
		/// </summary>
		public unsafe bool ShouldShowHints {
			[global::Android.Runtime.Register ("getShouldShowHints", "()Z", "")]
			get {
				const string __id = "getShouldShowHints.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowHints", "(Z)V", "")]
			set {
				const string __id = "setShouldShowHints.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Boolean flag bound to getShouldShowListButton and its setter.
		/// </summary>
		public unsafe bool ShouldShowListButton {
			[global::Android.Runtime.Register ("getShouldShowListButton", "()Z", "")]
			get {
				const string __id = "getShouldShowListButton.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowListButton", "(Z)V", "")]
			set {
				const string __id = "setShouldShowListButton.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Boolean flag bound to getShouldShowScanAreaGuides and its setter.
		/// </summary>
		public unsafe bool ShouldShowScanAreaGuides {
			[global::Android.Runtime.Register ("getShouldShowScanAreaGuides", "()Z", "")]
			get {
				const string __id = "getShouldShowScanAreaGuides.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowScanAreaGuides", "(Z)V", "")]
			set {
				const string __id = "setShouldShowScanAreaGuides.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Boolean flag bound to getShouldShowShutterButton and its setter.
		/// </summary>
		public unsafe bool ShouldShowShutterButton {
			[global::Android.Runtime.Register ("getShouldShowShutterButton", "()Z", "")]
			get {
				const string __id = "getShouldShowShutterButton.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowShutterButton", "(Z)V", "")]
			set {
				const string __id = "setShouldShowShutterButton.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Boolean flag bound to getShouldShowSingleScanButton and its setter.
		/// </summary>
		public unsafe bool ShouldShowSingleScanButton {
			[global::Android.Runtime.Register ("getShouldShowSingleScanButton", "()Z", "")]
			get {
				const string __id = "getShouldShowSingleScanButton.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowSingleScanButton", "(Z)V", "")]
			set {
				const string __id = "setShouldShowSingleScanButton.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Boolean flag bound to getShouldShowStatusModeButton and its setter.
		/// </summary>
		public unsafe bool ShouldShowStatusModeButton {
			[global::Android.Runtime.Register ("getShouldShowStatusModeButton", "()Z", "")]
			get {
				const string __id = "getShouldShowStatusModeButton.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowStatusModeButton", "(Z)V", "")]
			set {
				const string __id = "setShouldShowStatusModeButton.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Boolean flag bound to getShouldShowToolbar and setShouldShowToolbar.
		/// </summary>
		public unsafe bool ShouldShowToolbar {
			[global::Android.Runtime.Register ("getShouldShowToolbar", "()Z", "")]
			get {
				const string __id = "getShouldShowToolbar.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowToolbar", "(Z)V", "")]
			set {
				const string __id = "setShouldShowToolbar.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Boolean flag bound to getShouldShowUserGuidanceView and its setter. It follows the same
		/// no-cleanup path as the other flags.
		/// </summary>
		public unsafe bool ShouldShowUserGuidanceView {
			[global::Android.Runtime.Register ("getShouldShowUserGuidanceView", "()Z", "")]
			get {
				const string __id = "getShouldShowUserGuidanceView.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowUserGuidanceView", "(Z)V", "")]
			set {
				const string __id = "setShouldShowUserGuidanceView.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// String round trip bound to getShutterButtonContentDescription and its setter.
		/// </summary>
		public unsafe string? ShutterButtonContentDescription {
			[global::Android.Runtime.Register ("getShutterButtonContentDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getShutterButtonContentDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setShutterButtonContentDescription", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setShutterButtonContentDescription.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// String round trip bound to getSingleScanButtonContentDescription and its setter.
		/// </summary>
		public unsafe string? SingleScanButtonContentDescription {
			[global::Android.Runtime.Register ("getSingleScanButtonContentDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSingleScanButtonContentDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSingleScanButtonContentDescription", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setSingleScanButtonContentDescription.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// String round trip bound to getStatusModeButtonContentDescription and its setter.
		/// </summary>
		public unsafe string? StatusModeButtonContentDescription {
			[global::Android.Runtime.Register ("getStatusModeButtonContentDescription", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStatusModeButtonContentDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStatusModeButtonContentDescription", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setStatusModeButtonContentDescription.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Style has no setter. The only code shown here that chooses a style is the pair of Create
		/// overloads taking a BarcodeCountViewStyle, so the style is fixed when the view is
		/// created.
		/// </summary>
		public unsafe BarcodeCountViewStyle? Style {
			[global::Android.Runtime.Register ("getStyle", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<BarcodeCountViewStyle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// String round trip bound to getTextForMoveCloserAndRescanHint and its setter.
		/// </summary>
		public unsafe string? TextForMoveCloserAndRescanHint {
			[global::Android.Runtime.Register ("getTextForMoveCloserAndRescanHint", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTextForMoveCloserAndRescanHint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextForMoveCloserAndRescanHint", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setTextForMoveCloserAndRescanHint.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// String round trip bound to getTextForMoveFurtherAndRescanHint and its setter.
		/// </summary>
		public unsafe string? TextForMoveFurtherAndRescanHint {
			[global::Android.Runtime.Register ("getTextForMoveFurtherAndRescanHint", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTextForMoveFurtherAndRescanHint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextForMoveFurtherAndRescanHint", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setTextForMoveFurtherAndRescanHint.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// String round trip bound to getTextForScanningHint and setTextForScanningHint.
		/// </summary>
		public unsafe string? TextForScanningHint {
			[global::Android.Runtime.Register ("getTextForScanningHint", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTextForScanningHint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextForScanningHint", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setTextForScanningHint.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// String round trip bound to getTextForTapShutterToScanHint and its setter.
		/// </summary>
		public unsafe string? TextForTapShutterToScanHint {
			[global::Android.Runtime.Register ("getTextForTapShutterToScanHint", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTextForTapShutterToScanHint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextForTapShutterToScanHint", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setTextForTapShutterToScanHint.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// String round trip bound to getTextForUnrecognizedBarcodesDetectedHint and its setter.
		/// This is the last of the hint text properties.
		/// </summary>
		public unsafe string? TextForUnrecognizedBarcodesDetectedHint {
			[global::Android.Runtime.Register ("getTextForUnrecognizedBarcodesDetectedHint", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTextForUnrecognizedBarcodesDetectedHint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTextForUnrecognizedBarcodesDetectedHint", "(Ljava/lang/String;)V", "")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				const string __id = "setTextForUnrecognizedBarcodesDetectedHint.(Ljava/lang/String;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// The three button events write this property when they install or remove their shared
		/// implementor. Assigning it from other internal code passes setUiListener a listener other
		/// than the one the events installed, so event subscribers should not be mixed with direct
		/// assignment.
		/// </summary>
		internal unsafe IBarcodeCountViewUiListener? UiListener {
			[global::Android.Runtime.Register ("getUiListener", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;", "")]
			get {
				const string __id = "getUiListener.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<IBarcodeCountViewUiListener> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setUiListener", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;)V", "")]
			set {
				const string __id = "setUiListener.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As with Listener, a non-null value must be a Java.Lang.Object for the cast
					// to succeed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}
		/// <summary>
		/// Object property bound to getUnrecognizedBrush and setUnrecognizedBrush, following the
		/// same handle and KeepAlive path as the other brushes.
		/// </summary>
		public unsafe Brush? UnrecognizedBrush {
			[global::Android.Runtime.Register ("getUnrecognizedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			get {
				const string __id = "getUnrecognizedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Brush> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setUnrecognizedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
			set {
				const string __id = "setUnrecognizedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Calls the Java method with signature "()V", meaning no parameters and a void result. No
		/// arguments are passed and nothing is returned or freed.
		/// </summary>
		[global::Android.Runtime.Register ("clearHighlights", "()V", "")]
		public unsafe void ClearHighlights ()
		{
			const string __id = "clearHighlights.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Static factory that calls Java newInstance with a Context, a DataCaptureContext and a
		/// BarcodeCount mode. The four Create overloads differ only in their JNI signatures and
		/// argument counts. The returned handle is wrapped as BarcodeCountView, taking over the
		/// local reference.
		/// </summary>
		[global::Android.Runtime.Register ("newInstance", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;", "")]
		public static unsafe BarcodeCountView Create (global::Android.Content.Context? context, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext? dataCaptureContext, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode)
		{
			const string __id = "newInstance.(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;";
			try {
				// The slot count of 3 must match the three parameters in the signature. Each slot
				// gets a handle, or IntPtr.Zero when the argument is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				__args [2] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				// A static invocation with no receiver. The Java newInstance method builds the
				// view and returns it.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<BarcodeCountView> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three managed arguments stay reachable until the Java call returns, even if
				// it throws, so none of their handles is released mid-call.
				GC.KeepAlive (context);
				GC.KeepAlive (dataCaptureContext);
				GC.KeepAlive (mode);
			}
		}

		/// <summary>
		/// Same path as the previous overload, with a BarcodeCountViewStyle as a fourth argument.
		/// The array grows to 4 slots to match the longer signature.
		/// </summary>
		[global::Android.Runtime.Register ("newInstance", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;", "")]
		public static unsafe BarcodeCountView Create (global::Android.Content.Context? context, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext? dataCaptureContext, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyle? style)
		{
			const string __id = "newInstance.(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				__args [2] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [3] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<BarcodeCountView> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (dataCaptureContext);
				GC.KeepAlive (mode);
				GC.KeepAlive (style);
			}
		}

		/// <summary>
		/// Takes a DataCaptureView in the second position instead of a DataCaptureContext, so it
		/// binds to a different newInstance signature. It is otherwise identical to the first
		/// overload.
		/// </summary>
		[global::Android.Runtime.Register ("newInstance", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;", "")]
		public static unsafe BarcodeCountView Create (global::Android.Content.Context? context, global::Evsanix.DataCapture.Core.UI.DataCaptureView? dataCaptureView, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode)
		{
			const string __id = "newInstance.(Landroid/content/Context;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((dataCaptureView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureView).Handle);
				__args [2] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<BarcodeCountView> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (dataCaptureView);
				GC.KeepAlive (mode);
			}
		}

		/// <summary>
		/// Combines the DataCaptureView form with a style. The four slots are filled in the same
		/// order the signature lists its parameters, and that order must be kept.
		/// </summary>
		[global::Android.Runtime.Register ("newInstance", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;", "")]
		public static unsafe BarcodeCountView Create (global::Android.Content.Context? context, global::Evsanix.DataCapture.Core.UI.DataCaptureView? dataCaptureView, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyle? style)
		{
			const string __id = "newInstance.(Landroid/content/Context;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((dataCaptureView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureView).Handle);
				__args [2] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [3] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<BarcodeCountView> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (dataCaptureView);
				GC.KeepAlive (mode);
				GC.KeepAlive (style);
			}
		}

		/// <summary>
		/// Exposed as a method rather than a property, since no matching getter exists here. A null
		/// settings value is sent as IntPtr.Zero, and the wrapper is kept alive across the call.
		/// </summary>
		[global::Android.Runtime.Register ("setToolbarSettings", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings;)V", "")]
		public unsafe void SetToolbarSettings (global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountToolbarSettings? settings)
		{
			const string __id = "setToolbarSettings.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (settings);
			}
		}

		private IBarcodeCountViewListenerImplementor __CreateIBarcodeCountViewListenerImplementor ()
		{
			return new IBarcodeCountViewListenerImplementor (this);
		}

		/// <summary>
		/// Add passes EventHelper the weak field, a factory for the implementor, a lambda that
		/// installs the implementor through UiListener, and a lambda that attaches value to
		/// OnExitButtonTappedHandler. The other two events pass the same field and factory, so all
		/// three share one implementor and one Java listener.
		/// </summary>
		public event EventHandler<ExitButtonTappedEventArgs> ExitButtonTapped {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IBarcodeCountViewUiListener, IBarcodeCountViewUiListenerImplementor>(
					ref weak_implementor___SetUiListener,
					__CreateIBarcodeCountViewUiListenerImplementor,
					(IBarcodeCountViewUiListener __v) => { UiListener = __v; },
					(IBarcodeCountViewUiListenerImplementor __h) => { __h.OnExitButtonTappedHandler += value; });
			}
			// Remove detaches value from the handler. The helper uses __IsEmpty to decide whether
			// the shared implementor has no handlers left, in which case the lambda that sets
			// UiListener to null runs.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IBarcodeCountViewUiListener, IBarcodeCountViewUiListenerImplementor>(
					ref weak_implementor___SetUiListener,
					IBarcodeCountViewUiListenerImplementor.__IsEmpty,
					(IBarcodeCountViewUiListener __v) => { UiListener = null; },
					(IBarcodeCountViewUiListenerImplementor __h) => { __h.OnExitButtonTappedHandler -= value; });
			}
		}

		/// <summary>
		/// Follows the same add path as ExitButtonTapped, but attaches to OnListButtonTappedHandler
		/// on the shared implementor.
		/// </summary>
		public event EventHandler<ListButtonTappedEventArgs> ListButtonTapped {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IBarcodeCountViewUiListener, IBarcodeCountViewUiListenerImplementor>(
					ref weak_implementor___SetUiListener,
					__CreateIBarcodeCountViewUiListenerImplementor,
					(IBarcodeCountViewUiListener __v) => { UiListener = __v; },
					(IBarcodeCountViewUiListenerImplementor __h) => { __h.OnListButtonTappedHandler += value; });
			}
			// Detaches from OnListButtonTappedHandler. UiListener is cleared only when __IsEmpty
			// reports no handlers left across all three events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IBarcodeCountViewUiListener, IBarcodeCountViewUiListenerImplementor>(
					ref weak_implementor___SetUiListener,
					IBarcodeCountViewUiListenerImplementor.__IsEmpty,
					(IBarcodeCountViewUiListener __v) => { UiListener = null; },
					(IBarcodeCountViewUiListenerImplementor __h) => { __h.OnListButtonTappedHandler -= value; });
			}
		}

		/// <summary>
		/// Follows the same add path, attaching to OnSingleScanButtonTappedHandler. Subscribing
		/// here after subscribing to another event reuses the existing implementor.
		/// </summary>
		public event EventHandler<SingleScanButtonTappedEventArgs> SingleScanButtonTapped {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<IBarcodeCountViewUiListener, IBarcodeCountViewUiListenerImplementor>(
					ref weak_implementor___SetUiListener,
					__CreateIBarcodeCountViewUiListenerImplementor,
					(IBarcodeCountViewUiListener __v) => { UiListener = __v; },
					(IBarcodeCountViewUiListenerImplementor __h) => { __h.OnSingleScanButtonTappedHandler += value; });
			}
			// Detaches from OnSingleScanButtonTappedHandler, using the same empty check as the
			// other events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IBarcodeCountViewUiListener, IBarcodeCountViewUiListenerImplementor>(
					ref weak_implementor___SetUiListener,
					IBarcodeCountViewUiListenerImplementor.__IsEmpty,
					(IBarcodeCountViewUiListener __v) => { UiListener = null; },
					(IBarcodeCountViewUiListenerImplementor __h) => { __h.OnSingleScanButtonTappedHandler -= value; });
			}
		}

		/// <summary>
		/// EventHelper calls this factory when no live implementor is held in
		/// weak_implementor___SetUiListener. Passing this gives the implementor a reference to this
		/// view.
		/// </summary>
		private IBarcodeCountViewUiListenerImplementor __CreateIBarcodeCountViewUiListenerImplementor ()
		{
			return new IBarcodeCountViewUiListenerImplementor (this);
		}
	}
}
