// Stand-in for the barcode SDK's unified BarcodeSelectionFeedback (what a BarcodeSelection emits when barcodes are
// selected), in 006's pattern of its twin SparkScanFeedback: it forwards to BarcodeSelectionFeedbackAbstract.
using System;
using System.Threading;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Unified
{
    public class BarcodeSelectionFeedback
    {
        private static readonly Lazy<BarcodeSelectionFeedback> defaultInstance = new Lazy<BarcodeSelectionFeedback>(() => new BarcodeSelectionFeedback(), LazyThreadSafetyMode.PublicationOnly);

        private readonly BarcodeSelectionFeedbackAbstract implementation;

        internal BarcodeSelectionFeedback()
        {
            implementation = Factory.Create();
        }

        internal BarcodeSelectionFeedback(BarcodeSelectionFeedbackAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        internal static BarcodeSelectionFeedbackFactory Factory { get; set; } = new BarcodeSelectionFeedbackFactory();

        public static bool IsSupported => Factory.IsSupported;

        public static BarcodeSelectionFeedback DefaultFeedback
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                return defaultInstance.Value;
            }
        }

        /// <summary>
        /// The feedback to emit when a barcode is selected.
        /// </summary>
        public Core.Common.Feedback.Unified.Feedback Selection
        {
            get => Current.Selection;
            set => Current.Selection = ArgumentValidation.RequireNotNull(value, nameof(Selection));
        }

        internal BarcodeSelectionFeedbackAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
