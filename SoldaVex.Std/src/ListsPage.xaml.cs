/*
 * Shows two tabs, the user's own lists and the lists published for the store, each loaded through
 * the ItemDetailService singleton into a list view. When the page appears it reloads whichever
 * tab's layout is visible, and each tab tap reloads its data before swapping layout visibility and
 * tab styles. The delete handlers ask for confirmation, call the service, and clear the static
 * ItemDetailPage.SelectedList when the list it points to may be gone, then rebuild the user's
 * lists. Published lists are grouped by local creation date before binding.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.Pages;
using SoldaVex.Std.Services;
using SoldaVex.Std.ViewModels;
using SoldaVex.Std.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using WarningDialog = Acr.UserDialogs;

namespace SoldaVex.Std
{
    using System.Threading.Tasks;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListsPage : BasePage
    {
        #region Fields
        /// <summary>
        /// Collection bound to lvMyLists; set to null at the start of each load and replaced once
        /// the server call returns.
        /// </summary>
        private ObservableCollection<ListDto> privateList;
        /// <summary>
        /// Date groups bound to lvListDetails, rebuilt on each store-tab load.
        /// </summary>
        private ObservableCollection<PublishedListGroup> publishedListGroups;
        #endregion Fields

        public ListsPage()
        {
            InitializeComponent();
        }

        #region Private

        /// <summary>
        /// Placeholder used when the server has no default list; it assigns no ListId, and
        /// Handle_OnMyListsItemSelected opens a detail page only for entries with a non-blank
        /// ListId.
        /// </summary>
        private Collection<ListDto> CreateDefaultList()
        {
            return new Collection<ListDto>()
            {
                new ListDto()
                {
                    Description = "Default",
                    IsDefaultList = true
                }
            };
        }

        /// <summary>
        /// Returns an empty collection when the service returns null or no lists.
        /// </summary>
        private async Task<ObservableCollection<PublishedListGroup>> FetchPublishedListGroups()
        {
            var results = new ObservableCollection<PublishedListGroup>();

            var publishedLists = await ItemDetailService.Instance.GetPublishedLists(Settings.MyStore);

            if (publishedLists != null && publishedLists.Any())
            {
                // Lists without a CreatedTimestamp are dropped, so the later .Value reads cannot
                // hit a null timestamp. Days run newest first. Within a day, lists with
                // IsCompleted == false sort ahead of completed or null ones, then newest timestamp
                // first. For example, an uncompleted 9:00 list precedes a completed 10:00 list
                // from the same day.
                var publishedListGroups = from p in publishedLists
                                          where p.CreatedTimestamp.HasValue
                                          orderby Settings.GetLocalDateTime(p.CreatedTimestamp).Value.Date descending,
                                                  (p.IsCompleted != false ? 1 : 0),
                                                  p.CreatedTimestamp descending
                                          group p by Settings.GetLocalDateTime(p.CreatedTimestamp).Value.Date;

                if (publishedListGroups.Any())
                {
                    foreach (var g in publishedListGroups)
                    {
                        // Group header is the local date; the "/" in the format is replaced by the
                        // current culture's date separator.
                        var group = new PublishedListGroup(g.Key.ToString("MM/dd/yyyy"));

                        foreach (var p in g)
                        {
                            group.Add(p);

                            // Each "Autolist" entry is followed in its group by a copy renamed
                            // "Unfound", given a fresh GUID in UnfoundId.
                            if (p.Description == "Autolist")
                            {
                                var unfound = p.Copy();

                                unfound.Description = "Unfound";
                                unfound.UnfoundId = Guid.NewGuid().ToString();

                                group.Add(unfound);
                            }
                        }

                        results.Add(group);
                    }
                }
            }

            return results;
        }

        #endregion Private

        #region Event Handlers

        private async void Handle_DeleteAllMyListsTapped(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user confirms.
            bool continueWithDelete = await DisplayAlert("Alert", "Would you like to delete all lists?", "Yes", "No");

            if (continueWithDelete)
            {
                var deleteResult = await ItemDetailService.Instance.DeleteListsForUser();

                if (!deleteResult)
                {
                    // A server failure only shows a toast; the page still clears the selection and
                    // reloads, so the list shows what the server returns.
                    WarningDialog.UserDialogs.Instance.Toast("Failed to delete users lists from the server!", TimeSpan.FromSeconds(5));
                }

                // Every list is being deleted, so any selected list would be stale.
                ItemDetailPage.SelectedList = null;

                await this.LoadLists();
            }
        }

        private void Handle_lvListDetailsOnItemSelected(object sender, EventArgs e)
        {
            // The tapped row's parameter carries the published list; the view model comes from the
            // view's BindingContext and gets this page's Navigation so it can push further pages.
            var publishedList = (e as TappedEventArgs).Parameter as PublishedListDto;
            var publishedListDetailView = new StoreListDetailView();

            var publishedListDetailViewModel = publishedListDetailView.BindingContext as StoreListDetailViewModel;

            publishedListDetailViewModel.PublishedList = publishedList;
            publishedListDetailViewModel.Navigation = Navigation;

            Navigation.PushAsync(publishedListDetailView);
        }

        private async void Handle_OnMyListItemDeleteBtnTapped(object sender, EventArgs e)
        {
            var tappedEventData = (e as TappedEventArgs);

            var listId = tappedEventData.Parameter as string;

            // Rows without an id are ignored before any prompt is shown.
            if (string.IsNullOrWhiteSpace(listId))
            {
                return;
            }

            bool continueWithDelete = await DisplayAlert("Alert", "Are you sure you want to delete the list?", "Yes", "No");

            if (continueWithDelete)
            {
                var deleteResult = await ItemDetailService.Instance.DeleteList(listId);

                if (!deleteResult)
                {
                    WarningDialog.UserDialogs.Instance.Toast("Unable to delete the list from the server!", TimeSpan.FromSeconds(5));
                }

                // The shared selection is cleared only when it is the list just deleted.
                if (ItemDetailPage.SelectedList != null
                    && listId == ItemDetailPage.SelectedList.ListId)
                {
                    ItemDetailPage.SelectedList = null;
                }

                // Reloads whether or not the server delete succeeded.
                await this.LoadLists();
            }
        }

        private void Handle_OnMyListsItemSelected(object sender, EventArgs e)
        {
            var listDto = (e as TappedEventArgs).Parameter as ListDto;

            if (listDto != null
                && !string.IsNullOrWhiteSpace(listDto.ListId))
            {
                Navigation.PushAsync(new MyListDetailPage(listDto));
            }
            else
            {
                // Clears the highlight on rows that cannot be opened, such as a default list
                // without an id.
                lvMyLists.SelectedItem = null;
            }
        }

        private async void Handle_OnMyListRefreshing(object sender, EventArgs e)
        {
            await this.LoadLists();
            // Stops the pull-to-refresh spinner only after the reload finishes.
            this.lvMyLists.IsRefreshing = false;
        }

        private async void Handle_OnMyListTabTapped(object sender, EventArgs e)
        {
            // Data is loaded before the tab becomes visible, so it is never shown with an outdated
            // list.
            await this.LoadLists();

            this.MyListsLayout.IsVisible = true;
            this.StoreListsLayout.IsVisible = false;
            this.tabMyLists.Style = (Style)Xamarin.Forms.Application.Current.Resources["tab-highlighted-text"];
            this.boxviewMyLists.Style = (Style)Xamarin.Forms.Application.Current.Resources["tab-highlighted-boxview"];
            this.tabStoreLists.Style = (Style)Xamarin.Forms.Application.Current.Resources["tab-non-highlighted-text"];
            this.boxviewStoreLists.Style = (Style)Xamarin.Forms.Application.Current.Resources["tab-non-highlighted-boxview"];
        }

        private async void Handle_OnStoreListTabTapped(object sender, EventArgs e)
        {
            await this.LoadPublishedLists();

            this.MyListsLayout.IsVisible = false;
            this.StoreListsLayout.IsVisible = true;

            this.tabMyLists.Style = (Style)Xamarin.Forms.Application.Current.Resources["tab-non-highlighted-text"];
            this.boxviewMyLists.Style = (Style)Xamarin.Forms.Application.Current.Resources["tab-non-highlighted-boxview"];
            this.tabStoreLists.Style = (Style)Xamarin.Forms.Application.Current.Resources["tab-highlighted-text"];
            this.boxviewStoreLists.Style = (Style)Xamarin.Forms.Application.Current.Resources["tab-highlighted-boxview"];
        }
        #endregion Event Handlers

        /// <summary>
        /// Rebuilds the user's lists with the default list first and the rest in alphabetical
        /// order, and shows the delete-all control only when the server returned lists.
        /// </summary>
        private async Task LoadLists()
        {
            ItemDetailService.Instance.ShowLoading("Loading Lists...");

            this.privateList = null;

            var lists = await ItemDetailService.Instance.GetListsForUser();

            if (lists != null && lists.Any())
            {
                var defaultList = lists.Where(list => list.IsDefaultList);

                // If the server list has no default entry, the placeholder default is put in
                // front.
                if (defaultList == null
                    || !defaultList.Any())
                {
                    defaultList = this.CreateDefaultList();
                }

                var userLists = from list in lists
                                where !list.IsDefaultList
                                orderby list.Description
                                select list;

                // Union puts the default entries first, followed by the sorted user lists, and
                // drops duplicates. For example, a server result of [B, Default, A] becomes
                // Default, A, B.
                this.privateList = defaultList.Union(userLists).ToObservableCollection();

                this.deleteAllStackLayout.IsVisible = true;
            }
            else
            {
                // With no server lists, only the placeholder default is shown, and delete-all is
                // hidden because there is nothing to delete.
                this.privateList = this.CreateDefaultList().ToObservableCollection();
                this.deleteAllStackLayout.IsVisible = false;
            }

            this.lvMyLists.ItemsSource = this.privateList;

            ItemDetailService.Instance.HideLoading();
        }

        private async Task LoadPublishedLists()
        {
            ItemDetailService.Instance.ShowLoading("Loading Store Lists...");

            // The field is reassigned here and then bound to the view.
            this.publishedListGroups = await this.FetchPublishedListGroups();

            this.lvListDetails.ItemsSource = publishedListGroups;

            ItemDetailService.Instance.HideLoading();
        }

        /// <summary>
        /// Reloads only the tab that is currently visible, so returning from a detail page
        /// refreshes the data shown.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            Analytics.SendView("MyList");

            if (this.MyListsLayout.IsVisible)
            {
                await this.LoadLists();
            }

            if (this.StoreListsLayout.IsVisible)
            {
                await this.LoadPublishedLists();
            }

            // Clears both selections so that the same row can be tapped again after returning.
            this.lvMyLists.SelectedItem = null;
            this.lvListDetails.SelectedItem = null;
        }
    }
}
