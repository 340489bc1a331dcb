// Stand-in for the barcode SDK's unified FeedbackFactory: the unified Feedback for a native one, registered both ways.
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared
{
    public class FeedbackFactory
    {
        /// <summary>
        /// The unified Feedback already registered for the native one, else a new wrapper registered
        /// both ways. A null native feedback (what the JNI stand-in answers) has none: null.
        /// </summary>
        public static Feedback Create(Evsanix.DataCapture.Core.Common.Feedback.Feedback nativeFeedback)
        {
            if (nativeFeedback == null)
            {
                return null;
            }
            if (!DependencyRegistry<Feedback>.TryGet(nativeFeedback, out var feedback) || feedback == null)
            {
                feedback = new Feedback(nativeFeedback);
                DependencyRegistry<Feedback>.Add(nativeFeedback, feedback);
                DependencyRegistry<Evsanix.DataCapture.Core.Common.Feedback.Feedback>.Add(feedback, nativeFeedback);
            }
            return feedback;
        }
    }
}
