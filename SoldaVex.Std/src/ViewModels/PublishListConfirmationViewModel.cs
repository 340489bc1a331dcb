/*
 * Previews the list items that would be published to one store for a set of actions, grouped by
 * action title, and then publishes them. RefreshDataCommand pulls the items from
 * ItemDetailService.Instance into Items and rebuilds ItemsGrouped. PublishToStoreCommand
 * publishes, shows a toast, raises PublishComplete and pops the page. Change notification comes
 * from the class itself rather than from a shared base.
 */
using Xamarin.Forms;
using System;
using SoldaVex.Std.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using SoldaVex.Std.Services;
using System.Windows.Input;
using Acr.UserDialogs;

namespace SoldaVex.Std.ViewModels
{
    public class PublishListConfirmationViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// One section of the grouped list, an observable collection carrying its Key.
        /// </summary>
        public class Grouping<K, T> : ObservableCollection<T>
        {
            public K Key { get; private set; }

            public Grouping(K key, IEnumerable<T> items)
            {
                Key = key;
                // Adds to the inner Items list, so construction raises no per-item collection
                // events.
                foreach (var item in items)
                    this.Items.Add(item);
            }
        }

        public ObservableCollection<ListItemDto> Items { get; }

        public ObservableCollection<Grouping<string, ListItemDto>> ItemsGrouped { get; }

        INavigation Navigation { get; }

        string ListId { get; }

        int StoreNumber { get; }

        IEnumerable<ActionDto> Actions { get; }

        /// <summary>
        /// Raises no change notification; it is only set in the constructor.
        /// </summary>
        public string PublishMessage { get; set; }

        public event Action PublishComplete;

        public PublishListConfirmationViewModel(INavigation navigation, string listId, int storeNumber, IEnumerable<ActionDto> actions)
        {
            Navigation = navigation;

            ListId = listId;
            StoreNumber = storeNumber;
            Actions = actions;

            PublishMessage = $"Ready to Publish to Store {StoreNumber}";
            // Starts true before any load; PopulateList later sets it from the result.
            HasItems = true;

            RefreshDataCommand = new Command(async () => await RefreshData());

            PublishToStoreCommand = new Command(async () => await PublishToStore());

            Items = new ObservableCollection<ListItemDto>();
            ItemsGrouped = new ObservableCollection<Grouping<string, ListItemDto>>();
        }

        public ICommand RefreshDataCommand { get; }

        public ICommand PublishToStoreCommand { get; }

        private async Task RefreshData()
        {
            IsBusy = true;

            await PopulateList();

            IsBusy = false;
        }

        bool hasItems;
        public bool HasItems
        {
            get => hasItems;
            set
            {
                hasItems = value;
                OnPropertyChanged();
            }
        }

        bool busy;
        public bool IsBusy
        {
            get => busy;
            set
            {
                busy = value;
                OnPropertyChanged();
                ((Command)RefreshDataCommand).ChangeCanExecute();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        async Task PopulateList()
        {
            var list = await ItemDetailService.Instance.RefreshForStoreAndActions(
                ListId,
                StoreNumber,
                Actions);

            // Cleared before the result is checked, so a null or empty result leaves an empty list
            // with HasItems false.
            Items.Clear();

            if (list?.ListItems != null && list.ListItems.Any())
            {
                HasItems = true;

                foreach (var item in list.ListItems)
                    Items.Add(item);
            }
            else
            {
                HasItems = false;
            }

            // Items are ordered by action title before grouping, so sections follow title order;
            // for example, titles B, A, B give groups A(1) and B(2).
            var groupedData =
                from item in Items
                orderby item.Action.Title
                group item by item.Action.Title
                into itemGroup
                select new Grouping<string, ListItemDto>(itemGroup.Key, itemGroup);

            // Rebuilt from scratch on every refresh.
            ItemsGrouped.Clear();
            foreach (var itemGroup in groupedData)
                ItemsGrouped.Add(new Grouping<string, ListItemDto>(itemGroup.Key, itemGroup));
        }

        async Task PublishToStore()
        {
            await ItemDetailService.Instance.PublishToStore(
                ListId,
                StoreNumber,
                Actions);

            UserDialogs.Instance.Toast(
                 $"The list was saved to store {StoreNumber} for {Actions.Count()} actions.",
                 TimeSpan.FromSeconds(5));

            // Subscribers are notified before the page is popped.
            PublishComplete?.Invoke();

            await Navigation.PopAsync();
        }
    }
}
