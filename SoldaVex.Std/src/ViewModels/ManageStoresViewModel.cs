/*
 * Manages the user's custom store list, capped at 100 entries. InitializeAsync loads the stores
 * from ItemDetailService. The commands let the user add a store by number, delete one, or delete
 * all, and each of these asks the user through dialogs first. Every change goes through the
 * FacilityCount setter, which recomputes the count text and whether Add and Delete All are
 * visible. Facilities is only created in InitializeAsync, so the add and single-delete commands
 * rely on it having run first.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.ViewModels.Base;
using Xamarin.Forms;

namespace SoldaVex.Std.ViewModels
{
    public class ManageStoresViewModel : ViewModelBase
    {
        /// <summary>
        /// Cap shared by the load loop and the Add visibility check.
        /// </summary>
        private static readonly int _maxAllowed = 100;
        private ObservableCollection<FacilityDto> _facilities;
        private int _facilityCount;
        private string _maxStoresText;
        private bool _isAddVisible;
        private bool _isDeleteAllVisible;

        public ManageStoresViewModel()
        {
            // Setting FacilityCount to 0 runs its setter, so the text reads "0 of 100" and Delete
            // All starts hidden.
            Analytics.SendView(nameof(ManageStoresViewModel));
            FacilityCount = 0;
            IsAddVisible = true;
        }

        public ObservableCollection<FacilityDto> Facilities
        {
            get => _facilities;
            set
            {
                _facilities = value;
                RaisePropertyChanged(() => Facilities);
            }
        }

        public string MaxStoresText
        {
            get => _maxStoresText;
            set
            {
                _maxStoresText = value;
                RaisePropertyChanged(() => MaxStoresText);
            }
        }

        public int FacilityCount
        {
            get => _facilityCount;
            set
            {
                _facilityCount = value;
                RaisePropertyChanged(() => FacilityCount);

                // Recomputed on every assignment, including ++ and --; at 100 Add hides, and
                // Delete All only shows for 2 or more stores, so at 1 it hides.
                MaxStoresText = $"*You have {_facilityCount} of {_maxAllowed} custom stores in your list.";
                IsAddVisible = _facilityCount < _maxAllowed;
                IsDeleteAllVisible = _facilityCount > 1;
            }
        }

        public bool IsAddVisible
        {
            get => _isAddVisible;
            set
            {
                _isAddVisible = value;
                RaisePropertyChanged(() => IsAddVisible);
            }
        }

        public bool IsDeleteAllVisible
        {
            get => _isDeleteAllVisible;
            set
            {
                _isDeleteAllVisible = value;
                RaisePropertyChanged(() => IsDeleteAllVisible);
            }
        }

        public ICommand AddCommand => new Command(async () => await AddFacilityAsync());

        /// <summary>
        /// The command parameter is the facility Id to remove.
        /// </summary>
        public ICommand DeleteCommand => new Command<int>(async (id) => await DeleteFacilityAsync(id));

        public ICommand DeleteAllCommand => new Command(async () => await DeleteAllFacilitiesAsync());

        public override async Task InitializeAsync()
        {
            // The collection is created only once; later calls clear and refill the same instance
            // rather than replacing it.
            if (Facilities == null)
            {
                Facilities = new ObservableCollection<FacilityDto>();
            }

            var facilities = await ItemDetailService.GetFacilities();
            // A null or empty result leaves the current list and count untouched.
            if (facilities != null && facilities.Any())
            {
                FacilityCount = 0;
                Facilities.Clear();

                foreach (var facility in facilities)
                {
                    // For example, if 120 stores come back, only the first 100 are added and
                    // FacilityCount ends at 100.
                    if (FacilityCount >= _maxAllowed)
                    {
                        break;
                    }

                    FacilityCount++;
                    Facilities.Add(facility);
                }
            }
        }

        private async Task AddFacilityAsync()
        {
            var result = await UserDialogs.Instance.PromptAsync("Custom Store", null, null, null, "Enter Store Number", InputType.Number);
            // Cancel, blank input or a non-integer value all fall through to the "No stores were
            // added" alert.
            if (result.Ok && !string.IsNullOrWhiteSpace(result.Value) && int.TryParse(result.Value, out var storeNumber))
            {
                var facility = await ItemDetailService.AddFacility(storeNumber);
                // A null result, a non-positive Id or an Id already in the list counts as a
                // failure; the list and count change only on success.
                if (facility != null && facility.Id > 0 && !Facilities.Where(f => f.Id == facility.Id).Any())
                {
                    FacilityCount++;
                    Facilities.Add(facility);

                    RaisePropertyChanged(() => Facilities);
                }
                else
                {
                    await UserDialogs.Instance.AlertAsync($"Store {result.Value} was not added to the custom store list.");
                }
            }
            else
            {
                await UserDialogs.Instance.AlertAsync("No stores were added to the custom store list.");
            }
        }

        private async Task DeleteFacilityAsync(int id)
        {
            // An Id not in the list does nothing and shows no prompt.
            var store = Facilities.Where(f => f.Id == id).FirstOrDefault();
            if (store != null)
            {
                var confirmedDelete = await UserDialogs.Instance.ConfirmAsync("Are you sure you want to delete the store?", "Alert", "Yes", "No");
                if (confirmedDelete)
                {
                    // The service call is awaited before the local removal, and the count is
                    // decremented after it.
                    await ItemDetailService.DeleteFacility(id);
                    Facilities.Remove(store);
                    FacilityCount--;

                    RaisePropertyChanged(() => Facilities);
                }
            }
        }

        private async Task DeleteAllFacilitiesAsync()
        {
            if (Facilities != null && Facilities.Any())
            {
                var confirmedDelete = await UserDialogs.Instance.ConfirmAsync("Are you sure you want to delete all stores?", "Alert", "Yes", "No");
                if (confirmedDelete)
                {
                    UserDialogs.Instance.ShowLoading("Performing Delete Action.");
                    try
                    {
                        // Iterates over a snapshot, because removing from Facilities while
                        // enumerating it directly would throw.
                        foreach (var facility in Facilities.ToArray())
                        {
                            var deleted = await ItemDetailService.DeleteFacility(facility.Id);
                            // Stores the service failed to delete stay in the list.
                            if (deleted)
                            {
                                Facilities.Remove(facility);
                            }
                        }
                    }
                    finally
                    {
                        // Runs even if a service call throws, so the count is rebuilt from what
                        // remains and the spinner is hidden. For example, if 2 of 5 deletes fail,
                        // the count becomes 2, Delete All stays visible and the error alert is
                        // shown.
                        FacilityCount = Facilities.Count();
                        RaisePropertyChanged(() => Facilities);
                        UserDialogs.Instance.HideLoading();

                        if (FacilityCount > 0)
                        {
                            await UserDialogs.Instance.AlertAsync(
                                "There was an error while removing all stores from your list!");
                        }
                    }
                }
            }
        }
    }
}
