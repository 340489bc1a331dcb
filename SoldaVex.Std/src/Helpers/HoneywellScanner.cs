/*
 * Drives one handheld barcode reader and turns each scan into navigation to an item detail page.
 * Enable and Disable both go through GetReader, which swaps any existing reader for a new one on
 * the first connected scanner, opens it and then applies a set of symbology settings. The static
 * reader field is the shared state. The trigger, stop and sleep methods return at once while it is
 * null, so they do nothing until a reader has been created. Scans arrive through the
 * BarcodeDataReady handler, which translates the symbology, trims the data and pushes the detail
 * page. StartScanner and OnResume close the current reader and build a fresh one, while OnSleep
 * detaches the handler before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Honeywell.AIDC.CrossPlatform;
using Evsanix.DataCapture.Barcode.Data.Unified;

namespace SoldaVex.Std.Helpers
{
    /// <summary>
    /// All state is static, so every instance shares one reader.
    /// </summary>
    public class HoneywellScanner
    {
        /// <summary>
        /// Stays null until a GetReader call finds at least one connected reader, and is replaced
        /// rather than reused on each later such call.
        /// </summary>
        private static BarcodeReader _barcodeReader = null;

        public static void Enable()
        {
            // Returns before the reader is open, because GetReader is async void; the settings are
            // applied later, inside the open continuation.
            GetReader(EnableSymbology);
        }

        /// <summary>
        /// Async void, so callers cannot await it and its exceptions are not returned to them. It
        /// opens the first connected reader and runs the action only when the open succeeds or the
        /// reader is already open.
        /// </summary>
        private static async void GetReader(Action action)
        {
            var readers = await BarcodeReader.GetConnectedBarcodeReaders(null);
         
            // With no connected readers nothing changes: the previous reader stays assigned,
            // subscribed and open, and the action never runs.
            if (readers != null && readers.Count > 0)
            {
                var previousReader = _barcodeReader;
                if (previousReader != null)
                {
                    // The old reader is unsubscribed before it is closed and disposed, so the
                    // shared handler is detached from it during teardown.
                    previousReader.BarcodeDataReady -= MBarcodeReader_BarcodeDataReady;
                    if (previousReader.IsReaderOpened)
                        await previousReader.CloseAsync();
                    previousReader.Dispose();
                }

                // Only the first connected reader is used; any others are ignored.
                _barcodeReader = new BarcodeReader(readers.FirstOrDefault().ScannerName);
                // Each call makes a new reader and subscribes again; the reader before it was
                // unsubscribed, closed and disposed above.
                _barcodeReader.BarcodeDataReady += MBarcodeReader_BarcodeDataReady;
               
                // If the new reader already reports itself open, no continuation runs and the
                // action is skipped, so no settings are applied on that path.
                if (!_barcodeReader.IsReaderOpened)
                {
                    // Reading task.Result inside the continuation does not block, because the open
                    // task has already finished.
                    await _barcodeReader.OpenAsync().ContinueWith(task =>
                    {
                        BarcodeReader.Result result = task.Result;
                        // Any other result code is dropped silently: the reader stays assigned and
                        // subscribed, but its symbology settings are left as they are.
                        if (result.Code == BarcodeReader.Result.Codes.SUCCESS ||
                            result.Code == BarcodeReader.Result.Codes.READER_ALREADY_OPENED)
                        {
                            action.Invoke();
                        }
                    });

                }

            }
        }

        public static void ActivateScanner()
        {
            if (_barcodeReader == null)
                return;

            // The trigger call is posted to the main thread and nothing awaits it, so
            // ActivateScanner returns before the trigger starts; DeactivateScanner posts the same
            // call with false.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await _barcodeReader.SoftwareTriggerAsync(true);
            });
        }

        public static void DeactivateScanner()
        {
            if (_barcodeReader == null)
                return;

            Device.BeginInvokeOnMainThread(async () =>
            {
                await _barcodeReader.SoftwareTriggerAsync(false);
            });
        }

        public static void StopScanner()
        {
            if (_barcodeReader == null)
                return;


#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
            // The close is started but not awaited, so this returns while the reader may still be
            // closing; the field keeps the closed reader until the next GetReader replaces it.
            if (_barcodeReader.IsReaderOpened)
                _barcodeReader.CloseAsync();
#pragma warning restore CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed

        }

        /// <summary>
        /// Closes the current reader before making a new one, so the old handle is released first.
        /// </summary>
        public static void StartScanner()
        {
            StopScanner();
            Enable();
        }

        /// <summary>
        /// The handler is removed before closing so no scan arrives after sleep.
        /// </summary>
        public static void OnSleep()
        {
            if (_barcodeReader == null)
                return;

            _barcodeReader.BarcodeDataReady -= MBarcodeReader_BarcodeDataReady;
            StopScanner();
        }

        public static void OnResume()
        {
            // Runs the full enable path, so the symbology settings are applied again to the new
            // reader.
            StartScanner();
        }

        /// <summary>
        /// Returns early when the open did not finish, since settings cannot be applied to a closed
        /// reader.
        /// </summary>
        private static async void EnableSymbology()
        {
            if (!_barcodeReader.IsReaderOpened)
                return;

            // Interleaved 2 of 5 is limited to a maximum length of 100, and check digits are
            // transmitted for EAN-8, EAN-13, UPC-A and UPC-E; QR is the only listed type that is
            // turned off.
            var settings = new Dictionary<string, object>
            {
                {_barcodeReader.SettingKeys.Interleaved25Enabled, true},
                {_barcodeReader.SettingKeys.Interleaved25MaximumLength, 100},
                {_barcodeReader.SettingKeys.RssEnabled, true},
                {_barcodeReader.SettingKeys.RssExpandedEnabled, true},
                {_barcodeReader.SettingKeys.RssLimitedEnabled, true},
                {_barcodeReader.SettingKeys.Gs1128Enabled, true},
                {_barcodeReader.SettingKeys.Code128Enabled, true},
                {_barcodeReader.SettingKeys.MsiEnabled, true},
                {_barcodeReader.SettingKeys.Ean8Enabled, true},
                {_barcodeReader.SettingKeys.Ean8CheckDigitTransmitEnabled, true},
                {_barcodeReader.SettingKeys.Ean13Enabled, true},
                {_barcodeReader.SettingKeys.Ean13CheckDigitTransmitEnabled, true},
                {_barcodeReader.SettingKeys.UpcAEnable, true},
                {_barcodeReader.SettingKeys.UpcACheckDigitTransmitEnabled, true},
                {_barcodeReader.SettingKeys.UpcE1Enabled, true},
                {_barcodeReader.SettingKeys.UpcECheckDigitTransmitEnabled, true},
                {_barcodeReader.SettingKeys.UpcEEnabled, true},
                {_barcodeReader.SettingKeys.QrCodeEnabled, false}
            };

            // All settings go in one SetAsync batch; because the method is async void, a failure
            // here never reaches GetReader.
            await _barcodeReader.SetAsync(settings);
        }

        public static void Disable()
        {
            GetReader(DisableSymbology);
        }

        private static async void DisableSymbology()
        {
            try
            {
                // Turns off the same families that EnableSymbology turns on, but leaves out the
                // length and check digit transmit keys.
                var settings = new Dictionary<string, object>
                {
                    {_barcodeReader.SettingKeys.Interleaved25Enabled, false},
                    {_barcodeReader.SettingKeys.RssEnabled, false}, 
                    {_barcodeReader.SettingKeys.RssExpandedEnabled, false},
                    {_barcodeReader.SettingKeys.RssLimitedEnabled, false},
                    {_barcodeReader.SettingKeys.Gs1128Enabled, false},
                    {_barcodeReader.SettingKeys.Code128Enabled, false},
                    {_barcodeReader.SettingKeys.MsiEnabled, false},
                    {_barcodeReader.SettingKeys.Ean8Enabled, false},
                    {_barcodeReader.SettingKeys.Ean13Enabled, false},
                    {_barcodeReader.SettingKeys.UpcAEnable, false},
                    {_barcodeReader.SettingKeys.UpcE1Enabled, false},
                    {_barcodeReader.SettingKeys.UpcEEnabled, false},
                    {_barcodeReader.SettingKeys.QrCodeEnabled, false}
                };

                await _barcodeReader.SetAsync(settings);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Each scan is handled on the main thread: it records analytics, closes the top modal,
        /// trims the data and opens item details.
        /// </summary>
        private static void MBarcodeReader_BarcodeDataReady(object sender, BarcodeDataArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // A null event argument is dropped, with no analytics and no navigation.
                if (e != null)
                {
                    // Analytics receive the reader's own symbology name and the raw untrimmed
                    // data, not the translated or trimmed values.
                    Helpers.Analytics.SetCustomDimension(Helpers.Analytics.Dimension.Symbology, e.SymbologyName);
                    Helpers.Analytics.SetCustomDimension(Helpers.Analytics.Dimension.CodeOrGtin, e.Data);
                    Helpers.Analytics.SendEvent("Search", "Product", "HoneywellScan");

                    // Can be an empty string for unmapped types, and it is still passed on to
                    // ScannedData.
                    string symbology = TranslateSymbology(e.SymbologyType);

                    // Only the topmost modal is popped; any deeper modals stay on the stack when
                    // the page is pushed.
                    if (Xamarin.Forms.Application.Current.MainPage.Navigation.ModalStack.LastOrDefault() != null)
                    {
                        await Xamarin.Forms.Application.Current.MainPage.Navigation.PopModalAsync();
                    }

                    var data = e.Data;
                    // Data longer than 20 characters is cut to its first 20 characters before
                    // lookup, e.g. 25 characters become 20.
                    if (data.Length > 20)
                    {
                        data = data.Substring(0, 20);
                    }

                    var scannedData = new Models.ScannedData(symbology, data);

                    // Pushed onto the main page's navigation stack, so repeated scans stack detail
                    // pages on top of one another.
                    await Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new ItemDetailPage(scannedData));
                }
            });
        }

        /// <summary>
        /// Maps handheld symbology codes to Evsanix symbology names; GS1-128 maps to Code128 and
        /// unmapped codes give an empty string.
        /// </summary>
        private static string TranslateSymbology(uint storeHandheldSymbology)
        {
            // Because the string starts empty and at most one case runs, the += below acts as a
            // plain assignment.
            string symbology = string.Empty;
            switch (storeHandheldSymbology)
            {
                case (uint)BarcodeDataArgs.Symbology.GS1_DATABAR_EXP: 
                    symbology += Symbology.Gs1DatabarExpanded; 
                    break; 
                case (uint)BarcodeDataArgs.Symbology.GS1_DATABAR: 
                    symbology += Symbology.Gs1Databar; 
                    break;
                case (uint)BarcodeDataArgs.Symbology.CODE_128: 
                    symbology += Symbology.Code128; 
                    break;
                case (uint)BarcodeDataArgs.Symbology.I2OF5: 
                    // I2OF5, UPC_A and EAN_13 use string literals instead of Symbology members, so
                    // changes to those members do not affect these three.
                    symbology += "Interleaved2Of5"; 
                    break;
                case (uint)BarcodeDataArgs.Symbology.MSI: 
                    symbology += Symbology.MsiPlessey; 
                    break;
                case (uint)BarcodeDataArgs.Symbology.UPC_A: 
                    symbology += "Upca"; 
                    break;
                case (uint)BarcodeDataArgs.Symbology.UPC_E: 
                    symbology += Symbology.Upce; 
                    break;
                case (uint)BarcodeDataArgs.Symbology.GS1_128: 
                    symbology += Symbology.Code128; 
                    break;
                case (uint)BarcodeDataArgs.Symbology.EAN_8: 
                    symbology += Symbology.Ean8; 
                    break;
                case (uint)BarcodeDataArgs.Symbology.EAN_13: 
                    symbology += "Ean13"; 
                    break;
            }

            return symbology;
        }

        public void Dispose()
        {
            // Disposes the shared static reader, so disposing any one instance affects every
            // instance, and the field still points at the disposed reader afterwards.
            _barcodeReader?.Dispose();
        }
    }
}
