// The barcode SDK's unified layer (006) on the binding (005): its public classes hand each call to an Implementation,
// which reaches the Java methods of the binding, recorded by the JNI stand-in (there is no JVM).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified;
using Evsanix.DataCapture.Core.Data.Unified;
using Java.Interop;

namespace Evsanix.Tests
{
    /// <summary>
    /// Each test reads only the log entries added after its own start. Assert.Contains checks only
    /// that an entry is present, not the order or the count of the calls.
    /// </summary>
    public class UnifiedLayerTests
    {
        /// <summary>
        /// These are package paths in JNI form, with slashes and a trailing slash, that prefix each
        /// logged class name, e.g. selectionPackage + "BarcodeSelection.reset()V".
        /// </summary>
        const string selectionPackage = "com/evsanix/datacapture/barcode/selection/capture/";

        const string sparkPackage = "com/evsanix/datacapture/barcode/spark/capture/";

        [Fact]
        public void BarcodeSelectionReachesTheBindingThroughItsImplementation()
        {
            // The log length is taken before any call, so InvokedSince(start) returns only entries
            // logged from here on, including any that other tests log at the same time.
            var start = LogLength();

            var settings = BarcodeSelectionSettings.Create();
            settings.EnableSymbology(Symbology.Ean13Upca, true);
            settings.SingleBarcodeAutoDetection = true;
            var barcodeSelection = BarcodeSelection.Create(settings);
            barcodeSelection.Enabled = false;
            barcodeSelection.Reset();

            var invoked = InvokedSince(start);
            Assert.Contains(selectionPackage + "BarcodeSelectionSettings.<init>()V", invoked);
            // The settings start with a tap selection, made and set on the Java settings.
            Assert.Contains(selectionPackage + "BarcodeSelectionTapSelection.<init>()V", invoked);
            // The parameter type in this signature is BarcodeSelectionType, so the tap selection
            // reaches the Java setter through that type.
            Assert.Contains(selectionPackage + "BarcodeSelectionSettings.setSelectionType(L" + selectionPackage + "BarcodeSelectionType;)V", invoked);
            Assert.Contains(selectionPackage + "BarcodeSelectionSettings.enableSymbology(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", invoked);
            Assert.Contains(selectionPackage + "BarcodeSelectionSettings.setSingleBarcodeAutoDetection(Z)V", invoked);
            // The expected signature has a DataCaptureContext and a trailing
            // DefaultConstructorMarker parameter, although Create is given only the settings.
            Assert.Contains(selectionPackage + "BarcodeSelection.<init>(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;L" + selectionPackage + "BarcodeSelectionSettings;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", invoked);
            Assert.Contains(selectionPackage + "BarcodeSelection.setEnabled(Z)V", invoked);
            Assert.Contains(selectionPackage + "BarcodeSelection.reset()V", invoked);
        }

        [Fact]
        public void SparkScanReachesTheBindingThroughItsImplementation()
        {
            var start = LogLength();

            var settings = new SparkScanSettings();
            // The C# HashSet must reach Java as a java.util.Set, as the enableSymbologies
            // signature below shows.
            settings.EnableSymbologies(new HashSet<Symbology> { Symbology.Code128, Symbology.UpcE });
            var sparkScan = new SparkScan(settings);
            sparkScan.AddListener(new Listener());
            sparkScan.Enabled = true;

            var invoked = InvokedSince(start);
            Assert.Contains(sparkPackage + "SparkScanSettings.<init>()V", invoked);
            Assert.Contains(sparkPackage + "SparkScanSettings.enableSymbologies(Ljava/util/Set;)V", invoked);
            Assert.Contains(sparkPackage + "SparkScan.<init>(L" + sparkPackage + "SparkScanSettings;)V", invoked);
            Assert.Contains(sparkPackage + "SparkScan.addListener(L" + sparkPackage + "SparkScanListener;)V", invoked);
            Assert.Contains(sparkPackage + "SparkScan.setEnabled(Z)V", invoked);
        }

        /// <summary>
        /// A unified type that is missing lets a simple name bind to the binding's type of the same name in
        /// a parent namespace; no public signature of the unified layer may name a type of the binding.
        /// </summary>
        [Fact]
        public void TheUnifiedPublicApiNamesNoTypeOfTheBinding()
        {
            // The binding's assembly comes from the binding's SparkScan. The plain SparkScan in
            // this file resolves through the using directives to the unified type in the other
            // assembly.
            var binding = typeof(Evsanix.DataCapture.Barcode.Spark.Capture.SparkScan).Assembly;
            // A type counts as the binding's if it is declared there, or if any of its generic
            // arguments or its element type (array, pointer, by-ref) is. For example, List<binding
            // type> and binding type[] are both caught.
            bool FromBinding(Type type) => type.Assembly == binding
                || (type.IsGenericType && type.GetGenericArguments().Any(FromBinding))
                || (type.HasElementType && FromBinding(type.GetElementType()));
            var found = new List<string>();
            foreach (var type in typeof(SparkScan).Assembly.GetExportedTypes())
            {
                // The interfaces of each exported type are checked too, since a public type that
                // implements a binding interface exposes it.
                found.AddRange(type.GetInterfaces().Where(FromBinding).Select(i => type.Name + " : " + i.FullName));
                // DeclaredOnly leaves inherited members out, so each member is checked once, under
                // the type that declares it.
                foreach (var member in type.GetMembers(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    // Constructors match the MethodBase case with no return type, so typeof(void)
                    // is appended, and it never matches. Nested types and other member kinds give
                    // no types.
                    var named = member switch
                    {
                        PropertyInfo property => new[] { property.PropertyType },
                        EventInfo e => new[] { e.EventHandlerType },
                        MethodBase method => method.GetParameters().Select(p => p.ParameterType).Append((method as MethodInfo)?.ReturnType ?? typeof(void)).ToArray(),
                        FieldInfo field => new[] { field.FieldType },
                        _ => Array.Empty<Type>()
                    };
                    // Each hit is recorded as "Type.Member: FullName", so a failure lists every
                    // offending signature at once rather than stopping at the first.
                    found.AddRange(named.Where(FromBinding).Select(t => type.Name + "." + member.Name + ": " + t.FullName));
                }
            }
            Assert.Empty(found);
        }

        static int LogLength()
        {
            // The count is read while holding the lock on the list itself, the same lock
            // InvokedSince takes.
            lock (JniRuntimeLog.Invoked)
            {
                return JniRuntimeLog.Invoked.Count;
            }
        }

        /// <summary>The invocations since the given length of the log (other tests may add theirs meanwhile).</summary>
        static List<string> InvokedSince(int start)
        {
            lock (JniRuntimeLog.Invoked)
            {
                // ToList copies the tail inside the lock, so the returned list does not change
                // when later entries are added. A start beyond the count gives an empty list.
                return JniRuntimeLog.Invoked.Skip(start).ToList();
            }
        }

        /// <summary>
        /// The callbacks are empty because the test checks only that the listener is registered,
        /// through the addListener entry.
        /// </summary>
        sealed class Listener : ISparkScanListener
        {
            public void OnBarcodeScanned(SparkScan sparkScan, SparkScanSession session, IFrameData frameData)
            {
            }

            public void OnSessionUpdated(SparkScan sparkScan, SparkScanSession session, IFrameData frameData)
            {
            }
        }
    }
}
