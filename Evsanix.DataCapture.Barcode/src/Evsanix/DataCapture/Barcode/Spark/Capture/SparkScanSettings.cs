/*
 * Wraps the native SparkScan settings object, forwarding each property and method to Java through
 * non-virtual JNI calls and converting between managed and Java types. Generic named properties go
 * through GetPropertyInternal and SetPropertyInternal. The public accessors treat a null result or
 * a Java Integer of -1 as an absent property. CodeDuplicateFilter puts a TimeSpan view over the
 * TimeInterval exchanged with Java, and the symbology members exchange Java sets and Symbology
 * handles. Each Java string or set created for a call is a local reference deleted in a finally
 * block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Spark.Capture;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Additions.Internal;
using Evsanix.DataCapture.Core.Area;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    /// <summary>
    /// Managed peer of the native SparkScan settings.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanSettings", DoNotGenerateAcw = true)]
    public sealed class SparkScanSettings : Java.Lang.Object
    {
        /// <summary>
        /// Sentinel compared against Java Integer results: a property read that returns an Integer
        /// equal to -1 counts as missing, so a stored value of -1 cannot be told apart from an
        /// absent property.
        /// </summary>
        private static readonly int PropertyNotFound = -1;

        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/capture/SparkScanSettings", typeof(SparkScanSettings));

        /// <summary>
        /// Gets or sets a duration for which a barcode is prevented from being recognized multiple times.
        /// </summary>
        public TimeSpan CodeDuplicateFilter
        {
            // Each read asks Java for the current TimeInterval and builds a TimeSpan from its
            // seconds.
            get => TimeSpan.FromSeconds(CodeDuplicateFilterInternal.AsSeconds());
            // Narrows TotalSeconds to a float before building the TimeInterval, so precision is
            // limited to float; a TimeSpan of 500 ms travels as 0.5f seconds.
            set => CodeDuplicateFilterInternal = TimeInterval.Seconds(Convert.ToSingle(value.TotalSeconds));
        }
        
        /// <summary>
        /// Sets a property.
        /// </summary>
        /// <param name="name">Name of the setting.</param>
        /// <param name="value">Value of the setting.</param>
        public void SetProperty(string name, object value)
        {
            // Both name and value are required here, so a null value cannot be stored through this
            // method, although SetPropertyInternal accepts a Java null.
            ArgumentValidation.RequireNotNull(name, nameof(name));
            ArgumentValidation.RequireNotNull(value, nameof(value));

            // Maps the managed value to a Java object before the JNI call; AndroidTypeConversion
            // decides which managed types are accepted.
            var valueNative = AndroidTypeConversion.ConvertToNative(value);
            SetPropertyInternal(name, valueNative);
        }
        
        /// <summary>
        /// Gets a property.
        /// </summary>
        /// <param name="name">Name of the setting.</param>
        public object GetProperty(string name)
        {
            ArgumentValidation.RequireNotNull(name, nameof(name));

            var result = GetPropertyInternal(name);
            // A null result falls through and is returned as null, the same as the -1 case;
            // otherwise the raw Java object is returned without conversion to a managed type.
            if (result is Java.Lang.Integer integer && integer.IntValue() == PropertyNotFound)
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Gets a property.
        /// </summary>
        /// <typeparam name="T">Value type of the property.</typeparam>
        /// <param name="name">Name of the setting.</param>
        public T GetProperty<T>(string name)
        {
            var result = GetPropertyInternal(name);

            // Unlike the untyped overload, a missing property is an error here, so callers that
            // expect absence should use TryGetProperty.
            if (result == null || (result is Java.Lang.Integer integer && integer.IntValue() == PropertyNotFound))
            {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }

            // Conversion to T is left to AndroidTypeConversion, which decides what happens when
            // the Java object does not fit T.
            return AndroidTypeConversion.ConvertFromNative<T>(result);
        }

        /// <summary>
        /// Tries to get a property and check the result.
        /// </summary>
        /// <typeparam name="T">Value type of the property.</typeparam>
        /// <param name="name">Name of the setting.</param>
        /// <param name="result">Value of the setting.</param>
        public bool TryGetProperty<T>(string name, out T result)
        {
            // Assigned first so result holds default(T) on the missing-property return.
            result = default(T);
            var rawResult = GetPropertyInternal(name);

            if (rawResult == null || (rawResult is Java.Lang.Integer integer && integer.IntValue() == PropertyNotFound))
            {
                return false;
            }
            // A found property can still yield false if conversion to T fails; result is then
            // whatever TryConvertFromNative left in it.
            return AndroidTypeConversion.TryConvertFromNative(rawResult, out result);
        }

        /// <summary>
        /// Raw handle of the Java class reference.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this peer owns the JNI
        /// reference.
        /// </summary>
        internal SparkScanSettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe SparkScanSettings()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already bound means the Java object exists, so no second one is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Allocates the Java object, adopts its local reference as this peer's handle, then
            // runs the Java no-argument constructor.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Java-typed backing for CodeDuplicateFilter, kept internal so callers outside the
        /// assembly see only the TimeSpan form.
        /// </summary>
        internal unsafe TimeInterval CodeDuplicateFilterInternal
        {
            [Register("getCodeDuplicateFilter", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            get => GetObject<TimeInterval>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getCodeDuplicateFilter.()Lcom/evsanix/datacapture/core/time/TimeInterval;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef);
            [Register("setCodeDuplicateFilter", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // The TimeInterval is cast to Java.Lang.Object for its handle; null is passed
                    // as a Java null.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                        "setCodeDuplicateFilter.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Each read wraps the Java set returned by getEnabledSymbologies in a managed collection
        /// and takes ownership of the local reference; there is no setter here, so
        /// EnableSymbologies and EnableSymbology are the write paths.
        /// </summary>
        public unsafe ICollection<Symbology> EnabledSymbologies
        {
            [Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
            get => JavaSet<Symbology>.FromJniHandle(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getEnabledSymbologies.()Ljava/util/Set;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Returned through the ILocationSelection interface; the setter casts the value to
        /// Java.Lang.Object, so any other implementation fails the cast.
        /// </summary>
        public unsafe ILocationSelection LocationSelection
        {
            [Register("getLocationSelection", "()Lcom/evsanix/datacapture/core/area/LocationSelection;", "")]
            get => GetObject<ILocationSelection>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getLocationSelection.()Lcom/evsanix/datacapture/core/area/LocationSelection;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef);
            [Register("setLocationSelection", "(Lcom/evsanix/datacapture/core/area/LocationSelection;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                        "setLocationSelection.(Lcom/evsanix/datacapture/core/area/LocationSelection;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Forwards straight to the Java getter and setter, with no managed caching.
        /// </summary>
        public unsafe bool SingleBarcodeAutoDetection
        {
            [Register("getSingleBarcodeAutoDetection", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getSingleBarcodeAutoDetection.()Z", this, null);
            [Register("setSingleBarcodeAutoDetection", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSingleBarcodeAutoDetection.(Z)V", this, args);
            }
        }

        [Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public unsafe void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // Builds a Java set from the managed collection as a local reference; the finally
            // block deletes it after the call and keeps the managed collection alive until then.
            IntPtr nativeSymbologies = JavaSet<Symbology>.ToLocalJniHandle(symbologies);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeSymbologies);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("enableSymbologies.(Ljava/util/Set;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeSymbologies);
                GC.KeepAlive(symbologies);
            }
        }

        [Register("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public unsafe void EnableSymbology(Symbology symbology, bool enabled)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null symbology is sent as a Java null; enabled goes as a JNI boolean in the
                // second slot, matching the (Symbology, Z) signature.
                args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : ((Java.Lang.Object)symbology).Handle);
                args[1] = new JniArgumentValue(enabled);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", this, args);
            }
            finally
            {
                GC.KeepAlive(symbology);
            }
        }

        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        internal unsafe Java.Lang.Object GetPropertyInternal(string key)
        {
            // The key becomes a Java string local reference that the finally block frees whether
            // or not the call throws; the result is wrapped as a plain Java.Lang.Object for
            // callers to interpret.
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeKey);
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, args);
                return GetObject<Java.Lang.Object>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        /// <summary>
        /// Returns a peer for the per-symbology settings object that Java returns for the given
        /// symbology.
        /// </summary>
        [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : ((Java.Lang.Object)symbology).Handle);
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;",
                    this, args);
                return GetObject<SymbologySettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(symbology);
            }
        }

        /// <summary>
        /// Takes an already converted Java object; SetProperty is the public path that validates
        /// and converts managed values first.
        /// </summary>
        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        internal unsafe void SetPropertyInternal(string name, Java.Lang.Object value)
        {
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeName);
                args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, args);
            }
            finally
            {
                // The name's local reference is released here, while value only has to stay
                // reachable until the call returns, hence KeepAlive rather than deletion.
                JNIEnv.DeleteLocalRef(nativeName);
                GC.KeepAlive(value);
            }
        }
    }
}
