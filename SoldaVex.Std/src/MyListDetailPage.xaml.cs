/*
 * Shows one list's items grouped by action, and lets the user select, collapse, annotate and
 * delete them. Selected actions can be sent to a personal list, to the current store's list or to
 * another store's list. On each appearance the page fetches the list through ItemDetailService,
 * rebuilds ListItemGroups in the private view model, and updates the header view model that drives
 * the select-all and expand-all controls. Selection and collapse state live on each group, so
 * before any step that rebuilds the groups or leaves the page, GetSelectedActionIds copies the
 * selected and collapsed action ids into two fields, and FetchItemListItemGroups reapplies them to
 * the new groups.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.ComponentModel;
using SoldaVex.Std.Models;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Services;
using SoldaVex.Std.CustomControls;
using System.Windows.Input;
using Acr.UserDialogs;

namespace SoldaVex.Std
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyListDetailPage : ContentPage
    {
        /// <summary>
        /// Builds the page without a list: the view model and header are bound, but no buttons are
        /// added and nothing is fetched, since LoadListDetails only fetches when a list is held.
        /// </summary>
        public MyListDetailPage()
        {
            InitializeComponent();
            ListDetailVm = new MyListDetailViewModel();
            this.BindingContext = ListDetailVm;

            ListDetailHeaderVm = new ListDetailHeaderVM();
            lvListDetails.Header = ListDetailHeaderVm;
        }

        /// <summary>
        /// Takes the list to show. Its id is what OnAppearing later uses to fetch fresh data, and
        /// its flags decide which action buttons ChangeVisibilityOfControls adds.
        /// </summary>
        public MyListDetailPage(ListDto dtoList)
        {
            InitializeComponent();

            if (dtoList != null)
            {
                _dtoList = dtoList;
                // The title comes from the passed object right away, before the fresh copy is
                // fetched.
                labelListTitle.Text = _dtoList.Description;
            }

            StoreNumberToolbarItem.Text = $"{Settings.MyStore}";

            ListDetailVm = new MyListDetailViewModel();
            this.BindingContext = ListDetailVm;

            ListDetailHeaderVm = new ListDetailHeaderVM();
            // The header view model is set as the list view's Header object, so its ShowHeader,
            // AllActionsChecked, IsCollapsed and ExpandCollapse properties feed the header
            // template's bindings.
            lvListDetails.Header = ListDetailHeaderVm;
			// Runs last because it reads _dtoList.IsDefaultList and wires buttons to handlers that
			// use both view models.
			ChangeVisibilityOfControls();
        }

        readonly MyListDetailViewModel ListDetailVm;
        /// <summary>
        /// Replaced by each fetch or refresh; its ActionNotes collection is edited in place when a
        /// note is submitted.
        /// </summary>
        private ListDto _dtoList;
        /// <summary>
        /// Snapshots of selected and collapsed action ids taken by GetSelectedActionIds. Null means
        /// no snapshot, so rebuilt groups keep their built-in selection and stay expanded.
        /// </summary>
        IEnumerable<String> ActionSelections = null;
        IEnumerable<String> CollapsedSelections = null;

        readonly ListDetailHeaderVM ListDetailHeaderVm;

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // The fetch is awaited first, so SelectedItem is cleared only after the groups are
            // rebuilt.
            await LoadListDetails();
            ListDetailVm.SelectedItem = null; 
            Analytics.SendView("MyListDetail");
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();            
            // On Android, when the navigation stack holds more than one page with this page's
            // title, the first (lowest) of them is removed; a stack titled A, B, B loses the lower
            // B.
            if (Device.RuntimePlatform == "Android") {
                var pagestack = Navigation.NavigationStack.Where (o => o.Title == this.Title);
                if (pagestack != null && pagestack.Count () > 1) {
                    Page pagetobeclosed = pagestack.First ();
                    Navigation.RemovePage (pagetobeclosed);
                }
            }
        }

        /// <summary>
        /// The three list buttons share one pattern: snapshot the selection, stop with an alert
        /// when nothing is selected, then start the matching flow.
        /// </summary>
        async void Handle_SaveToMyListsButtonClicked(object sender, EventArgs e)
        {
            GetSelectedActionIds();

            if (ActionSelections == null || !ActionSelections.Any())
            {
                await DisplayAlert("Alert", "Please select action(s) to save to list", "Ok");
                return;
            }

            await SaveList();
        }

        async void Handle_AddToStoreListsButtonClicked(object sender, EventArgs e)
        {
            GetSelectedActionIds();

            if (ActionSelections == null || !ActionSelections.Any())
            {
                await DisplayAlert("Alert", "Please select action(s) to save to store", "Ok");
                return;
            }

            await PublishList();

        }

        async void Handle_OnAddToAnotherStoresListButtonClicked(object sender, EventArgs e)
        {
            GetSelectedActionIds();

            if (ActionSelections == null || !ActionSelections.Any())
            {
                await DisplayAlert("Alert", "Please select action(s) to save to store", "Ok");
                return;
            }

            await PublishToAnotherStore();
        }

        /// <summary>
        /// The tapped image passes the list item id. The item is deleted on the server first, and
        /// only on success is it removed locally, so a failed delete leaves the screen unchanged.
        /// </summary>
        async void Handle_OnMyListDetailItemActionSheetImageTapped(object sender, EventArgs e)
        {
            var param = e as TappedEventArgs;
            var id = param.Parameter as string;

            var answer = await DisplayAlert("Alert", "Are you sure you want to delete the item?", "Yes", "No");
            if (answer)
            {
                if (!await ItemDetailService.Instance.DeleteListItem(id))
                {
                    UserDialogs.Instance.Toast("There was a problem removing the item from the list.", TimeSpan.FromSeconds(5));
                    return;
                }

                ListItemGroup itemRemove = null;
                // Scans every group. The break leaves only the inner loop after the first match,
                // which also stops enumerating the group right after it was modified.
                foreach (ListItemGroup group in ListDetailVm.ListItemGroups)
                {
                    foreach (ListItemDto item in group)
                    {
                        if (item.ListItemId == id)
                        {
                            group.Remove(item);
                            break;
                        }
                    }
                    // An emptied group is marked for removal unless it is collapsed, because a
                    // collapsed group is empty by design with its items held in SavedList.
                    // itemRemove holds only the last such group seen.
                    if (!group.Any() && !group.IsCollapsed) itemRemove = group;
                }
                if (itemRemove != null) ListDetailVm.ListItemGroups.Remove(itemRemove);

                // Hides the header once no groups remain.
                ListDetailHeaderVm.ShowHeader = ListDetailVm.ListItemGroups.Any();
            }

        }

        /// <summary>
        /// The tapped row passes its ListItemDto. Selection is snapshotted before leaving so that,
        /// when OnAppearing rebuilds the groups on return, the same actions are still selected and
        /// collapsed.
        /// </summary>
        async void Handle_OnMyListsDetailItemSelected(object sender, EventArgs e)
        {
            var param = e as TappedEventArgs;
            var item = param.Parameter as ListItemDto;

            GetSelectedActionIds();

            var detailPage = new ItemDetailPage(item.Sku.ToString(), true) { SelectedListItem = item };
            // SelectedList is static on ItemDetailPage; PublishList and
            // PublishToAnotherStoreCompleted clear it when this same list is published.
            ItemDetailPage.SelectedList = _dtoList;
            await Navigation.PushAsync(detailPage);
        }

        /// <summary>
        /// Finds the stored note for the tapped action or starts an empty one, then opens the note
        /// popup modally; the result comes back through ActionNoteSubmitted.
        /// </summary>
        async void Handle_AddNoteOnTapped(object sender, EventArgs e)
        {
            var param = e as TappedEventArgs;
            string actionId = param.Parameter as string;

            ActionNoteDto noteRecord = null;
            if (_dtoList.ActionNotes != null)
                noteRecord = _dtoList.ActionNotes.Where(f => f.ActionId == actionId).FirstOrDefault();

            // A record without an ActionId counts as missing and is replaced by a fresh one for
            // this action.
            if (noteRecord == null || noteRecord.ActionId == null)
            {
                noteRecord = new ActionNoteDto() { ActionId = actionId, Notes = string.Empty };
            }

            GetSelectedActionIds();

            ActionNotePopup popup = new ActionNotePopup(noteRecord);

            popup.ActionNoteSubmitted += ActionNoteSubmitted;
            await Navigation.PushModalAsync(popup);
        }

        /// <summary>
        /// Updates the local notes first: it creates the collection if absent, adds the note for a
        /// new action or copies its text onto the existing record. Then it saves to the server. On
        /// failure a toast is shown and the popup stays open; only success pops it. The local
        /// change is kept either way.
        /// </summary>
        async void ActionNoteSubmitted(ActionNoteDto note)
        {
            ActionNoteDto noteRecord = null;
            if (_dtoList.ActionNotes != null)
                noteRecord = _dtoList.ActionNotes.Where(f => f.ActionId == note.ActionId).FirstOrDefault();

            if (_dtoList.ActionNotes == null)
                _dtoList.ActionNotes = new List<ActionNoteDto>();

            if (noteRecord == null)
                _dtoList.ActionNotes.Add(note);
            else
                noteRecord.Notes = note.Notes;

            ItemDetailService.Instance.ShowLoading("Saving Notes...");
            var success = await ItemDetailService.Instance.SaveActionNote(_dtoList.ListId, note);
            ItemDetailService.Instance.HideLoading();

            if (!success)
            {
                UserDialogs.Instance.Toast("There was a problem saving the note to the list.", TimeSpan.FromSeconds(5));
            }
            else
            {
                await Navigation.PopModalAsync();
            }
        }

        /// <summary>
        /// The box flips its own state only when enabled. The header's select-all box then shows
        /// whether every group is selected; with no groups, All returns true.
        /// </summary>
        void Handle_OnActionCheckboxToggled(object sender, EventArgs e)
        {
            CustomCheckBoxWhite chkBox = (CustomCheckBoxWhite)sender;
            if (chkBox.IsEnabled)
            {
                chkBox.Checked = !chkBox.Checked;
            }
            ListDetailHeaderVm.AllActionsChecked = (ListDetailVm.ListItemGroups.All(g => g.IsSelected));
        }

        /// <summary>
        /// Asks the server to refresh the list, and a null result keeps the current data. The
        /// rebuild passes false so FetchItemListItemGroups uses the list just returned instead of
        /// fetching again, and the snapshot taken just before keeps groups selected and collapsed
        /// as they were.
        /// </summary>
        async void Handle_RefreshProductStatusImageTapped(object sender, EventArgs e)
        {
            if (_dtoList == null) return;

            ItemDetailService.Instance.ShowLoading("Refreshing...");
            var refreshedList = await ItemDetailService.Instance.RefreshList(_dtoList.ListId);
            ItemDetailService.Instance.HideLoading();

            if (refreshedList == null) return;
            _dtoList = refreshedList;

            if (_dtoList.LastRefreshed.HasValue)
            {
                // LastRefreshed is converted by Settings.GetLocalDateTime and shown as
                // month/day/year with a 12-hour clock.
                labelLastRefreshedDate.Text = Settings.GetLocalDateTime(_dtoList.LastRefreshed).Value.ToString("MM/dd/yyyy hh:mm tt");
            }

            GetSelectedActionIds();
            await FetchItemListItemGroups(_dtoList.ListId, false);
        }

        /// <summary>
        /// Flips the select-all box when enabled, then copies its new state to every group,
        /// selecting or clearing all actions at once.
        /// </summary>
        void Handle_AllActionsChecked(object sender, EventArgs e)
        {
            CustomCheckBoxWhite chkBox = (CustomCheckBoxWhite)sender;
            if (chkBox.IsEnabled)
            {
                chkBox.Checked = !chkBox.Checked;
            }

            foreach (var group in ListDetailVm.ListItemGroups)
            {
                group.IsSelected = chkBox.Checked;
            }
        }

        /// <summary>
        /// The group header passes its action id. The first group with that id is toggled, and the
        /// header shows collapsed while any group is collapsed.
        /// </summary>
        void Handle_ExpandCollapseGroupTapped(object sender, EventArgs e)
        {
            var param = e as TappedEventArgs;
            string actionId = param.Parameter as string;

            ToggleCollapseGroup(ListDetailVm.ListItemGroups.Where(a => a.ActionId == actionId).FirstOrDefault());   
            ListDetailHeaderVm.IsCollapsed = ListDetailVm.ListItemGroups.Any(g => g.IsCollapsed);
        }

        /// <summary>
        /// Flips the header state and brings each group to it, toggling only groups that differ.
        /// With groups collapsed, expanded, expanded, the header was collapsed; it becomes expanded
        /// and only the first group is toggled.
        /// </summary>
        void Handle_ExpandCollapseAllTapped(object sender, EventArgs e)
        {
            ListDetailHeaderVm.IsCollapsed = !ListDetailHeaderVm.IsCollapsed;
            foreach (var group in ListDetailVm.ListItemGroups)
            {
                if (group.IsCollapsed != ListDetailHeaderVm.IsCollapsed)
                    ToggleCollapseGroup(group);
            }
        }

        /// <summary>
        /// Collapsing empties the group itself: items are copied into SavedList and the group is
        /// cleared, so the list view shows only its header. Expanding adds the saved items back in
        /// order and drops SavedList. A null group is ignored, and expanding with no SavedList only
        /// flips the flag.
        /// </summary>
        void ToggleCollapseGroup(ListItemGroup listItemGroup)
        {
            if (listItemGroup == null) return;
            listItemGroup.IsCollapsed = !listItemGroup.IsCollapsed;

            if (listItemGroup.IsCollapsed)
            {
                listItemGroup.SavedList = listItemGroup.ToArray();
                listItemGroup.Clear();
            }
            else
            {
                if (listItemGroup.SavedList != null)
                {
                    foreach (var i in listItemGroup.SavedList)
                    {
                        listItemGroup.Add(i);
                    }
                    listItemGroup.SavedList = null;
                }
            }
        }

        /// <summary>
        /// Shows a loading indicator and, when a list is held, rebuilds the groups from a fresh
        /// fetch, then derives the three header flags from the groups.
        /// </summary>
        async Task LoadListDetails()
        {
            ItemDetailService.Instance.ShowLoading("Loading Detail...");
            if (_dtoList != null)
            {
                await FetchItemListItemGroups(_dtoList.ListId);
            }

            ListDetailHeaderVm.ShowHeader = ListDetailVm.ListItemGroups.Any();
            // For an empty list ShowHeader is false while AllActionsChecked is true, since All
            // holds over no elements.
            ListDetailHeaderVm.AllActionsChecked = ListDetailVm.ListItemGroups.All(g => g.IsSelected);
            ListDetailHeaderVm.IsCollapsed = ListDetailVm.ListItemGroups.Any(g => g.IsCollapsed);

            ItemDetailService.Instance.HideLoading();
        }

		/// <summary>
		/// Adds the action buttons to listButtonGrid at runtime. The counter is passed as the
		/// grid's column argument, so buttons line up left to right in row 0. A corporate user with
		/// a default list gets three buttons in columns 0, 1 and 2; another user with a non-default
		/// list gets only Add to Store List in column 0.
		/// </summary>
		void ChangeVisibilityOfControls()
		{
			int row = 0;

			Button btnAddToAnotherStore;
			// Only users accepted by Settings.IsCorpUser get the Add to Other Store button.
			if (Settings.IsCorpUser())
			{				
				btnAddToAnotherStore = new Button
				{
					Text = "Add to Other Store",
					BackgroundColor = Color.FromHex("#296614"),
					CornerRadius = 0,
					TextColor = Color.White,
					FontSize = 10,
					BorderColor = Color.FromHex("#296614")
				};				

				btnAddToAnotherStore.Clicked += Handle_OnAddToAnotherStoresListButtonClicked;
				listButtonGrid.Children.Add(btnAddToAnotherStore, row, 0);
				row++;
			}

			var btnAddToStoreList = new Button
			{
				Text = "Add to Store List",
				BackgroundColor = Color.FromHex("#296614"),
				CornerRadius = 0,
				TextColor = Color.White,
				FontSize = 10,
				BorderColor = Color.FromHex("#296614")
			};			

			btnAddToStoreList.Clicked += Handle_AddToStoreListsButtonClicked;
			listButtonGrid.Children.Add(btnAddToStoreList, row, 0);
			row++;

			// Save to My Lists appears only for the default list.
			if (_dtoList.IsDefaultList)
			{
				var btnSaveToMyLists = new Button
				{
					Text = "Save to My Lists",
					BackgroundColor = Color.FromHex("#296614"),
					CornerRadius = 0,
					TextColor = Color.White,
					FontSize = 10,
					BorderColor = Color.FromHex("#296614")
				};				

				btnSaveToMyLists.Clicked += Handle_SaveToMyListsButtonClicked;
				listButtonGrid.Children.Add(btnSaveToMyLists, row, 0);
				row++;
			}
		}

        /// <summary>
        /// With refreshList true it fetches the list by id, replacing _dtoList, and updates the
        /// refresh date; with false it rebuilds from the _dtoList already held. Either way the
        /// groups are cleared first, so a null list leaves an empty view.
        /// </summary>
        async Task FetchItemListItemGroups(string listId, bool refreshList = true)
        {
            if (refreshList)
            {
                _dtoList = await ItemDetailService.Instance.GetList(listId);
                if (_dtoList != null)
                {
                    if (_dtoList.LastRefreshed.HasValue)
                    {
                        labelLastRefreshedDate.Text = Settings.GetLocalDateTime(_dtoList.LastRefreshed).Value.ToString("MM/dd/yyyy hh:mm tt");
                    }
                }
            }

            ListDetailVm.ListItemGroups.Clear();

            if (_dtoList != null && _dtoList.ListItems != null)
            {
                // Items are ordered by Sort and then grouped by list id, action id and title.
                // GroupBy keeps groups in the order of each key's first item and keeps item order
                // inside a group: items sorted A1, B1, A2 give group A with A1, A2, then group B
                // with B1.
                var sortedItems = _dtoList.ListItems
                    .OrderBy(o => o.Sort)
                    .GroupBy(i => new { i.ListId, i.ActionId, i.ActionTitle });

                foreach (var actionGroup in sortedItems)
                {
                    var key = actionGroup.Key;
                    var noteRecord = string.Empty;
                    // The first note for the action becomes the group's note; with none it stays
                    // an empty string.
                    if (_dtoList.ActionNotes != null && _dtoList.ActionNotes.Any(f => f.ActionId == key.ActionId))
                        noteRecord = _dtoList.ActionNotes.Where(f => f.ActionId == key.ActionId).First().Notes;

                    ListItemGroup itemsGroup = new ListItemGroup(key.ActionId, key.ActionTitle, key.ListId, noteRecord);

                    foreach (var item in actionGroup)
                    {
                        itemsGroup.Add(item);
                    }

                    // When a snapshot exists, a group is selected exactly when its id is in it;
                    // otherwise it keeps the selection it was built with.
                    if (ActionSelections != null)
                        itemsGroup.IsSelected = ActionSelections.Where(f => f == itemsGroup.ActionId).Any();

                    // Groups that were collapsed are collapsed again after their items are added,
                    // so ToggleCollapseGroup has items to move into SavedList.
                    if (CollapsedSelections != null && CollapsedSelections.Where(f => f == itemsGroup.ActionId).Any())
                        this.ToggleCollapseGroup(itemsGroup);

                    ListDetailVm.ListItemGroups.Add(itemsGroup);
                }
            }
        }

        /// <summary>
        /// Opens the name popup; the overload below receives the name it submits.
        /// </summary>
        async Task SaveList()
        {
            SaveListPopup popup = new SaveListPopup();
            popup.ListDescriptionSubmitted += SaveList;
            await Navigation.PushModalAsync(popup);
        }

        /// <summary>
        /// A blank name stops with a toast. Otherwise the selected actions are saved under the
        /// name, and the snapshots are cleared so the reload starts with nothing selected and every
        /// group expanded. A toast then reports the count. A null from GetSelectedActions means it
        /// has already shown its own toast.
        /// </summary>
        async void SaveList(string listDescription)
        {
            if (string.IsNullOrEmpty(listDescription))
            {
                UserDialogs.Instance.Toast("List was not saved because the list name was left blank!", TimeSpan.FromSeconds(5));
                return;
            }

            var actions = GetSelectedActions();

            if (actions == null)
                return;

            await ItemDetailService.Instance.SaveList(_dtoList.ListId, listDescription, actions);
            ActionSelections = null;
            CollapsedSelections = null; 
            await LoadListDetails();

            UserDialogs.Instance.Toast($"The list was saved with {actions.Count()} actions.", TimeSpan.FromSeconds(5));
        }

        /// <summary>
        /// Publishes the selected actions to the store list, then reloads with cleared snapshots.
        /// When ItemDetailPage holds this same list as SelectedList, that reference is dropped.
        /// </summary>
        async Task PublishList()
        {
            var actions = GetSelectedActions();

            if (actions == null)
                return;

            await ItemDetailService.Instance.PublishList(_dtoList.ListId, actions);
            ActionSelections = null;
            CollapsedSelections = null;
            await LoadListDetails();

            if (ItemDetailPage.SelectedList != null && _dtoList.ListId == ItemDetailPage.SelectedList.ListId)
            {
                ItemDetailPage.SelectedList = null;
            }
            UserDialogs.Instance.Toast($"The store list was saved with {actions.Count()} actions.", TimeSpan.FromSeconds(5));
        }

        /// <summary>
        /// Builds one ActionDto per selected group and unselects each group as it goes, so each
        /// call consumes the selection. With none selected it shows a toast and returns null, which
        /// every caller checks.
        /// </summary>
        ICollection<ActionDto> GetSelectedActions()
        {
            List<ActionDto> actions = new List<ActionDto>();
            foreach (var group in ListDetailVm.ListItemGroups.Where(f => f.IsSelected))
            {
                actions.Add(new ActionDto() { Id = group.ActionId, Title = group.ActionTitle });
                group.IsSelected = false;
            }

            if (!actions.Any())
            {
                UserDialogs.Instance.Toast("The action was aborted because no actions are selected!", TimeSpan.FromSeconds(5));
                return null;
            }

            return actions;
        }

        /// <summary>
        /// ToArray fixes the snapshots, so they survive the groups being cleared and rebuilt.
        /// Without it the queries would be re-run against the new groups.
        /// </summary>
        void GetSelectedActionIds()
        {
            CollapsedSelections = ListDetailVm.ListItemGroups.Where(f => f.IsCollapsed).Select(s => s.ActionId).ToArray();
            ActionSelections = ListDetailVm.ListItemGroups.Where(f => f.IsSelected).Select(s => s.ActionId).ToArray();
        }

        /// <summary>
        /// Opens the store picker; the chosen store number arrives in AnotherStoreSelected.
        /// </summary>
        async Task PublishToAnotherStore()
        {
            StoreSelection selection = new StoreSelection { Message = "Store to publish list into" };
            selection.StorePicked += AnotherStoreSelected;
            await Navigation.PushModalAsync(selection);
        }

        /// <summary>
        /// Hands list id, store and actions to the confirmation page, with
        /// PublishToAnotherStoreCompleted as its callback. GetSelectedActions has already
        /// unselected the groups here, before the user confirms.
        /// </summary>
        void AnotherStoreSelected(int store)
        {
            var actions = GetSelectedActions();
            if (actions == null)
                return;

            var popup = new Pages.PublishListConfirmation(_dtoList.ListId, store, actions, PublishToAnotherStoreCompleted);
            Navigation.PushAsync(popup);
        }

        /// <summary>
        /// Clears the snapshots and, when ItemDetailPage holds this list, its SelectedList. Unlike
        /// PublishList it does not reload; the rebuild happens at the next OnAppearing.
        /// </summary>
        void PublishToAnotherStoreCompleted()
        {
            ActionSelections = null;
            CollapsedSelections = null;
            if (ItemDetailPage.SelectedList != null && _dtoList.ListId == ItemDetailPage.SelectedList.ListId)
            {
                ItemDetailPage.SelectedList = null;
            }
        }

        // Main data bound to the controls (listview grouped by ListItemGroup, name of the action)
        private class MyListDetailViewModel : INotifyPropertyChanged
        {
            /// <summary>
            /// Backs ListItemGroups, the grouped item source of the list view; SelectedItem is
            /// cleared on each appearance.
            /// </summary>
            private System.Collections.ObjectModel.ObservableCollection<ListItemGroup> _ListItemGroups;
            private ListItemGroup _SelectedItem;

            public MyListDetailViewModel()
            {
                ListItemGroups = new System.Collections.ObjectModel.ObservableCollection<ListItemGroup>();
            }

            public System.Collections.ObjectModel.ObservableCollection<ListItemGroup> ListItemGroups
            {
                get
                {
                    return _ListItemGroups;
                }
                set
                {
                    SetProperty(ref _ListItemGroups, value);
                }
            }

            public ListItemGroup SelectedItem
            {
                get { return _SelectedItem; }
                set { SetProperty(ref _SelectedItem, value); }
            }

            #region INotifyPropertyChanged implementation
            /// <summary>
            /// Stores the value and raises PropertyChanged only when object.Equals finds a
            /// difference, returning whether it changed; CallerMemberName supplies the property
            /// name.
            /// </summary>
            private bool SetProperty<T>(ref T storage, T value, [System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
            {
                if (object.Equals(storage, value))
                    return false;

                storage = value;
                OnPropertyChanged(propertyName);
                return true;
            }

            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            #endregion INotifyPropertyChanged implementation
        }

        // Header template of the listview (supports collapsing and expanding all actions)
        private class ListDetailHeaderVM : INotifyPropertyChanged
        {
            /// <summary>
            /// Starts expanded, with expandCollapse holding the glyph used for the expanded state.
            /// </summary>
            private bool isCollapsed = false;
            private string expandCollapse = "\uf147";
            private bool showheader = false;
            private bool allActionsChecked = false;

            public bool ShowHeader
            {
                get { return showheader; }
                set { this.SetProperty(ref showheader, value); }
            }

            public bool AllActionsChecked
            {
                get { return allActionsChecked; }
                set { this.SetProperty(ref allActionsChecked, value); }
            }

            public bool IsCollapsed
            {
                get { return isCollapsed; }
                set
                {
                    // The glyph is swapped only when IsCollapsed actually changes, giving the
                    // header one icon for collapsed and another for expanded.
                    if (this.SetProperty(ref isCollapsed, value))
                    {
                        if (value)
                        {
                            ExpandCollapse = "\uf196";
                        }
                        else
                        {
                            ExpandCollapse = "\uf147";
                        }
                    }
                }
            }

            public string ExpandCollapse
            {
                get { return expandCollapse; }
                set { this.SetProperty(ref expandCollapse, value); }
            }

            /// <summary>
            /// Same change check as the list view model: an equal value raises no event.
            /// </summary>
            private bool SetProperty<T>(ref T storage, T value, [System.Runtime.CompilerServices.CallerMemberName] String propertyName = null)
            {
                if (object.Equals(storage, value))
                    return false;

                storage = value;
                OnPropertyChanged(propertyName);
                return true;
            }

            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
