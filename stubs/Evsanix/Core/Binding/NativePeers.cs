// Stand-in for the barcode SDK's Core Android binding, its internal Java peers (com.evsanix.datacapture.core.internal.*
// and tools.internal.*) that the Barcode binding (005) names. They are passed by handle only; there is no JVM.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source
{
    public sealed class NativeCameraSettings : Java.Lang.Object
    {
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics
{
    public sealed class NativeEventExtensionDelegate : Java.Lang.Object
    {
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture
{
    public sealed class NativeDataCaptureContext : Java.Lang.Object
    {
    }

    public sealed class NativeDataCaptureMode : Java.Lang.Object
    {
    }

    public sealed class NativeFeedback : Java.Lang.Object
    {
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async
{
    public sealed class NativeWrappedFuture : Java.Lang.Object
    {
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics
{
    public sealed class NativeColor : Java.Lang.Object
    {
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Data
{
    public sealed class NativeFrameData : Java.Lang.Object
    {
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Init
{
    /// <summary>The content provider the SDK's libraries start from; its onCreate answers false with no JVM.</summary>
    public class EmptyContentProvider : Java.Lang.Object
    {
        protected EmptyContentProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual bool OnCreate()
        {
            return false;
        }
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Json
{
    public sealed class NativeJsonValue : Java.Lang.Object
    {
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Time
{
    /// <summary>com.evsanix.datacapture.core.time.TimeInterval: made in .NET, it keeps its seconds (like a boxed number).</summary>
    public sealed class TimeInterval : Java.Lang.Object
    {
        readonly float seconds;

        TimeInterval(float seconds) : base(JniObjectReference.NewReference().Handle, JniHandleOwnership.TransferLocalRef)
        {
            this.seconds = seconds;
        }

        public float AsSeconds()
        {
            return seconds;
        }

        public static TimeInterval Seconds(float seconds)
        {
            return new TimeInterval(seconds);
        }
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{
    public sealed class NativeDataCaptureOverlay : Java.Lang.Object
    {
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style
{
    public sealed class NativeBrush : Java.Lang.Object
    {
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder
{
    public sealed class NativeViewfinder : Java.Lang.Object
    {
    }
}

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk
{
    public interface IProxyCache : IJavaObject, IJavaPeerable
    {
    }
}
