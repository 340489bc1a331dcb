/*
 * Runs the camera scanning page, using the capture mode, camera and context of the shared
 * ScanService instance, and registers itself as the capture listener. When a barcode is recognized
 * it pauses capture, renames the symbology, trims the data, passes the result to ScanService's
 * handler on the main thread and closes the modal. App sleep and resume messages turn the camera
 * off and back on, and resuming re-enables the capture that a scan disabled.
 */
using SoldaVex.Std.Models;
using SoldaVex.Std.Services;
using SoldaVex.Std.Views;
using SoldaVex.Std.ViewModels.Base;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Data.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoldaVex.Std.ViewModels
{
	public class DataCaptureViewModel : ViewModelBase, Evsanix.DataCapture.Barcode.Capture.Unified.IBarcodeCaptureListener
	{
		private IViewfinder viewfinder;

		/// <summary>
		/// These objects belong to the shared ScanService instance, so changes made here, such as
		/// torch state or enabling, are seen by anything else that uses it.
		/// </summary>
		public BarcodeCapture BarcodeCapture { get; private set; } = ScanService.Instance.BarcodeCapture;
		public Camera Camera { get; private set; } = ScanService.Instance.CurrentCamera;
		public DataCaptureContext DataCaptureContext { get; private set; } = ScanService.Instance.DataCaptureContext;
		public bool IsViewVisible { get; set; } = false;

		/// <summary>
		/// Reflects the requested torch state, not a confirmed one; false when there is no camera.
		/// </summary>
		public bool Torch => Camera?.DesiredTorchState == TorchState.On;

		public IViewfinder Viewfinder
		{
			get => viewfinder;
			set
			{
				viewfinder = value;
				OnPropertyChanged(nameof(Viewfinder));
			}
		}

		public ICommand CancelCommand => new Command(async () => await Navigation?.PopModalAsync());
		public ICommand TorchCommand => new Command(() =>
		{
			if (Camera == null)
				return;

			if (Camera.DesiredTorchState != TorchState.On)
				Camera.DesiredTorchState = TorchState.On;
			else
				Camera.DesiredTorchState = TorchState.Off;

			RaisePropertyChanged(() => Torch);
		});

		public DataCaptureViewModel()
		{
			// Listener registration and message subscriptions happen at construction, so scan
			// callbacks and app messages arrive as soon as the view model exists.
			InitializeScanner();
			SubscribeToAppMessages();
		}

		void InitializeScanner()
		{
			BarcodeCapture.AddListener(this);

			Viewfinder = new RectangularViewfinder(RectangularViewfinderStyle.Rounded, RectangularViewfinderLineStyle.Bold);
		}

		/// <summary>
		/// The six characters after the first are rearranged according to the last of them; for
		/// example, "0123456" gives "123456", whose final 6 takes the last branch to "1234500006".
		/// Input shorter than 7 characters comes back unchanged, and a non-digit last character
		/// returns the six characters as they are.
		/// </summary>
		static string GetUpcE(string data)
		{
			if (data == null || data.Length < 7)
				return data ?? "";
			string temp = data.Substring(1, 6);

			char lastChar = temp.LastOrDefault();
			int value;
			bool isInt = Int32.TryParse(lastChar.ToString(), out value);


			if (isInt)
			{
				char[] tempArray = temp.ToCharArray();

				if (value < 3)
				{
					temp = tempArray[0].ToString() + tempArray[1].ToString() + tempArray[5].ToString() + "0000" + tempArray[2].ToString() + tempArray[3].ToString() + tempArray[4].ToString();
				}
				else if (value == 3)
				{
					temp = tempArray[0].ToString() + tempArray[1].ToString() + tempArray[2].ToString() + "00000" + tempArray[3].ToString() + tempArray[4].ToString();
				}
				else if (value == 4)
				{
					temp = tempArray[0].ToString() + tempArray[1].ToString() + tempArray[2].ToString() + tempArray[3].ToString() + "00000" + tempArray[4].ToString();
				}
				else
				{
					temp = tempArray[0].ToString() + tempArray[1].ToString() + tempArray[2].ToString() + tempArray[3].ToString() + tempArray[4].ToString() + "0000" + tempArray[5].ToString();
				}
			}
			return temp;
		}

		Tuple<string, bool> ProcessType2Barcode(string barcodeDataTrimmed, bool isSku)
		{
			// SKU scans pass through untouched, with the flag still true.
			if (isSku)
				return new Tuple<string, bool>(barcodeDataTrimmed, isSku);

			long longPluOrUpcNumber = 0;
			bool isGs1Type2UpcPattern = false;


			//Check if the barcode number is a number
			if (!long.TryParse(barcodeDataTrimmed, out longPluOrUpcNumber))
				return new Tuple<string, bool>(barcodeDataTrimmed, isSku);

			// Parsing as a long drops leading zeros, so the length check below counts only
			// significant digits.
			string longPluOrUpc = longPluOrUpcNumber.ToString();

			//Check if barcode length is either 11-12 to extract the PLU/UPC number
			if (longPluOrUpc.Length < 11 || longPluOrUpc.Length > 12)
				return new Tuple<string, bool>(barcodeDataTrimmed, isSku);

			//Extract the PLU/UPC number
			if (longPluOrUpc.Substring(0, 1) == "2") //GS1-128 UPC-A pattern '2'
			{
				isGs1Type2UpcPattern = true;
				return new Tuple<string, bool>(longPluOrUpc.Substring(1, 5), isGs1Type2UpcPattern);
			}

			return new Tuple<string, bool>(barcodeDataTrimmed, isSku);
		}

		private Task ResumeFrameSource()
		{
			return Camera?.SwitchToDesiredStateAsync(FrameSourceState.On);
		}

		void SubscribeToAppMessages()
		{
			MessagingCenter.Subscribe<App>(this, "OnResume", async (app) =>
			{
				await OnResumeAsync();
			});

			MessagingCenter.Subscribe<App>(this, "OnSleep", async (app) =>
			{
				await OnSleep();
			});
		}

		public async Task OnResumeAsync()
		{
			// Only a visible scanning page restarts the camera; resumes while it is hidden are
			// ignored.
			if (!IsViewVisible)
				return;

			// If the permission request is refused, the camera stays off, but capture is still
			// enabled below.
			if (await Permissions.CheckStatusAsync<Permissions.Camera>() != PermissionStatus.Granted)
			{
				if (await Permissions.RequestAsync<Permissions.Camera>() == PermissionStatus.Granted)
					await ResumeFrameSource();
			}
			else
				await ResumeFrameSource();

			// Undoes the disable in OnBarcodeScanned, so scanning works again after the app
			// returns.
			if (!BarcodeCapture.Enabled)
				BarcodeCapture.Enabled = true;
		}


		public Task OnSleep()
		{
			if (Camera != null)
			{
				// The torch is switched off before the camera stops, and the change is raised so
				// the torch binding updates.
				Camera.DesiredTorchState = TorchState.Off;
				RaisePropertyChanged(() => Torch);
			}
			MessagingCenter.Send(this, "ProductSearchPage");

			return Camera?.SwitchToDesiredStateAsync(FrameSourceState.Off);
		}

		public void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData)
		{
			// Only the first newly recognized barcode is used; sessions with none are ignored.
			if (!session.NewlyRecognizedBarcodes.Any())
				return;

			var barcode = session.NewlyRecognizedBarcodes[0];

			//Stop recognizing barcodes for as long as we are displaying the result. There won't be any new results until the capture mode is resumed.
			barcodeCapture.Enabled = false;

			string symbology = barcode.Symbology.ToString();
			// Two symbologies are renamed; every other one keeps its enum name.
			switch (barcode.Symbology)
			{
				case Symbology.Ean13Upca:
					symbology = "Ean13";
					break;
				case Symbology.InterleavedTwoOfFive:
					symbology = "Interleaved2Of5";
					break;
			}
			var data = barcode.Data.Trim();

			// Data longer than 20 characters is cut to its first 20.
			if (data.Length >= 20)
				data = data.Substring(0, 20);

			ScannedData scanData = new ScannedData(symbology, data);
			// Both the result handler and the closing of the modal are run on the main thread.
			Device.InvokeOnMainThreadAsync((() =>
			{
				ScanService.Instance.ProcessScanResults?.Invoke(scanData);
				Navigation?.PopModalAsync();
			}));
		}

		public void OnObservationStarted(BarcodeCapture barcodeCapture)
		{
		}

		public void OnObservationStopped(BarcodeCapture barcodeCapture)
		{
		}

		public void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData)
		{
		}
	}
}
