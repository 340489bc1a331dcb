/*
 * Hosts SparkScanView on Android. When an element attaches and no native control exists yet, the
 * renderer builds a coordinator layout and asks SparkScanView.Factory for an implementation placed
 * in that layout. Only when one comes back does it install the layout as the native control and
 * call OnInitialize to copy the element's settings across.
 */
using Android.Content;
using Android.Runtime;
using Evsanix.DataCapture.Core.Additions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation
{
    internal class SparkScanViewRenderer : ViewRenderer<SparkScanView, SparkScanCoordinatorLayout>
    {
        private SparkScanCoordinatorLayout sparkScanCoordinatorLayout;
        
        public SparkScanViewRenderer(Context context) : base(context)
        {
        }
        
        [System.Obsolete]
        public SparkScanViewRenderer(System.IntPtr handle, JniHandleOwnership transfer)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<SparkScanView> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                // Creation happens only while Control is unset; later element changes build
                // nothing.
                if (Control == null)
                {
                    sparkScanCoordinatorLayout = new SparkScanCoordinatorLayout(Context);
                    // The context, SparkScan and settings are required before anything is created.
                    // The element itself is passed in so native senders can be mapped back to it.
                    e.NewElement.Implementation = SparkScanView.Factory.Create(
                        sparkScanCoordinatorLayout,
                        ArgumentValidation.RequireNotNull(e.NewElement.DataCaptureContext, "DataCaptureContext"),
                        ArgumentValidation.RequireNotNull(e.NewElement.SparkScan, "SparkScan"),
                        ArgumentValidation.RequireNotNull(e.NewElement.SparkScanViewSettings,"SparkScanViewSettings"),
                        e.NewElement);
                    if (e.NewElement.Implementation != null)
                    {
                        SetNativeControl(sparkScanCoordinatorLayout);
                        ((SparkScanViewImplementation)e.NewElement.Implementation).OnInitialize(e.NewElement);
                    }
                }
            }
        }
    }
}
