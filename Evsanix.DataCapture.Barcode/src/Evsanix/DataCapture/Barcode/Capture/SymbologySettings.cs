/*
 * Base for per-symbology settings whose values are held by .NET subclasses but can be read and
 * written from Java. A Java call lands on a static n_ method, reached through a delegate. That
 * delegate's Get...Handler method builds it on first request and caches it in a static field. The
 * n_ method finds the managed instance behind the Java this, converts the arguments and calls the
 * abstract member, then returns any result as a new local Java reference. ActiveSymbolCounts and
 * Checksums convert between .NET types and the Java collection types used by the members
 * subclasses implement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Evsanix.DataCapture.Barcode.Additions;
using Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Capture {

    [Register("com/evsanix/datacapture/barcode/capture/SymbologySettings", DoNotGenerateAcw = true)]
    public abstract class SymbologySettings : Java.Lang.Object {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/capture/SymbologySettings", typeof(SymbologySettings));

        /// <summary>
        /// One cached delegate per Java-callable member. Each stays null until its handler method
        /// first runs and is then reused on every later bind.
        /// </summary>
        static Delegate cb_getActiveSymbolCounts;
        static Delegate cb_setActiveSymbolCounts_Ljava_util_Set_;
        static Delegate cb_isColorInvertedEnabled;
        static Delegate cb_setColorInvertedEnabled_Z;
        static Delegate cb_isEnabled;
        static Delegate cb_setEnabled_Z;
        static Delegate cb_getEnabledExtensions;
        static Delegate cb_getSymbology;
        static Delegate cb_getChecksums;
        static Delegate cb_isExtensionEnabled_Ljava_lang_String_;
        static Delegate cb_setChecksums_Ljava_util_EnumSet_;
        static Delegate cb_setExtensionEnabled_Ljava_lang_String_Z;
        static Delegate cb_toJson;

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected SymbologySettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Converts Java Short boxes to short on read, and each short into a new Short on write.
        /// Both directions build a new HashSet, so duplicates collapse: assigning the list 3, 3, 5
        /// stores the two values 3 and 5. Changing a collection returned by get does not reach the
        /// settings until it is assigned back. Assigning null throws ArgumentNullException from
        /// Select.
        /// </summary>
        public ICollection<short> ActiveSymbolCounts { get => ActiveSymbolCountsInternal.Select(s => s.ShortValue()).ToHashSet(); set => ActiveSymbolCountsInternal = value.Select(s => new Short(s)).ToHashSet(); }

        /// <summary>
        /// The Java-facing form of the symbol counts, which subclasses implement with Java Short
        /// values. The Register attributes name the handler methods that expose its getter and
        /// setter to Java.
        /// </summary>
        protected abstract ICollection<Short> ActiveSymbolCountsInternal { [Register("getActiveSymbolCounts", "()Ljava/util/Set;", "GetGetActiveSymbolCountsInternalHandler")] get; [Register("setActiveSymbolCounts", "(Ljava/util/Set;)V", "GetSetActiveSymbolCountsInternal_Ljava_util_Set_Handler")] set; }

        public abstract bool ColorInvertedEnabled { [Register("isColorInvertedEnabled", "()Z", "GetIsColorInvertedEnabledHandler")] get; [Register("setColorInvertedEnabled", "(Z)V", "GetSetColorInvertedEnabled_ZHandler")] set; }

        public abstract bool Enabled { [Register("isEnabled", "()Z", "GetIsEnabledHandler")] get; [Register("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")] set; }

        public abstract ICollection<string> EnabledExtensions { [Register("getEnabledExtensions", "()Ljava/util/Set;", "GetGetEnabledExtensionsHandler")] get; }

        /// <summary>
        /// Holds no value of its own. get reads the EnumSet from the ChecksumsInternal getter
        /// overload and converts it with GetChecksum. set converts with GetEnumSet and hands the
        /// result to the setter overload.
        /// </summary>
        public Checksum Checksums { get => ChecksumsInternal().GetChecksum(); set => ChecksumsInternal(value.GetEnumSet()); }

        public abstract Symbology Symbology { [Register("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "GetGetSymbologyHandler")] get; }

        /// <summary>
        /// The two ChecksumsInternal overloads stand for Java's getChecksums and setChecksums.
        /// Because they are internal abstract, only classes in this assembly can supply them, so
        /// SymbologySettings can be subclassed only within this assembly.
        /// </summary>
        [Register("getChecksums", "()Ljava/util/EnumSet;", "GetChecksumsInternalHandler")]
        internal abstract EnumSet ChecksumsInternal();

        [Register("isExtensionEnabled", "(Ljava/lang/String;)Z", "GetIsExtensionEnabled_Ljava_lang_String_Handler")]
        public abstract bool IsExtensionEnabled(string extension);

        [Register("setChecksums", "(Ljava/util/EnumSet;)V", "GetChecksumsInternal_Ljava_util_EnumSet_Handler")]
        internal abstract void ChecksumsInternal(EnumSet value);

        [Register("setExtensionEnabled", "(Ljava/lang/String;Z)V", "GetSetExtensionEnabled_Ljava_lang_String_ZHandler")]
        public abstract void SetExtensionEnabled(string extension, bool enabled);

        [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public abstract string ToJson();

        /// <summary>
        /// This handler is named in the Register attribute of the ActiveSymbolCountsInternal
        /// getter. Calling it yields the delegate that is bound as the native implementation of
        /// Java's getActiveSymbolCounts.
        /// </summary>
        static Delegate GetGetActiveSymbolCountsInternalHandler ()
        {
            if (cb_getActiveSymbolCounts == null)
                cb_getActiveSymbolCounts = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetActiveSymbolCountsInternal));
            return cb_getActiveSymbolCounts;
        }

        /// <summary>
        /// Receives the JNI environment and the Java object's own reference, not a managed
        /// instance.
        /// </summary>
        static IntPtr n_GetActiveSymbolCountsInternal (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the this reference belongs to the Java call frame. GetObject
            // finds the managed subclass instance already bound to that reference.
            var __this = GetObject<SymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed collection into a Java Set and returns a local
            // reference, which becomes the Java method's return value.
            return JavaSet<Short>.ToLocalJniHandle (__this.ActiveSymbolCountsInternal);
        }

        static Delegate GetSetActiveSymbolCountsInternal_Ljava_util_Set_Handler ()
        {
            if (cb_setActiveSymbolCounts_Ljava_util_Set_ == null)
                cb_setActiveSymbolCounts_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetActiveSymbolCountsInternal_Ljava_util_Set_));
            return cb_setActiveSymbolCounts_Ljava_util_Set_;
        }

        static void n_SetActiveSymbolCountsInternal_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var __this = GetObject<SymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming set reference is owned by the Java caller, so it is wrapped without
            // taking ownership before being passed to the setter.
            var value = JavaSet<Short>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer);
            __this.ActiveSymbolCountsInternal = value;
        }

        static Delegate GetIsColorInvertedEnabledHandler ()
        {
            if (cb_isColorInvertedEnabled == null)
                cb_isColorInvertedEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsColorInvertedEnabled));
            return cb_isColorInvertedEnabled;
        }

        static bool n_IsColorInvertedEnabled (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<SymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ColorInvertedEnabled;
        }

        static Delegate GetSetColorInvertedEnabled_ZHandler ()
        {
            if (cb_setColorInvertedEnabled_Z == null)
                cb_setColorInvertedEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetColorInvertedEnabled_Z));
            return cb_setColorInvertedEnabled_Z;
        }

        static void n_SetColorInvertedEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = GetObject<SymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The JNI boolean arrives as a bool and passes straight to the subclass's property
            // setter. The Enabled handlers below follow the same pattern.
            __this.ColorInvertedEnabled = p0;
        }

        static Delegate GetIsEnabledHandler ()
        {
            if (cb_isEnabled == null)
                cb_isEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsEnabled));
            return cb_isEnabled;
        }

        static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<SymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Enabled;
        }

        static Delegate GetSetEnabled_ZHandler ()
        {
            if (cb_setEnabled_Z == null)
                cb_setEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetEnabled_Z));
            return cb_setEnabled_Z;
        }

        static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = GetObject<SymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Enabled = p0;
        }

        static Delegate GetGetEnabledExtensionsHandler ()
        {
            if (cb_getEnabledExtensions == null)
                cb_getEnabledExtensions = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEnabledExtensions));
            return cb_getEnabledExtensions;
        }

        static IntPtr n_GetEnabledExtensions (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<SymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Extension names go back to Java as a Set of Java strings, returned as a local
            // reference.
            return JavaSet<string>.ToLocalJniHandle (__this.EnabledExtensions);
        }

        static Delegate GetGetSymbologyHandler ()
        {
            if (cb_getSymbology == null)
                cb_getSymbology = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSymbology));
            return cb_getSymbology;
        }

        static IntPtr n_GetSymbology (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<SymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The subclass's Symbology goes back to Java as a local reference to its Java object.
            return JNIEnv.ToLocalJniHandle (__this.Symbology);
        }

        static Delegate GetChecksumsInternalHandler ()
        {
            if (cb_getChecksums == null)
                cb_getChecksums = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ChecksumsInternal));
            return cb_getChecksums;
        }

        static IntPtr n_ChecksumsInternal (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<SymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The EnumSet from the getter overload goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.ChecksumsInternal ());
        }

        static Delegate GetIsExtensionEnabled_Ljava_lang_String_Handler ()
        {
            if (cb_isExtensionEnabled_Ljava_lang_String_ == null)
                cb_isExtensionEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_IsExtensionEnabled_Ljava_lang_String_));
            return cb_isExtensionEnabled_Ljava_lang_String_;
        }

        static bool n_IsExtensionEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extension)
        {
            var __this = GetObject<SymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the Java string argument to a .NET string without releasing the caller's
            // reference.
            var extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
            return __this.IsExtensionEnabled (extension);
        }

        static Delegate GetChecksumsInternal_Ljava_util_EnumSet_Handler ()
        {
            if (cb_setChecksums_Ljava_util_EnumSet_ == null)
                cb_setChecksums_Ljava_util_EnumSet_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ChecksumsInternal_Ljava_util_EnumSet_));
            return cb_setChecksums_Ljava_util_EnumSet_;
        }

        static void n_ChecksumsInternal_Ljava_util_EnumSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var __this = GetObject<SymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The EnumSet argument is wrapped as a managed object without taking ownership, then
            // passed to the setter overload of ChecksumsInternal.
            var value = GetObject<EnumSet> (native_value, JniHandleOwnership.DoNotTransfer);
            __this.ChecksumsInternal (value);
        }

        static Delegate GetSetExtensionEnabled_Ljava_lang_String_ZHandler ()
        {
            if (cb_setExtensionEnabled_Ljava_lang_String_Z == null)
                cb_setExtensionEnabled_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SetExtensionEnabled_Ljava_lang_String_Z));
            return cb_setExtensionEnabled_Ljava_lang_String_Z;
        }

        static void n_SetExtensionEnabled_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_extension, bool enabled)
        {
            var __this = GetObject<SymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
            // The name and flag are passed on together; which extension names are accepted is up
            // to the subclass.
            __this.SetExtensionEnabled (extension, enabled);
        }

        static Delegate GetToJsonHandler ()
        {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToJson));
            return cb_toJson;
        }

        static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<SymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString builds a Java string from the subclass's JSON and returns its local
            // reference to the Java caller.
            return JNIEnv.NewString (__this.ToJson ());
        }
    }
}
