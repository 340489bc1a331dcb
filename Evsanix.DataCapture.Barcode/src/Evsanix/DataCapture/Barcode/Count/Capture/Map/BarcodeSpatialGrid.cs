/*
 * Wraps a Java grid of barcodes arranged by row and column, so managed code can read one cell, a
 * whole row or column, the grid's size, or the positions of a given barcode. Each method calls the
 * Java method of the same name through the shared _members table using an abstract instance call,
 * passing int indices directly and a barcode as its handle. Results become managed values in three
 * ways. A single object is resolved through the runtime object lookup, which takes ownership of
 * the returned local reference. Lists are wrapped as JavaList, and counts come back as plain ints.
 * Indices start at zero, and no range check is made on the C# side, so an out-of-range index is
 * handled by the Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Map
{
    /// <summary>
    /// <para>Provides methods for accessing the <c>data.Barcode</c>s as a table. The row and column <c>index</c>s start at <c>0</c>.</para>
    /// </summary>
    /// <altmember cref="MapBarcode"/>
    /// <altmember cref="MapType.Spatial"/>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid", DoNotGenerateAcw=true)]
    public sealed class BarcodeSpatialGrid : global::Java.Lang.Object {

        /// <summary>
        /// Class handle read from _members; ThresholdClass returns the same value.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Scope = "Method", Target = "JniPeerMembers.GetFactoryForType(Class):Java.Interop.JniPeerMembers.JniPeerTypeManager.Factory", Justification = "We should not ever be a base type for invoker instances.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2070:UnrecognizedReflectionPattern", Scope = "Method", Target = "JniPeerMembers.GetFactoryForType(Class):Java.Interop.JniPeerMembers.JniPeerTypeManager.Factory", Justification = "We should not ever be a base type for invoker instances.")]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Internal, so grids come from Java results through the runtime lookup rather than from
        /// user code.
        /// </summary>
        internal BarcodeSpatialGrid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.map']/class[@name='BarcodeSpatialGrid']/method[@name='barcodeAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("barcodeAt", "(II)Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
        public unsafe global::Evsanix.DataCapture.Barcode.Data.Barcode? BarcodeAt(int row, int column)
        {
            // The signature takes two ints, row then column, and returns a Barcode object.
            const string __id = "barcodeAt.(II)Lcom/evsanix/datacapture/barcode/data/Barcode;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // Row goes into slot 0 and column into slot 1; swapping them would read the transposed
            // cell, for example (1, 2) instead of (2, 1).
            __args [0] = new JniArgumentValue (row);
            __args [1] = new JniArgumentValue (column);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            // TransferLocalRef hands the returned local reference to the wrapper. A zero handle,
            // which Java returns for an empty cell or null, comes back as null.
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Barcode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.map']/class[@name='BarcodeSpatialGrid']/method[@name='column' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("column", "(I)Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Barcode>? Column(int index)
        {
            // Takes one int, the column index, and returns a java.util.List.
            const string __id = "column.(I)Ljava/util/List;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (index);
            // An abstract call dispatches to the implementation of the object's runtime class; Row uses
            // the same binding.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            // Wraps the returned Java list as an IList of Barcode and takes over its local
            // reference.
            return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Barcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.map']/class[@name='BarcodeSpatialGrid']/method[@name='columns' and count(parameter)=0]"
        [global::Android.Runtime.Register("columns", "()I", "")]
        public unsafe int Columns()
        {
            // Takes no arguments, so null is passed in place of an argument array.
            const string __id = "columns.()I";
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            // Returns the count exactly as Java reports it, so valid column indices run from 0 to
            // this value minus one.
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.map']/class[@name='BarcodeSpatialGrid']/method[@name='coordinatesForBarcode' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Barcode']]"
        [global::Android.Runtime.Register("coordinatesForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<Coordinate2d>? CoordinatesForBarcode(global::Evsanix.DataCapture.Barcode.Data.Barcode barcode)
        {
            // Takes a Barcode and returns a java.util.List of coordinates.
            const string __id = "coordinatesForBarcode.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Ljava/util/List;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null barcode is sent as a zero handle and reaches Java as null.
                __args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Each element is exposed as a Coordinate2d through the JavaList wrapper, which
                // takes over the returned local reference.
                return global::Android.Runtime.JavaList<Coordinate2d>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the barcode wrapper alive until Java has returned, because only its handle
                // was copied into the argument slot.
                global::System.GC.KeepAlive(barcode);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.map']/class[@name='BarcodeSpatialGrid']/method[@name='row' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("row", "(I)Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Barcode>? Row(int index)
        {
            // Same shape as Column but keyed to the Java row method, so the index selects a row.
            const string __id = "row.(I)Ljava/util/List;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (index);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            // The returned row list is wrapped the same way as a column, with ownership of the
            // local reference taken over.
            return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Barcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.map']/class[@name='BarcodeSpatialGrid']/method[@name='rows' and count(parameter)=0]"
        [global::Android.Runtime.Register("rows", "()I", "")]
        public unsafe int Rows()
        {
            // Row count from Java; valid row indices run from 0 to this value minus one.
            const string __id = "rows.()I";
            var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            return __rm;
        }

        /// <summary>
        /// Shared member table for the grid class. It caches the class reference and the method IDs
        /// that every method here looks up by its key.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid", typeof (global::Evsanix.DataCapture.Barcode.Count.Capture.Map.BarcodeSpatialGrid));
    }
}
