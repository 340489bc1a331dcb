// Stand-in for the barcode SDK's unified DataCaptureView: the Xamarin.Forms view of a context's camera preview with its overlays. There is no preview here; the overlays are its children.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.UI.Overlay.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Unified
{
    [ContentProperty(nameof(Overlays))]
    public partial class DataCaptureView : View
    {
        public static readonly BindableProperty DataCaptureContextProperty = BindableProperty.Create(nameof(DataCaptureContext), typeof(DataCaptureContext), typeof(DataCaptureView));

        public DataCaptureView()
        {
            var overlays = new ObservableCollection<IDataCaptureOverlay>();
            overlays.CollectionChanged += OnOverlaysChanged;
            Overlays = overlays;
        }

        public DataCaptureContext DataCaptureContext
        {
            get => (DataCaptureContext)GetValue(DataCaptureContextProperty);
            set => SetValue(DataCaptureContextProperty, value);
        }

        /// <summary>
        /// The overlays written as the view's content in XAML. An overlay that is an Element becomes a
        /// child of the view, so its bindings resolve against the view's BindingContext.
        /// </summary>
        public IList<IDataCaptureOverlay> Overlays { get; }

        public void RemoveOverlay(IDataCaptureOverlay overlay)
        {
            Overlays.Remove(overlay);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            foreach (var overlay in Overlays)
            {
                if (overlay is BindableObject child)
                {
                    SetInheritedBindingContext(child, BindingContext);
                }
            }
        }

        private void OnOverlaysChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (var overlay in e.OldItems)
                {
                    if (overlay is Element child && child.Parent == this)
                    {
                        child.Parent = null;
                    }
                }
            }
            if (e.NewItems != null)
            {
                foreach (var overlay in e.NewItems)
                {
                    if (overlay is Element child)
                    {
                        child.Parent = this;
                    }
                }
            }
        }
    }
}
