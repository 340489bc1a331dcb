// Stand-in for the barcode SDK's unified conversion helpers (Barcode.Unified.Implementation): unified enums and barcodes
// to the 005 binding's Java peers and back. A Java enum value is read from its static field, which the JNI stand-in
// answers with null; a null native value reads back as the unified default.
using System;
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Core.Additions;
using NativeSymbology = Evsanix.DataCapture.Barcode.Data.Symbology;
using Symbology = Evsanix.DataCapture.Barcode.Data.Unified.Symbology;

namespace Evsanix.DataCapture.Barcode.Unified.Implementation
{
    internal static class ConversionExtensions
    {
        /// <summary>Both unified spellings of UPC-E map to the binding's one Upce.</summary>
        private static readonly (Symbology Unified, Func<NativeSymbology> Native)[] symbologies =
        {
            (Symbology.MsiPlessey, () => NativeSymbology.MsiPlessey),
            (Symbology.InterleavedTwoOfFive, () => NativeSymbology.InterleavedTwoOfFive),
            (Symbology.Gs1Databar, () => NativeSymbology.Gs1Databar),
            (Symbology.Gs1DatabarExpanded, () => NativeSymbology.Gs1DatabarExpanded),
            (Symbology.Gs1DatabarLimited, () => NativeSymbology.Gs1DatabarLimited),
            (Symbology.Ean13Upca, () => NativeSymbology.Ean13Upca),
            (Symbology.UpcE, () => NativeSymbology.Upce),
            (Symbology.Upce, () => NativeSymbology.Upce),
            (Symbology.Ean8, () => NativeSymbology.Ean8),
            (Symbology.Code128, () => NativeSymbology.Code128)
        };

        public static NativeSymbology ToNative(this Symbology symbology) => symbologies.First(s => s.Unified == symbology).Native();

        public static Symbology FromNative(this NativeSymbology symbology) => FromNative(symbology, symbologies.Select(s => (s.Unified, s.Native)));

        /// <summary>The unified barcode of a native one, registered both ways (a session's GetCount maps it back).</summary>
        public static Data.Unified.Barcode FromNative(this Data.Barcode barcode)
        {
            if (!DependencyRegistry<Data.Unified.Barcode>.TryGet(barcode, out var unified))
            {
                unified = new Data.Unified.Barcode(barcode.Symbology.FromNative(), barcode.Data);
                DependencyRegistry<Data.Unified.Barcode>.Add(barcode, unified);
                DependencyRegistry<Data.Barcode>.Add(unified, barcode);
            }
            return unified;
        }

        public static Core.Source.TorchState ToNative(this Core.Source.Unified.TorchState torchState)
            => torchState == Core.Source.Unified.TorchState.On ? Core.Source.TorchState.On : Core.Source.TorchState.Off;

        public static Core.Source.Unified.TorchState FromNative(this Core.Source.TorchState torchState)
            => FromNative(torchState, new (Core.Source.Unified.TorchState, Func<Core.Source.TorchState>)[]
            {
                (Core.Source.Unified.TorchState.Off, () => Core.Source.TorchState.Off),
                (Core.Source.Unified.TorchState.On, () => Core.Source.TorchState.On)
            });

        public static Spark.UI.SparkScanScanningBehavior ToNative(this Spark.UI.Unified.SparkScanScanningBehavior behavior)
            => behavior == Spark.UI.Unified.SparkScanScanningBehavior.Continuous ? Spark.UI.SparkScanScanningBehavior.Continuous : Spark.UI.SparkScanScanningBehavior.Single;

        public static Spark.UI.Unified.SparkScanScanningBehavior FromNative(this Spark.UI.SparkScanScanningBehavior behavior)
            => FromNative(behavior, new (Spark.UI.Unified.SparkScanScanningBehavior, Func<Spark.UI.SparkScanScanningBehavior>)[]
            {
                (Spark.UI.Unified.SparkScanScanningBehavior.Single, () => Spark.UI.SparkScanScanningBehavior.Single),
                (Spark.UI.Unified.SparkScanScanningBehavior.Continuous, () => Spark.UI.SparkScanScanningBehavior.Continuous)
            });

        /// <summary>The code names no hand mode, so there is no native one to give.</summary>
        public static Spark.UI.SparkScanViewHandMode ToNative(this Spark.UI.Unified.SparkScanViewHandMode handMode) => null;

        public static Spark.UI.Unified.SparkScanViewHandMode FromNative(this Spark.UI.SparkScanViewHandMode handMode) => default;

        /// <summary>The code names no freeze behaviour, so there is no native one to give.</summary>
        public static Selection.Capture.BarcodeSelectionFreezeBehavior ToNative(this Selection.Capture.Unified.BarcodeSelectionFreezeBehavior behavior) => null;

        public static Selection.Capture.Unified.BarcodeSelectionFreezeBehavior FromNative(this Selection.Capture.BarcodeSelectionFreezeBehavior behavior) => default;

        public static Selection.Capture.BarcodeSelectionTapBehavior ToNative(this Selection.Capture.Unified.BarcodeSelectionTapBehavior behavior)
            => behavior == Selection.Capture.Unified.BarcodeSelectionTapBehavior.RepeatSelection ? Selection.Capture.BarcodeSelectionTapBehavior.RepeatSelection : Selection.Capture.BarcodeSelectionTapBehavior.ToggleSelection;

        public static Selection.Capture.Unified.BarcodeSelectionTapBehavior FromNative(this Selection.Capture.BarcodeSelectionTapBehavior behavior)
            => FromNative(behavior, new (Selection.Capture.Unified.BarcodeSelectionTapBehavior, Func<Selection.Capture.BarcodeSelectionTapBehavior>)[]
            {
                (Selection.Capture.Unified.BarcodeSelectionTapBehavior.ToggleSelection, () => Selection.Capture.BarcodeSelectionTapBehavior.ToggleSelection),
                (Selection.Capture.Unified.BarcodeSelectionTapBehavior.RepeatSelection, () => Selection.Capture.BarcodeSelectionTapBehavior.RepeatSelection)
            });

        public static Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle ToNative(this Selection.UI.Unified.BarcodeSelectionBasicOverlayStyle style)
            => Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle.Frame;

        /// <summary>The unified value whose native value is the given one; a null native value reads as the default.</summary>
        private static TUnified FromNative<TUnified, TNative>(TNative native, IEnumerable<(TUnified Unified, Func<TNative> Native)> values)
            where TNative : Java.Lang.Object
        {
            if (native == null)
            {
                return default;
            }
            foreach (var value in values)
            {
                if (native.Equals(value.Native()))
                {
                    return value.Unified;
                }
            }
            throw new ArgumentOutOfRangeException(nameof(native), $"No unified value for the native {typeof(TNative).Name}.");
        }
    }
}
