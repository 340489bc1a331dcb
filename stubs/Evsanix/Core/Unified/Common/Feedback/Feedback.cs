// Stand-in for the barcode SDK's unified Feedback (sound and vibration a capture mode emits): a wrapper of the Core
// binding's Java Feedback, made by FeedbackFactory from the native object.
namespace Evsanix.DataCapture.Core.Common.Feedback.Unified
{
    public class Feedback
    {
        internal Feedback(Evsanix.DataCapture.Core.Common.Feedback.Feedback platformImpl)
        {
            PlatformImpl = platformImpl;
        }

        internal Evsanix.DataCapture.Core.Common.Feedback.Feedback PlatformImpl { get; }
    }
}
