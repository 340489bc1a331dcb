// Stand-in for the Kotlin runtime types bound code names: kotlin.jvm.functions.Function0 and
// kotlin.jvm.internal.DefaultConstructorMarker (passed by handle only).
using Android.Runtime;

namespace Kotlin.Jvm.Functions
{
    public interface IFunction0 : IJavaObject
    {
    }
}

namespace Kotlin.Jvm.Internal
{
    public sealed class DefaultConstructorMarker : Java.Lang.Object
    {
    }
}
