/*
 * Lets managed code and Java share one Java settings class in both directions. The abstract
 * NativeBarcodeSelectionSettings declares each Java getter, setter and method as an abstract
 * member, tagged with its Java name and JNI signature. When Java calls one of these on an object
 * backed by a managed subclass, the call lands in a static n_ method. Each n_ method is reached
 * through a delegate that its Get...Handler method builds lazily and caches.
 * NativeBarcodeSelectionSettingsInvoker works the other way: it overrides every abstract member to
 * call the matching Java method on a wrapped Java object. Both types name the same Java class,
 * each through its own static _members table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']"
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSettings", DoNotGenerateAcw=true)]
    public abstract class NativeBarcodeSelectionSettings : global::Java.Lang.Object {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/method[@name='getCodeDuplicateFilterMilliseconds' and count(parameter)=0]"
        public abstract int CodeDuplicateFilterMilliseconds {
            // Register ties this getter to the Java method getCodeDuplicateFilterMilliseconds with
            // signature ()I, meaning no arguments and an int result. The third argument names the
            // handler method below, which the runtime asks for a Java-callable delegate when a
            // managed subclass overrides this property.
            [Register ("getCodeDuplicateFilterMilliseconds", "()I", "GetGetCodeDuplicateFilterMillisecondsHandler")] get;
            // (I)V means one int argument and no result. The value is a plain int with no range
            // check at this layer, so zero or negative values pass straight through to whichever
            // side implements the property.
            [Register ("setCodeDuplicateFilterMilliseconds", "(I)V", "GetSetCodeDuplicateFilterMilliseconds_IHandler")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/method[@name='getCodeDuplicateFilterMilliseconds' and count(parameter)=0]"
        static Delegate? cb_getCodeDuplicateFilterMilliseconds;
#pragma warning disable 0169
        static Delegate GetGetCodeDuplicateFilterMillisecondsHandler ()
        {
            if (cb_getCodeDuplicateFilterMilliseconds is null)
                cb_getCodeDuplicateFilterMilliseconds  = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCodeDuplicateFilterMilliseconds);
            return cb_getCodeDuplicateFilterMilliseconds;
        }

        /// <summary>
        /// Runs when Java calls the getter on an object backed by a managed subclass. GetObject
        /// finds the managed peer for native__this. DoNotTransfer leaves that reference owned by
        /// the JNI caller, so this method neither keeps nor deletes it.
        /// </summary>
        static int n_GetCodeDuplicateFilterMilliseconds (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The property access dispatches virtually, so the subclass override runs and its int
            // becomes Java's return value.
            return __this.CodeDuplicateFilterMilliseconds;
        }
#pragma warning restore 0169

        static Delegate? cb_setCodeDuplicateFilterMilliseconds_I;
#pragma warning disable 0169
        /// <summary>
        /// Uses the same first-call caching as the getter handler. The Action shape takes an int
        /// and returns nothing, mirroring (I)V.
        /// </summary>
        static Delegate GetSetCodeDuplicateFilterMilliseconds_IHandler ()
        {
            if (cb_setCodeDuplicateFilterMilliseconds_I is null)
                cb_setCodeDuplicateFilterMilliseconds_I  = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCodeDuplicateFilterMilliseconds_I);
            return cb_setCodeDuplicateFilterMilliseconds_I;
        }

        /// <summary>
        /// Java's int arrives as p0 and is assigned through the virtual setter, so a managed
        /// override sees exactly the value Java passed.
        /// </summary>
        static void n_SetCodeDuplicateFilterMilliseconds_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CodeDuplicateFilterMilliseconds = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/method[@name='getEnabledSymbologies' and count(parameter)=0]"
        public abstract global::Java.Util.HashSet? EnabledSymbologies {
            // Only a getter is declared. The set of enabled symbologies is changed through
            // EnableSymbologies and SetSymbologyEnabled. The result is an untyped Java HashSet and
            // is declared nullable.
            [Register ("getEnabledSymbologies", "()Ljava/util/HashSet;", "GetGetEnabledSymbologiesHandler")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/method[@name='getEnabledSymbologies' and count(parameter)=0]"
        static Delegate? cb_getEnabledSymbologies;
#pragma warning disable 0169
        /// <summary>
        /// The result type is IntPtr rather than a managed object, because an object result crosses
        /// JNI as a reference handle.
        /// </summary>
        static Delegate GetGetEnabledSymbologiesHandler ()
        {
            if (cb_getEnabledSymbologies is null)
                cb_getEnabledSymbologies  = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnabledSymbologies);
            return cb_getEnabledSymbologies;
        }

        static IntPtr n_GetEnabledSymbologies (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle turns the managed HashSet returned by the override into a local JNI
            // reference, which Java receives as the method result.
            return JNIEnv.ToLocalJniHandle (__this.EnabledSymbologies);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/method[@name='getSelectionType' and count(parameter)=0]"
        public abstract global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionType? SelectionType {
            // The descriptor ()L...NativeSelectionType; says this getter takes nothing and returns
            // an object of that Java class.
            [Register ("getSelectionType", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType;", "GetGetSelectionTypeHandler")] get;
            // The setter's descriptor takes the same Java class and returns void (V), so getter
            // and setter exchange the same type.
            [Register ("setSelectionType", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType;)V", "GetSetSelectionType_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeSelectionType_Handler")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/method[@name='getSelectionType' and count(parameter)=0]"
        static Delegate? cb_getSelectionType;
#pragma warning disable 0169
        static Delegate GetGetSelectionTypeHandler ()
        {
            if (cb_getSelectionType is null)
                cb_getSelectionType  = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectionType);
            return cb_getSelectionType;
        }

        static IntPtr n_GetSelectionType (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.SelectionType);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the setter's delegate. It stays null until the handler below is first asked for
        /// it.
        /// </summary>
        static Delegate? cb_setSelectionType_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeSelectionType_;
#pragma warning disable 0169
        static Delegate GetSetSelectionType_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeSelectionType_Handler ()
        {
            if (cb_setSelectionType_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeSelectionType_ is null)
                cb_setSelectionType_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeSelectionType_  = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectionType_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeSelectionType_);
            return cb_setSelectionType_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeSelectionType_;
        }

        /// <summary>
        /// Converts two references: the target object and the selection-type argument. Both use
        /// DoNotTransfer, so neither reference is taken over.
        /// </summary>
        static void n_SetSelectionType_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeSelectionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Unlike the lookup of __this, p0 has no null-forgiving operator. It stays nullable to
            // match the nullable SelectionType property before being assigned.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionType> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SelectionType = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/method[@name='getSingleBarcodeAutoDetectionEnabled' and count(parameter)=0]"
        public abstract bool SingleBarcodeAutoDetectionEnabled {
            // Z is the JNI code for boolean, so ()Z is a getter with no arguments that returns a
            // boolean.
            [Register ("getSingleBarcodeAutoDetectionEnabled", "()Z", "GetGetSingleBarcodeAutoDetectionEnabledHandler")] get;
            // (Z)V is the matching setter, taking one boolean and returning nothing.
            [Register ("setSingleBarcodeAutoDetectionEnabled", "(Z)V", "GetSetSingleBarcodeAutoDetectionEnabled_ZHandler")] set;
        }

        static Delegate? cb_getSingleBarcodeAutoDetectionEnabled;
#pragma warning disable 0169
        /// <summary>
        /// The bool in the delegate type fills the Z slot of the signature. The delegate type and
        /// the registered signature must change together or they no longer describe the same call.
        /// </summary>
        static Delegate GetGetSingleBarcodeAutoDetectionEnabledHandler ()
        {
            if (cb_getSingleBarcodeAutoDetectionEnabled is null)
                cb_getSingleBarcodeAutoDetectionEnabled  = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSingleBarcodeAutoDetectionEnabled);
            return cb_getSingleBarcodeAutoDetectionEnabled;
        }

        /// <summary>
        /// Looks up the peer without taking over the reference, then returns the override's bool to
        /// Java.
        /// </summary>
        static bool n_GetSingleBarcodeAutoDetectionEnabled (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.SingleBarcodeAutoDetectionEnabled;
        }
#pragma warning restore 0169

        static Delegate? cb_setSingleBarcodeAutoDetectionEnabled_Z;
#pragma warning disable 0169
        static Delegate GetSetSingleBarcodeAutoDetectionEnabled_ZHandler ()
        {
            if (cb_setSingleBarcodeAutoDetectionEnabled_Z is null)
                cb_setSingleBarcodeAutoDetectionEnabled_Z  = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSingleBarcodeAutoDetectionEnabled_Z);
            return cb_setSingleBarcodeAutoDetectionEnabled_Z;
        }

        /// <summary>
        /// Passes Java's boolean unchanged to the virtual setter, so the subclass override decides
        /// what storing it means.
        /// </summary>
        static void n_SetSingleBarcodeAutoDetectionEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SingleBarcodeAutoDetectionEnabled = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/method[@name='getTapGestureForSelectionEnabled' and count(parameter)=0]"
        public abstract bool TapGestureForSelectionEnabled {
            // Follows the same boolean getter/setter pattern as SingleBarcodeAutoDetectionEnabled,
            // bound to the Java tap-gesture methods.
            [Register ("getTapGestureForSelectionEnabled", "()Z", "GetGetTapGestureForSelectionEnabledHandler")] get;
            [Register ("setTapGestureForSelectionEnabled", "(Z)V", "GetSetTapGestureForSelectionEnabled_ZHandler")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/method[@name='getTapGestureForSelectionEnabled' and count(parameter)=0]"
        static Delegate? cb_getTapGestureForSelectionEnabled;
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the tap-gesture getter on first request.
        /// </summary>
        static Delegate GetGetTapGestureForSelectionEnabledHandler ()
        {
            if (cb_getTapGestureForSelectionEnabled is null)
                cb_getTapGestureForSelectionEnabled  = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetTapGestureForSelectionEnabled);
            return cb_getTapGestureForSelectionEnabled;
        }

        /// <summary>
        /// Runs the subclass getter for a Java caller and returns its bool.
        /// </summary>
        static bool n_GetTapGestureForSelectionEnabled (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.TapGestureForSelectionEnabled;
        }
#pragma warning restore 0169

        static Delegate? cb_setTapGestureForSelectionEnabled_Z;
#pragma warning disable 0169
        /// <summary>
        /// Caches the delegate for the tap-gesture setter on first request.
        /// </summary>
        static Delegate GetSetTapGestureForSelectionEnabled_ZHandler ()
        {
            if (cb_setTapGestureForSelectionEnabled_Z is null)
                cb_setTapGestureForSelectionEnabled_Z  = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTapGestureForSelectionEnabled_Z);
            return cb_setTapGestureForSelectionEnabled_Z;
        }

        /// <summary>
        /// Stores Java's boolean through the virtual setter.
        /// </summary>
        static void n_SetTapGestureForSelectionEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.TapGestureForSelectionEnabled = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/constructor[@name='NativeBarcodeSelectionSettings' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NativeBarcodeSelectionSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes IntPtr.Zero, so a nonzero handle here means this peer is
            // already bound to a Java object. In that case the constructor returns without
            // creating a second one.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // ()V selects the Java constructor that takes no arguments.
            const string __id = "()V";
            // Passing GetType() rather than this abstract type creates the instance for the actual
            // runtime type, so a managed subclass is not built as the abstract class.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // TransferLocalRef makes this wrapper owner of the new local reference. SetHandle
            // binds the reference before FinishCreateInstance runs the constructor.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/method[@name='create' and count(parameter)=0]"
        [Register ("create", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSettings;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings? Create ()
        {
            // The id joins the Java method name and its JNI descriptor with a dot. It must match
            // the Java declaration exactly, or the lookup cannot find the method.
            const string __id = "create.()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSettings;";
            // Static methods go through StaticMethods with no target object, and the null argument
            // list matches the empty parameter list of create().
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // TransferLocalRef hands the returned local reference to the wrapper. The result is
            // declared nullable, so callers must handle a missing object.
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Holds the delegate for enableSymbologies, created on first request below.
        /// </summary>
        static Delegate? cb_enableSymbologies_Ljava_util_HashSet_;
#pragma warning disable 0169
        /// <summary>
        /// The Action takes two object handles plus the set handle and returns nothing, mirroring
        /// (Ljava/util/HashSet;)V.
        /// </summary>
        static Delegate GetEnableSymbologies_Ljava_util_HashSet_Handler ()
        {
            if (cb_enableSymbologies_Ljava_util_HashSet_ is null)
                cb_enableSymbologies_Ljava_util_HashSet_  = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnableSymbologies_Ljava_util_HashSet_);
            return cb_enableSymbologies_Ljava_util_HashSet_;
        }

        /// <summary>
        /// Wraps the incoming Java HashSet without taking over its reference and hands it to the
        /// managed override.
        /// </summary>
        static void n_EnableSymbologies_Ljava_util_HashSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.EnableSymbologies (p0!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate for getProperty, a string-keyed lookup that returns an int.
        /// </summary>
        static Delegate? cb_getProperty_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetGetProperty_Ljava_lang_String_Handler ()
        {
            if (cb_getProperty_Ljava_lang_String_ is null)
                cb_getProperty_Ljava_lang_String_  = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetProperty_Ljava_lang_String_);
            return cb_getProperty_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for Java calls to getProperty on a managed subclass.
        /// </summary>
        static int n_GetProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JNIEnv.GetString produces a managed string from the Java string. DoNotTransfer
            // leaves the Java reference with the caller.
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            // The override's int result returns to Java unchanged.
            int __ret = __this.GetProperty (p0);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate for setProperty. Its delegate type has four parameters: environment,
        /// object, key handle and int value.
        /// </summary>
        static Delegate? cb_setProperty_Ljava_lang_String_I;
#pragma warning disable 0169
        static Delegate GetSetProperty_Ljava_lang_String_IHandler ()
        {
            if (cb_setProperty_Ljava_lang_String_I is null)
                cb_setProperty_Ljava_lang_String_I  = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetProperty_Ljava_lang_String_I);
            return cb_setProperty_Ljava_lang_String_I;
        }

        /// <summary>
        /// Converts the key to a managed string and passes the int as is. The order of the two
        /// values matches the Java parameter order.
        /// </summary>
        static void n_SetProperty_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetProperty (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate for setSymbologyEnabled.
        /// </summary>
        static Delegate? cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z;
#pragma warning disable 0169
        static Delegate GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler ()
        {
            if (cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z is null)
                cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z  = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z);
            return cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z;
        }

        /// <summary>
        /// The symbology arrives as an object handle and the flag as a JNI boolean.
        /// </summary>
        static void n_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelectionSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The parameter type sits in the Evsanix.DataCapture.Barcode.Data namespace, not this
            // one, matching the Java descriptor com/evsanix/datacapture/barcode/data/Symbology.
            var p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetSymbologyEnabled (p0, p1);
        }
#pragma warning restore 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/method[@name='enableSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.HashSet&lt;com.evsanix.datacapture.barcode.internal.module.common.data.NativeSymbology&gt;']]"
        [Register ("enableSymbologies", "(Ljava/util/HashSet;)V", "GetEnableSymbologies_Ljava_util_HashSet_Handler")]
        public abstract void EnableSymbologies (global::Java.Util.HashSet p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getProperty", "(Ljava/lang/String;)I", "GetGetProperty_Ljava_lang_String_Handler")]
        public abstract int GetProperty (string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register ("setProperty", "(Ljava/lang/String;I)V", "GetSetProperty_Ljava_lang_String_IHandler")]
        public abstract void SetProperty (string p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.capture']/class[@name='NativeBarcodeSelectionSettings']/method[@name='setSymbologyEnabled' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='boolean']]"
        [Register ("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler")]
        public abstract void SetSymbologyEnabled (global::Evsanix.DataCapture.Barcode.Data.Symbology p0, bool p1);

        /// <summary>
        /// new hides the base member of the same name. The value is the Java class handle that
        /// _members resolves from the class name it was built with.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type. The constructor, Create, class_ref and
        /// the overrides below all read from it, so the name must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSettings", typeof (NativeBarcodeSelectionSettings));

        /// <summary>
        /// Hidden from the debugger and from IntelliSense, since it serves the interop layer rather
        /// than callers.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returning this class's _members makes base Java.Lang.Object operations resolve
            // members against this Java class.
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class handle this binding is tied to, for use by the base
        /// Java.Lang.Object machinery alongside ThresholdType.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Reports the managed type registered with _members. The invoker overrides this with
            // its own type.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one. transfer decides whether the
        /// wrapper takes over javaReference. The invoker's constructor goes through here.
        /// </summary>
        protected NativeBarcodeSelectionSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// Registered under the same Java class name as the abstract type. This gives a Java object of
    /// that class a concrete managed type it can be wrapped in.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSettings", DoNotGenerateAcw=true)]
    internal class NativeBarcodeSelectionSettingsInvoker : NativeBarcodeSelectionSettings {

        /// <summary>
        /// Only wraps a handle it is given; this type has no path that creates a new Java object.
        /// </summary>
        public NativeBarcodeSelectionSettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns the invoker's own _members, so the method lookups in the overrides below use
            // a table tied to this type while naming the same Java class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType {
            // Reports the invoker type rather than the abstract base.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Shares the Java class name with the base table but registers the invoker as the managed
        /// type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelectionSettings", typeof (NativeBarcodeSelectionSettingsInvoker));
        public override unsafe int CodeDuplicateFilterMilliseconds {
            // InvokeAbstractInt32Method calls the Java method virtually on the wrapped object, so
            // the Java implementation of the getter runs.
            [Register ("getCodeDuplicateFilterMilliseconds", "()I", "GetGetCodeDuplicateFilterMillisecondsHandler")] get {
                const string __id = "getCodeDuplicateFilterMilliseconds.()I";
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            }
            [Register ("setCodeDuplicateFilterMilliseconds", "(I)V", "GetSetCodeDuplicateFilterMilliseconds_IHandler")] set {
                const string __id = "setCodeDuplicateFilterMilliseconds.(I)V";
                // The argument array is allocated on the stack, and its length must equal the
                // number of parameters in the signature: one here.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // Forwards the int to the Java setter. This layer does no validation or caching.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        public override unsafe global::Java.Util.HashSet? EnabledSymbologies {
            [Register ("getEnabledSymbologies", "()Ljava/util/HashSet;", "GetGetEnabledSymbologiesHandler")] get {
                const string __id = "getEnabledSymbologies.()Ljava/util/HashSet;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef makes the returned HashSet wrapper owner of the local reference
                // produced by the call.
                return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionType? SelectionType {
            [Register ("getSelectionType", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType;", "GetGetSelectionTypeHandler")] get {
                const string __id = "getSelectionType.()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Wraps the returned selection-type reference, taking ownership of the local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setSelectionType", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType;)V", "GetSetSelectionType_Lcom_evsanix_datacapture_barcode_selection_internal_module_capture_NativeSelectionType_Handler")] set {
                const string __id = "setSelectionType.(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // A null value is sent to Java as a zero handle, which JNI treats as a Java
                    // null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the value wrapper alive until the Java call has returned, so its
                    // reference is not released while Java still uses the handle. Because it sits
                    // in finally, it also covers a call that throws.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public override unsafe bool SingleBarcodeAutoDetectionEnabled {
            [Register ("getSingleBarcodeAutoDetectionEnabled", "()Z", "GetGetSingleBarcodeAutoDetectionEnabledHandler")] get {
                const string __id = "getSingleBarcodeAutoDetectionEnabled.()Z";
                // Calls the Java getter virtually and returns its boolean unchanged.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
            [Register ("setSingleBarcodeAutoDetectionEnabled", "(Z)V", "GetSetSingleBarcodeAutoDetectionEnabled_ZHandler")] set {
                const string __id = "setSingleBarcodeAutoDetectionEnabled.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                // Packs the bool into the single Z argument slot before the void call.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Forwards to the Java tap-gesture getter and setter, following the same pattern as
        /// SingleBarcodeAutoDetectionEnabled.
        /// </summary>
        public override unsafe bool TapGestureForSelectionEnabled {
            [Register ("getTapGestureForSelectionEnabled", "()Z", "GetGetTapGestureForSelectionEnabledHandler")] get {
                const string __id = "getTapGestureForSelectionEnabled.()Z";
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
            [Register ("setTapGestureForSelectionEnabled", "(Z)V", "GetSetTapGestureForSelectionEnabled_ZHandler")] set {
                const string __id = "setTapGestureForSelectionEnabled.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        [Register ("enableSymbologies", "(Ljava/util/HashSet;)V", "GetEnableSymbologies_Ljava_util_HashSet_Handler")]
        public override unsafe void EnableSymbologies (global::Java.Util.HashSet p0)
        {
            const string __id = "enableSymbologies.(Ljava/util/HashSet;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null set is passed to Java as a zero handle; otherwise the wrapper's existing
                // handle is used without creating a new reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Holds the set wrapper alive across the call so the handle stays valid until Java
                // returns.
                global::System.GC.KeepAlive (p0);
            }
        }

        [Register ("getProperty", "(Ljava/lang/String;)I", "GetGetProperty_Ljava_lang_String_Handler")]
        public override unsafe int GetProperty (string p0)
        {
            const string __id = "getProperty.(Ljava/lang/String;)I";
            // NewString creates a Java string local reference from p0 that this method owns.
            var native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Calls the Java getProperty and returns its int as is.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
                return __rm;
            } finally {
                // Deletes the string reference in finally, so every call releases it, including
                // one where the Java method throws.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("setProperty", "(Ljava/lang/String;I)V", "GetSetProperty_Ljava_lang_String_IHandler")]
        public override unsafe void SetProperty (string p0, int p1)
        {
            const string __id = "setProperty.(Ljava/lang/String;I)V";
            // Creates the key's Java string reference. The finally below deletes it after the
            // call.
            var native_p0 = JNIEnv.NewString (p0);
            try {
                // Two slots in parameter order, the string reference first and then the int, as
                // (Ljava/lang/String;I)V expects.
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler")]
        public override unsafe void SetSymbologyEnabled (global::Evsanix.DataCapture.Barcode.Data.Symbology p0, bool p1)
        {
            const string __id = "setSymbologyEnabled.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                // A null symbology becomes a zero handle, a Java null. The flag goes in the second
                // slot.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the symbology wrapper alive until the Java call finishes, even if the call
                // throws.
                global::System.GC.KeepAlive (p0);
            }
        }

    }
}
