/*
 * Gives BarcodeSelection an awaitable way to apply settings and two .NET events that share one
 * Java listener. ApplySettingsAsync hands ApplySettings a Runnable that completes a task, so the
 * await ends only when the Java side runs that callback. Both events pass the shared
 * implementor_BarcodeSelectionListener by reference to EventHelper, together with the factory,
 * AddListener, RemoveListener and the IsEmpty check. Dispose removes that listener before the base
 * releases the handle.
 */
using System;
using System.Threading.Tasks;

using Android.Runtime;

using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;

using Evsanix.DataCapture.Barcode.Selection.Feedback;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
    unsafe partial class BarcodeSelection
    {
        /// <summary>
        /// The returned task has no timeout or fault path. It completes with true only when the
        /// Runnable is invoked, and stays pending otherwise.
        /// </summary>
        public Task ApplySettingsAsync(BarcodeSelectionSettings settings)
        {
            var tcs = new TaskCompletionSource<bool>();
            ApplySettings(settings, new Java.Lang.Runnable(() =>
            {
                tcs.SetResult(true);
            }));
            return tcs.Task;
        }

        /// <summary>
        /// Only the explicit-dispose path detaches the listener. It runs before base.Dispose
        /// because RemoveListener still needs this object's Java handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (implementor_BarcodeSelectionListener != null)
                {
                    RemoveListener(implementor_BarcodeSelectionListener);
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts null and is shared by SessionUpdated and SelectionUpdated, so both events go
        /// through one listener object.
        /// </summary>
        BarcodeSelectionListenerImplementor? implementor_BarcodeSelectionListener;

        /// <summary>
        /// Creating, registering and unregistering the implementor are left to EventHelper. These
        /// accessors only add or remove the handler on OnSessionUpdatedHandler.
        /// </summary>
        public event EventHandler<BarcodeSelectionEventArgs> SessionUpdated
        {
            add
            {
                EventHelper.AddEventHandler<IBarcodeSelectionListener, BarcodeSelectionListenerImplementor>(
                    ref implementor_BarcodeSelectionListener,
                    CreateBarcodeSelectionListenerImplementor,
                    AddListener,
                    __h => __h.OnSessionUpdatedHandler += value
                );
            }
            remove
            {
                EventHelper.RemoveEventHandler<IBarcodeSelectionListener, BarcodeSelectionListenerImplementor>(
                    ref implementor_BarcodeSelectionListener,
                    BarcodeSelectionListenerImplementor.IsEmpty,
                    __v => RemoveListener(__v),
                    __h => __h.OnSessionUpdatedHandler -= value
                );
            }
        }

        /// <summary>
        /// Same pattern as SessionUpdated, but it changes OnSelectionUpdatedHandler on the same
        /// shared implementor.
        /// </summary>
        public event EventHandler<BarcodeSelectionEventArgs> SelectionUpdated
        {
            add
            {
                EventHelper.AddEventHandler<IBarcodeSelectionListener, BarcodeSelectionListenerImplementor>(
                    ref implementor_BarcodeSelectionListener,
                    CreateBarcodeSelectionListenerImplementor,
                    AddListener,
                    __h => __h.OnSelectionUpdatedHandler += value
                );
            }
            remove
            {
                EventHelper.RemoveEventHandler<IBarcodeSelectionListener, BarcodeSelectionListenerImplementor>(
                    ref implementor_BarcodeSelectionListener,
                    BarcodeSelectionListenerImplementor.IsEmpty,
                    __v => RemoveListener(__v),
                    __h => __h.OnSelectionUpdatedHandler -= value
                );
            }
        }

        /// <summary>
        /// Binds the implementor to this instance; both event add accessors use it as their
        /// factory.
        /// </summary>
        private BarcodeSelectionListenerImplementor CreateBarcodeSelectionListenerImplementor()
        {
            return new BarcodeSelectionListenerImplementor(this);
        }
    }
}
