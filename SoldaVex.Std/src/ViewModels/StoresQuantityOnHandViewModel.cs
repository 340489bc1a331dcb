/*
 * Loads the per-store quantity records for CurrentItem into the bindable Facilities collection.
 * InitializeAsync chooses its source from CustomStores: either the custom-store query, or the
 * district query keyed by the saved store. CurrentItem and CustomStores must both be set before
 * InitializeAsync runs. Construction sends an analytics view event.
 */
using SoldaVex.Std.Models;
using SoldaVex.Std.ViewModels.Base;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace SoldaVex.Std.ViewModels
{
    public class StoresQuantityOnHandViewModel : ViewModelBase
    {
        public StoresQuantityOnHandViewModel()
        {
            Helpers.Analytics.SendView(nameof(StoresQuantityOnHandViewModel));
        }

        private ObservableCollection<FacilityDto> _facilities;
        public ObservableCollection<FacilityDto> Facilities
        {
            get { return _facilities; }
            set
            {
                _facilities = value;
                RaisePropertyChanged(() => Facilities);
            }
        }

        /// <summary>
        /// Setting this raises no change notification. It only matters when InitializeAsync reads
        /// it.
        /// </summary>
        public bool CustomStores { get; set; }

        private Models.Item _currentItem;
        public Models.Item CurrentItem
        {
            get { return _currentItem; }
            set
            {
                _currentItem = value;
                RaisePropertyChanged(() => CurrentItem);
            }
        }

        public override async Task InitializeAsync()
        {
            // The collection is created once and then reused, so bindings keep the same instance
            // across reloads.
            if (Facilities == null)
            {
                Facilities = new ObservableCollection<FacilityDto>();
            }

            ICollection<Models.FacilityDto> stores;
            if (CustomStores)
            {
                // A null CurrentItem throws NullReferenceException here.
                stores = await ItemDetailService.GetBohForCustomStores(CurrentItem.Id);
            }
            else
            {
                // This reads the saved setting, not this instance's MyStore property.
                stores = await ItemDetailService.GetBohForDistrict(Helpers.Settings.MyStore, CurrentItem.Id);
            }

            // A null or empty result leaves the previous entries in place rather than clearing
            // them.
            if (stores != null && stores.Any())
            {
                // The clear raises a single reset notification, and each added store raises its
                // own add notification.
                Facilities.Clear();
                foreach (var store in stores)
                {
                    Facilities.Add(store);
                }
            }
        }
    }
}
