/*
 * Offers ways to check an item's stock at other stores: by a typed store number, by district, or
 * by a custom set of stores, plus a route to set that set up. InitializeAsync loads facilities to
 * decide whether the custom-store option or its setup prompt appears, and only then reveals the
 * view. The district and custom routes push the same quantity-on-hand page and configure its view
 * model with this page's navigation and current item.
 */
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.ViewModels.Base;
using SoldaVex.Std.Views;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoldaVex.Std.ViewModels
{
	public class CheckOtherStoresViewModel : ViewModelBase
	{
		bool _showCustomStores;
		bool _showView = false;
		string _storeNumber = string.Empty;
		bool _showSetupCustomStores = true;

		public Item CurrentItem { get; set; }

		public CheckOtherStoresViewModel()
		{
			Analytics.SendView("CheckOtherStoresViewModel");
		}



		public bool ShowView
		{
			get { return _showView; }
			set
			{
				_showView = value;
				RaisePropertyChanged(() => ShowView);
			}
		}

		public string StoreNumber
		{
			get { return _storeNumber; }
			set
			{
				_storeNumber = value;
				RaisePropertyChanged(() => StoreNumber);
			}
		}

		public bool ShowCustomStores
		{
			get { return _showCustomStores; }
			set
			{
				_showCustomStores = value;
				// Keeps the two options mutually exclusive, so having custom stores hides the
				// setup prompt.
				ShowSetupCustomStores = !value;
				RaisePropertyChanged(() => ShowCustomStores);
			}
		}

		public bool ShowSetupCustomStores
		{
			get { return _showSetupCustomStores; }
			set
			{
				_showSetupCustomStores = value;
				RaisePropertyChanged(() => ShowSetupCustomStores);
			}
		}

		#region Commands
		public ICommand ByStoreNumber => new Command(async () =>
		{
			await ByStoreNumberView();
		});

		public ICommand ByMyDistrict => new Command(async () =>
		{
			await ByMyDistrictView();
		});

		public ICommand ByCustomStores => new Command(async () =>
		{
			await ByCustomStoresView();
		});

		public ICommand SetupCustomStoresCommand => new Command(async () =>
		{
			await SetupCustomStoresView();
		});

		public ICommand CancelModal => new Command(async () =>
		{
			await CancelModalView();
		});
		#endregion

		public override async Task InitializeAsync()
		{
			// Any returned facility counts as having custom stores; a null or empty result leaves
			// the setup prompt visible.
			var facilities = await ItemDetailService.GetFacilities();

			if (facilities != null && facilities.Any())
			{
				ShowCustomStores = true;
			}

			// Set last, so the view appears only after the choice above is settled.
			ShowView = true;
		}

		#region Routes ByStore

		async Task ByStoreNumberView()
		{
			// Text that is not a valid short is ignored and the page stays open; a valid number
			// pops this page, and the message then carries the original text to its subscribers.
			if (!string.IsNullOrWhiteSpace(StoreNumber) && short.TryParse(StoreNumber, out short storesByMe))
			{
				if (Navigation != null)
				{
					await Navigation.PopAsync();
				}

				MessagingCenter.Send(this, "ByStoreNumber", StoreNumber);
			}
		}

		async Task ByMyDistrictView()
		{
			var storesQuantityOnHandView = new StoresQuantityOnHandView();
			// The pushed page's view model is reached through its BindingContext and given this
			// page's navigation and item.
			var storesQuantityOnHandViewModel = storesQuantityOnHandView.BindingContext as StoresQuantityOnHandViewModel;
			storesQuantityOnHandViewModel.Navigation = Navigation;
			storesQuantityOnHandViewModel.CurrentItem = CurrentItem;

			await Navigation.PushAsync(storesQuantityOnHandView);
		}

		async Task ByCustomStoresView()
		{
			var storesQuantityOnHandView = new StoresQuantityOnHandView();
			var storesQuantityOnHandViewModel = storesQuantityOnHandView.BindingContext as StoresQuantityOnHandViewModel;
			storesQuantityOnHandViewModel.Navigation = Navigation;
			storesQuantityOnHandViewModel.CurrentItem = CurrentItem;
			// The flag is the only difference from the district route.
			storesQuantityOnHandViewModel.CustomStores = true;

			await Navigation.PushAsync(storesQuantityOnHandView);
		}
		#endregion

		async Task SetupCustomStoresView()
		{
			var manageStoresView = new ManageStoresView();
			await Navigation.PushAsync(manageStoresView);
		}

		async Task CancelModalView()
		{
			if (Navigation != null)
			{
				await Navigation.PopAsync();
			}
		}
	}
}
