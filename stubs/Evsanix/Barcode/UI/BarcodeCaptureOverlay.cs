// Stand-in for the barcode SDK's unified BarcodeCaptureOverlay: the Xamarin.Forms overlay a DataCaptureView shows for a BarcodeCapture. It keeps its capture, viewfinder and style; there is no preview to draw on.
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.UI.Unified
{
    public class BarcodeCaptureOverlay : View, IDataCaptureOverlay
    {
        public static readonly BindableProperty BarcodeCaptureProperty = BindableProperty.Create(nameof(BarcodeCapture), typeof(BarcodeCapture), typeof(BarcodeCaptureOverlay));

        public static readonly BindableProperty ViewfinderProperty = BindableProperty.Create(nameof(Viewfinder), typeof(IViewfinder), typeof(BarcodeCaptureOverlay));

        /// <summary>
        /// Hides VisualElement.StyleProperty, so that XAML's Style="Frame" sets the overlay style.
        /// </summary>
        public static new readonly BindableProperty StyleProperty = BindableProperty.Create(nameof(Style), typeof(BarcodeCaptureOverlayStyle), typeof(BarcodeCaptureOverlay), BarcodeCaptureOverlayStyle.Frame);

        public BarcodeCapture BarcodeCapture
        {
            get => (BarcodeCapture)GetValue(BarcodeCaptureProperty);
            set => SetValue(BarcodeCaptureProperty, value);
        }

        public IViewfinder Viewfinder
        {
            get => (IViewfinder)GetValue(ViewfinderProperty);
            set => SetValue(ViewfinderProperty, value);
        }

        public new BarcodeCaptureOverlayStyle Style
        {
            get => (BarcodeCaptureOverlayStyle)GetValue(StyleProperty);
            set => SetValue(StyleProperty, value);
        }
    }
}
