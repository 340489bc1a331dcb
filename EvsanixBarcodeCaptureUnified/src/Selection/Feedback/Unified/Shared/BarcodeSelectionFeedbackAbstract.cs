/*
 * Declares the Selection feedback that every barcode selection feedback implementation must
 * expose.
 */
using Evsanix.DataCapture.Core.Common.Feedback.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Unified.Shared
{
    internal abstract class BarcodeSelectionFeedbackAbstract
    {
        public abstract Core.Common.Feedback.Unified.Feedback Selection { get; set; }
    }
}
