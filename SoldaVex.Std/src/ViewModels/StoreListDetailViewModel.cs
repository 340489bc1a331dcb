/*
 * Drives a screen that shows one published list and its items. It loads the items through
 * ItemDetailService, narrows them by omni/unfound status and by the user's filter, sorts them and
 * sets per-item display flags. It also sends item or whole-list completion changes back to the
 * service. LoadListDetails is the central path, run by InitializeAsync, by a refresh tap and by a
 * quick-filter tap: it fills PublishedList.PublishedListItems with the full item set and
 * PublishListItems with the shown subset. Removing a filter chip reruns ApplyFilter and then
 * SetListProperties, in that order, because the NewAisle marks depend on the shown sequence.
 */
using Acr.UserDialogs;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.Models.Lists;
using SoldaVex.Std.Services;
using SoldaVex.Std.ViewModels.Base;
using SoldaVex.Std.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoldaVex.Std.ViewModels
{
    public class StoreListDetailViewModel : ViewModelBase
    {
        /// <summary>
        /// Starts true, so HasPublishedListItems reads true until a load has items to count; it
        /// turns false only after a load whose shown collection comes out null or empty.
        /// </summary>
        private bool _hasPublishedListItems = true;
        private bool _showFilter;
        private bool _showFilters;
        private bool _showQuickFilter;
        /// <summary>
        /// Filter state shared with the filter page; ApplyFilter reads it and the ShowQuickFilter
        /// setter writes its QuickFiltersEnabled.
        /// </summary>
        private ListItemsFilterDto _filter;
        private PublishedListDto _publishList;
        /// <summary>
        /// The shown subset bound to the list; the full item set stays in
        /// _publishList.PublishedListItems.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<PublishedListItemDto> _publishListItems;
        private PublishedListItemDto _selectedListItem;

        /// <summary>
        /// Seeds a non-null filter, list and collection so bindings and the getters that
        /// dereference PublishedList work before any data arrives.
        /// </summary>
        public StoreListDetailViewModel()
        {
            Analytics.SendView("PublishListDetail");

            _filter = new ListItemsFilterDto();
            _publishList = new PublishedListDto();
            _publishListItems = new System.Collections.ObjectModel.ObservableCollection<PublishedListItemDto>();
        }

        #region Public Properties

        public string ActionTitle
        {
            get
            {
                // Only the first item's action is read; with no items, or with a first item that
                // has no action, the title is null.
                return PublishedList?.PublishedListItems?.FirstOrDefault()?.Action?.Title;
            }
        }

        /// <summary>
        /// The setter writes through to PublishedList.IsCompleted but raises only its own change;
        /// callers that change completion raise CompletedYesNo, ListCompletedOn and
        /// ShowListCompletedOn themselves.
        /// </summary>
        public bool CheckboxSelectAll
        {
            get
            {
                return PublishedList?.IsCompleted ?? false;
            }
            set
            {
                PublishedList.IsCompleted = value;
                RaisePropertyChanged(() => CheckboxSelectAll);
            }
        }

        public string CompletedYesNo
        {
            get
            {
                if (PublishedList?.IsCompleted ?? false)
                {
                    return "Yes";
                }
                return "No";
            }
        }

        public ListItemsFilterDto Filter
        {
            get { return _filter; }
            set
            {
                _filter = value;
                RaisePropertyChanged(() => Filter);
            }
        }

        public bool HasPublishedListItems
        {
            get { return _hasPublishedListItems; }
            private set
            {
                _hasPublishedListItems = value;
                RaisePropertyChanged(() => HasPublishedListItems);
            }
        }

        /// <summary>
        /// The prefix test ignores case, so a description such as "autolist daily" counts as well
        /// as one starting "AutoList".
        /// </summary>
        public bool IsAutoList
        {
            get
            {
                // A list with no description is not an auto list.
                return PublishedList.Description?.StartsWith("AutoList", StringComparison.InvariantCultureIgnoreCase) ?? false;
            }
        }

        public bool IsUnfoundList
        {
            get
            {
                return PublishedList?.IsUnfound ?? false;
            }
        }

        public string ListActionNotes
        {
            get
            {
                // Concatenation treats a missing note as empty, so with no notes the result is
                // just the "Notes: " prefix; ShowListActionNotes decides whether it is shown.
                return "Notes: " + PublishedList?.ActionNotes?.FirstOrDefault()?.Notes;
            }
        }

        public string ListCompletedOn
        {
            get
            {
                // Formats as month/day/year with a 12-hour clock and an AM/PM marker; if the
                // converted value is null, string.Format yields an empty string.
                return string.Format("{0:MM/dd/yyyy hh:mm tt}", SoldaVex.Std.Helpers.Settings.GetLocalDateTime(PublishedList?.CompletedTimestamp));
            }
        }

        /// <summary>
        /// True only for the two out-of-stock list types. This is separate from
        /// PublishedList.IsOmniList, which drives the omni/unfound item split in LoadListDetails
        /// and ApplyFilter.
        /// </summary>
        public bool OmniList
        {
            get
            {
                if (!PublishedList.ListType.HasValue)
                    return false;
                else if (PublishedList.ListType.Value == Helpers.Settings.PublishLists_ListType.OUT_OF_STOCK_TODAY || PublishedList.ListType.Value == Helpers.Settings.PublishLists_ListType.OUT_OF_STOCK_PREVIOUS)
                    return true;
                else
                    return false;

            }
        }

        public PublishedListDto PublishedList
        {
            get { return _publishList; }
            // A null value is ignored, so PublishedList is never null once the constructor has
            // run, and IsAutoList, OmniList and the handlers dereference it without checks. Each
            // derived property raised below is refreshed when the list is swapped; a new derived
            // property needs its own raise here.
            set
            {
                if (value != null)
                {
                    _publishList = value;
                    RaisePropertyChanged(() => ShowCheckAll);
                    RaisePropertyChanged(() => ShowListActionNotes);
                    RaisePropertyChanged(() => ShowListCompletedOn);
                    RaisePropertyChanged(() => OmniList);
                    RaisePropertyChanged(() => IsUnfoundList);

                    RaisePropertyChanged(() => PublishedList);
                    RaisePropertyChanged(() => ActionTitle);
                    RaisePropertyChanged(() => ListActionNotes);
                    RaisePropertyChanged(() => ListCompletedOn);
                    RaisePropertyChanged(() => CompletedYesNo);
                    RaisePropertyChanged(() => CheckboxSelectAll);
                }
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<PublishedListItemDto> PublishListItems
        {
            get { return _publishListItems; }
            set
            {
                _publishListItems = value;
                RaisePropertyChanged(() => PublishListItems);
            }
        }

        public bool ShowQuickFilter
        {
            get { return _showQuickFilter; }
            set
            {
                _showQuickFilter = value;
                // Mirrors the flag into Filter.QuickFiltersEnabled, so Filter must be non-null
                // when this is set; LoadListDetails sets it before deciding whether ApplyFilter
                // runs.
                Filter.QuickFiltersEnabled = value;
                RaisePropertyChanged(() => ShowQuickFilter);
            }
        }

        public bool ShowListActionNotes
        {
            get
            {
                return PublishedList?.ActionNotes?.Any() ?? false;
            }
        }

        public PublishedListItemDto SelectedListItem
        {
            get
            {
                return _selectedListItem;
            }
            set
            {
                _selectedListItem = value;
                RaisePropertyChanged(() => SelectedListItem);
                // Any non-null selection opens ItemDetailPage for the item's SKU; with no
                // Navigation nothing is pushed.
                if (_selectedListItem != null)
                {
                    Navigation?.PushAsync(new ItemDetailPage(_selectedListItem.Sku.ToString(), true));
                }
            }
        }

        public bool ShowCheckAll
        {
            get
            {
                if (PublishedList == null || PublishedList.PublishedListItems == null)
                    return false;
                else
                {
                    // Hidden only when the first item's action is a replenish list. With an empty
                    // item collection FirstOrDefault gives null, the comparison with
                    // REPLENISH_LIST is unequal, and check-all is shown.
                    return PublishedList.PublishedListItems.FirstOrDefault()?.Action?.ActionType != Settings.Actions_ActionType.REPLENISH_LIST;
                }
            }
        }

        public bool ShowListCompletedOn
        {
            get
            {
                if (PublishedList?.IsCompleted ?? false)
                {
                    // Needs both completion and a stored timestamp; a completed list without
                    // CompletedTimestamp hides the completed-on line.
                    return PublishedList.CompletedTimestamp.HasValue;
                }
                return false;
            }
        }

        public bool ShowFilter
        {
            get { return _showFilter; }
            set
            {
                _showFilter = value;
                RaisePropertyChanged(() => ShowFilter);
            }
        }

        public bool ShowFilters
        {
            get { return _showFilters; }
            set
            {
                _showFilters = value;
                RaisePropertyChanged(() => ShowFilters);
            }
        }

        #endregion Public Properties

        #region ICommands

        public ICommand CheckAllCompleteCommand
        {
            // Each command getter returns a new Command instance that forwards to a private
            // handler.
            get
            {
                return new Command( async () =>
                {
                    await Handle_OnPublishedItemToggledAll();
                });
            }
        }

        public ICommand CheckItemCompleteCommand
        {
            get
            {
                return new Command<PublishedListItemDto>(async (i) =>
                {
                    await Handle_OnPublishedItemToggled(i);
                },
                (i) =>
                {
                    // CanExecute uses the item's CompletedCheckboxIsEnabled, which
                    // SetListProperties clears for older auto lists; the handler checks the flag
                    // again before toggling.
                    return i.CompletedCheckboxIsEnabled;
                });
            }
        }

        public ICommand FilterCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await FilterButtonClickedAsync();
                });
            }
        }

        public ICommand QuickFilterButtonCommand
        {
            get
            {
                // The parameter is the button name; QuickFilterClicked acts on "AutolistFilter"
                // and "OmnilistFilter", and for any other name it only reloads.
                return new Command<string>(async (buttonName) =>
                {
                    await QuickFilterClicked(buttonName);
                });
            }
        }

        public ICommand RefreshCommand
        {
            get
            {
                return new Command( async () =>
                {
                    await Handle_RefreshProductStatusImageTapped();
                });
            }
        }

        /// <summary>
        /// The Remove... commands pass the chip's text, which is removed from the matching Filter
        /// collection before the shown list is rebuilt.
        /// </summary>
        public ICommand RemoveAdFilterCommand
        {
            get
            {
                return new Command<string>((ad) => 
                {
                    RemoveAdFilter(ad);
                });
            }
        }

        public ICommand RemoveAisleFilterCommand
        {
            get
            {
                return new Command<string>((aisle) => 
                {
                    RemoveAisleFilter(aisle);
                });
            }
        }

        public ICommand RemoveDepartmentFilterCommand
        {
            get
            {
                return new Command<string>((dept) => 
                {
                    RemoveDepartmentFilter(dept);
                });
            }
        }

        public ICommand RemoveDisplayLocationFilterCommand
        {
            get
            {
                return new Command<string>((display) => 
                {
                    RemoveDisplayLocationFilter(display);
                });
            }
        }

        #endregion ICommands

        #region Public Methods, etc.

        /// <summary>
        /// Compares by the first run of digits in the item's aisle, so "A12B" and "12" both match a
        /// filter value of 12; an aisle that is blank or has no digits never matches.
        /// </summary>
        private bool AisleMatch(string aisle, IList<int> aisles)
        {
            bool match = false;

            if (!string.IsNullOrWhiteSpace(aisle))
            {
                Match aisleInt = Regex.Match(aisle, @"(\d+)");
                if (aisleInt.Success && aisles.Contains(int.Parse(aisleInt.Value)))
                {
                    match = true;
                }
            }

            return match;
        }

        private System.Collections.ObjectModel.ObservableCollection<PublishedListItemDto> ApplyFilter()
        {
            // ShowFilters is refreshed from the filter before the loop, so the checks below follow
            // the filter's current state.
            ShowFilters = Filter.ShowFilters;

            // With no items, null is returned instead of an empty collection.
            if (PublishedList.PublishedListItems == null)
                return null;

            List<int> aisles = new List<int>();
            if (Filter.ShowAisle)
            {
                // Filter aisle labels are reduced the same way as in AisleMatch, and only those
                // with digits are kept: "Aisle 7" becomes 7, and a label without digits is
                // dropped.
                aisles = (from a in Filter.Aisle.Select(b => new { orig = b, match = Regex.Match(b, @"(\d+)") })
                          where a.match.Success
                          select int.Parse(a.match.Value)).ToList();
            }

            foreach (var item in PublishedList.PublishedListItems)
            {
                // Each active criterion can only turn show from true to false, so an item must
                // pass every enabled filter.
                bool show = true;

                if (ShowFilters)
                {
                    if (Filter.ShowAisle)
                    {
                        show = AisleMatch(item.DefaultAisle, aisles);
                    }

                    if (show && Filter.ShowDisplay)
                    {
                        show = DisplayMatch(item.DisplayLocations, Filter.DisplayLocation);
                    }

                    if (show && Filter.ShowDepartment)
                    {
                        // An item passes when any selected department has a subdepartment whose Id
                        // equals the item's SubDept.
                        show = Filter.Department.Any(s => s.Subdepartments.Where(f => f.Id == item.SubDept).Any());
                    }

                    // "Ad" and "Non-Ad" restrict only when exactly one of them is chosen; choosing
                    // both or neither leaves ad status unrestricted. "Hot Items" and "Autolist"
                    // below follow the same rule for IsAddedFromHotList.
                    if (show && (Filter.Ad.Contains("Ad") && !Filter.Ad.Contains("Non-Ad")))
                    {
                        show = item.IsOnAdvertisement;
                    }

                    if (show && (!Filter.Ad.Contains("Ad") && Filter.Ad.Contains("Non-Ad")))
                    {
                        show = !item.IsOnAdvertisement;
                    }

                    if (show && (Filter.Ad.Contains("Hot Items") && !Filter.Ad.Contains("Autolist")))
                    {
                        show = item.IsAddedFromHotList;
                    }

                    if (show && (!Filter.Ad.Contains("Hot Items") && Filter.Ad.Contains("Autolist")))
                    {
                        show = !item.IsAddedFromHotList;
                    }

                    // Warehouse narrowing applies only in the hot-items-only case, and only when
                    // some Ad entry contains "WHSE" ignoring case; the whole Ad list is passed to
                    // ContainsFilterWarehouses.
                    if (show && (Filter.Ad.Contains("Hot Items") && !Filter.Ad.Contains("Autolist")))
                    {
                        if (Filter.Ad.Any(name => name.Contains("WHSE", StringComparison.OrdinalIgnoreCase)))
                        {
                            show = item.ContainsFilterWarehouses(Filter.Ad.ToList());
                        }
                    }

                    // "High-Movers" is independent of the pairs above and keeps only items flagged
                    // IsHighMover.
                    if (show && Filter.Ad.Contains("High-Movers"))
                    {
                        show = item.IsHighMover;
                    }
                }

                // This omni split runs whether or not ShowFilters is set and repeats the one in
                // LoadListDetails: unfound lists keep only OMNI_REPORTED items, other omni lists
                // keep the rest, and a missing ReportedSource counts as 0.
                if (show && PublishedList.IsOmniList)
                {
                    if (PublishedList.IsUnfound)
                    {
                        show = (item.ReportedSource ?? 0) == Helpers.Settings.PublishListItems_ReportedSource.OMNI_REPORTED;
                    }
                    else
                    {
                        show = (item.ReportedSource ?? 0) != Helpers.Settings.PublishListItems_ReportedSource.OMNI_REPORTED;
                    }
                }

                // ShowItem is written on every item of the full set, not just on the returned
                // ones, so it reflects the last filter run.
                item.ShowItem = show;
            }

            // Returns a new collection in the current order of PublishedListItems, which SortList
            // has already ordered by Sort.
            return PublishedList.PublishedListItems.Where(f => f.ShowItem).ToObservableCollection();
        }

        private void ApplyFilterList(ListItemsFilterDto filter)
        {
            // Callback handed to the filter page. A null filter is replaced by an empty one so
            // Filter stays non-null. It stores only the filter and its ShowFilters flag and does
            // not rebuild PublishListItems itself.
            Filter = filter ?? new ListItemsFilterDto();
            ShowFilters = Filter.ShowFilters;
        }

        private async Task CompletedListItem(PublishedListItemDto listItem)
        {
            // Expects listItem.IsCompleted to hold the new state already; the service returns an
            // error message, and any non-blank message means the change was refused.
            string error = await ItemDetailService.Instance.MarkPublishedListItemStatus(listItem);

            if (!string.IsNullOrWhiteSpace(error))
            {
                listItem.IsCompleted = !listItem.IsCompleted; // reset back

                // In this branch only the item is restored; the list-level completion state stays
                // as it was.
                await UserDialogs.Instance.AlertAsync(error, "Alert", "OK");
            }
            else
            {
                // Copies the state onto the entry of the full item set that has the same
                // ListItemId.
                var itemChanged = PublishedList.PublishedListItems.Where(f => f.ListItemId == listItem.ListItemId).FirstOrDefault();
                if (itemChanged != null)
                {
                    itemChanged.IsCompleted = listItem.IsCompleted;
                }

                if (PublishedList.PublishedListItems != null)
                {
                    // The list counts as complete only when every item is. For example, with three
                    // items of which two are done, IsCompleted becomes false and the timestamp is
                    // cleared below.
                    PublishedList.IsCompleted = PublishedList.PublishedListItems.All(i => i.IsCompleted);
                }
                else
                {
                    PublishedList.IsCompleted = true;
                }

                CheckboxSelectAll = PublishedList.IsCompleted;

                if (PublishedList.IsCompleted)
                    PublishedList.CompletedTimestamp = DateTime.Now;
                else
                    PublishedList.CompletedTimestamp = null;
            }

            // Raised on both outcomes, because CheckboxSelectAll raises only its own change.
            RaisePropertyChanged(() => ListCompletedOn);
            RaisePropertyChanged(() => ShowListCompletedOn);
            RaisePropertyChanged(() => CompletedYesNo);
        }

        private bool DisplayMatch(IEnumerable<DisplayAdWeekDto> displays, IEnumerable<string> filterNames)
        {
            bool match = false;

            if (displays == null || !displays.Any())
                return match;

            // Only displays with no end date (DateTime.MinValue) or whose ad week covers today's
            // date count. Each contributes the text before its first "-", so "Endcap-North" is
            // compared as "Endcap". Names use default string equality, and a null or empty display
            // list never matches.
            match = displays.Where(f => f.AdWeekEndDate == DateTime.MinValue ||
                                         (f.AdWeekStartDate <= DateTime.Now.Date && f.AdWeekEndDate >= DateTime.Now.Date))
                            .Select(s => s.DisplayDescriptions?.Split('-').FirstOrDefault())
                            .Intersect(filterNames)
                            .Any();

            return match;
        }

        private async Task FilterButtonClickedAsync()
        {
            if (PublishedList == null)
                return;

            // The filter page gets the full item set, the current Filter and ApplyFilterList as
            // its callback; if its BindingContext is not a ListItemsFilterViewModel, nothing is
            // opened.
            var page = new SoldaVex.Std.Views.ListItemsFilterView();
            var viewModel = page.BindingContext as ListItemsFilterViewModel;
            if (viewModel != null)
            {
                viewModel.PublishListItems = PublishedList.PublishedListItems;
                viewModel.Filter = Filter;
                viewModel.ApplyFilterList = ApplyFilterList;
                viewModel.Navigation = Navigation;

                await Navigation?.PushAsync(page);
            }
        }

        private async Task Handle_OnPublishedItemToggled(PublishedListItemDto listItem)
        {
            // Disabled checkboxes, such as those on older auto lists, are ignored even if the
            // command fires.
            if (!listItem.CompletedCheckboxIsEnabled)
                return;

            // The state is flipped first; CompletedListItem sends it and flips it back if the
            // service reports an error.
            listItem.IsCompleted = !listItem.IsCompleted;

            // Completing an omni-reported item on an out-of-stock list first asks for a completion
            // type. The modal gets the item, with IsAutoList and StoreNumber copied onto it, and
            // CompletedListItem as its callback, so the service call waits for that choice.
            // Unchecking, and all other items, go straight to the service.
            if (listItem.IsCompleted && OmniList)
            {
                if ((listItem.ReportedSource ?? 0) == Helpers.Settings.PublishListItems_ReportedSource.OMNI_REPORTED)
                {
                    SoldaVex.Std.Views.CompletedTypeView page = new SoldaVex.Std.Views.CompletedTypeView();

                    CompletedTypeViewModel viewModel = page.BindingContext as CompletedTypeViewModel;

                    listItem.IsAutoList = this.IsAutoList;
                    listItem.StoreNumber = this.PublishedList.StoreNumber;

                    viewModel.ListItem = listItem;
                    viewModel.CompletedTypeSelected = CompletedListItem;

                    await Navigation.PushModalAsync(page);
                }
                else
                {
                    await CompletedListItem(listItem);
                }
            }
            else
            {
                await CompletedListItem(listItem);
            }
        }

        private async Task Handle_OnPublishedItemToggledAll()
        {
            // Flipping CheckboxSelectAll also writes PublishedList.IsCompleted through its setter;
            // the next line sets the same value again.
            CheckboxSelectAll = !CheckboxSelectAll;

            PublishedList.IsCompleted = CheckboxSelectAll;

            // The whole list is marked in one service call by ListId; a false result only shows a
            // toast, and the items and timestamp are left unchanged.
            bool response = await ItemDetailService.Instance.MarkPublishedListStatus(PublishedList.ListId, PublishedList.IsCompleted);
            if (!response)
            {
                UserDialogs.Instance.Toast("There was a problem marking the published list!", TimeSpan.FromSeconds(5));
            }
            else
            {
                if (PublishListItems?.Any() ?? false)
                {
                    // Applies the new state to each item in PublishListItems, the shown
                    // collection, then stamps or clears the completion time to match.
                    foreach (var item in PublishListItems)
                    {
                        item.IsCompleted = PublishedList.IsCompleted;
                    }
                }

                if (PublishedList.IsCompleted)
                    PublishedList.CompletedTimestamp = DateTime.Now;
                else
                    PublishedList.CompletedTimestamp = null;
            }

            RaisePropertyChanged(() => ListCompletedOn);
            RaisePropertyChanged(() => ShowListCompletedOn);
            RaisePropertyChanged(() => CompletedYesNo);
        }

        private async Task Handle_RefreshProductStatusImageTapped()
        {
            if (PublishedList == null)
                return;

            // Fetches a fresh copy by ListId and takes over only its items; LoadListDetails(false)
            // then reprocesses them without a second fetch. A null result or a null item set
            // leaves everything as it was.
            PublishedListDto updatedList = await ItemDetailService.Instance.RefreshPublishedList(PublishedList.ListId);
            if (updatedList?.PublishedListItems != null)
            {
                PublishedList.PublishedListItems = updatedList?.PublishedListItems;
                await LoadListDetails(false);
            }
        }

        #region Automatic Quick Filters

        private bool IsOlderAutoList()
        {
            // Only auto lists and out-of-stock lists can be old; every other list returns false.
            if (!(IsAutoList || OmniList))
                return false;

            DateTime? createdOn = Settings.GetLocalDateTime(PublishedList.CreatedTimestamp);
            if (createdOn == null)
            {
                // With no creation time, a list of today's out-of-stock type is dated today if it
                // is past 3 AM, otherwise yesterday; any other type is treated as old at once.
                if (PublishedList.ListType == Helpers.Settings.PublishLists_ListType.OUT_OF_STOCK_TODAY)
                {
                    createdOn = DateTime.Now.Hour >= 3 ? DateTime.Now.Date : DateTime.Now.Date.AddDays(-1);
                }
                else
                {
                    return true;
                }
            }

            // A list's day starts at 3 AM on its local creation date, and the list is old once a
            // full day has passed since then. A list created at 10 PM is anchored at 3 AM that
            // day, so it turns old at 3 AM the next day. A today-type list with no creation time
            // is anchored at 3 AM today or yesterday, is always less than 24 hours past that
            // anchor, and so is never old.
            var listCreatedOn = createdOn.Value.Date.AddHours(3);
            TimeSpan listOlderThan = DateTime.Now - listCreatedOn;

            return listOlderThan.Days >= 1;
        }

        #endregion Automatic Quick Filters

        private void RemoveAdFilter(string ad)
        {
            Filter.Ad.Remove(ad);
            // Warehouse entries narrow the list only under "Hot Items", so removing "Hot Items"
            // also drops every entry starting with "WHSE", ignoring case.
            if (ad == "Hot Items")
            {
                (Filter.Ad as List<String>).RemoveAll(name => name.StartsWith("WHSE", StringComparison.OrdinalIgnoreCase));
            }

            // ApplyFilter runs before SetListProperties because the item flags, NewAisle above
            // all, are set on the newly shown collection.
            PublishListItems = ApplyFilter();
            SetListProperties();
        }

        private void RemoveAisleFilter(string aisle)
        {
            Filter.Aisle.Remove(aisle);
            PublishListItems = ApplyFilter();
            SetListProperties();
        }

        private void RemoveDepartmentFilter(string dept)
        {
            // Departments are matched by FilterName; an unknown name removes nothing, but the list
            // is still rebuilt.
            var department = Filter.Department.Where(f => f.FilterName == dept).FirstOrDefault();
            if (department != null)
            {
                Filter.Department.Remove(department);
            }
            PublishListItems = ApplyFilter();
            SetListProperties();
        }

        private void RemoveDisplayLocationFilter(string display)
        {
            Filter.DisplayLocation.Remove(display);
            PublishListItems = ApplyFilter();
            SetListProperties();
        }

        private async Task QuickFilterClicked(string buttonName)
        {
            // The two buttons toggle "Non-Omni" and "Omni" in Filter.QuickFilters; turning one on
            // removes the other, so these buttons never add both.
            switch (buttonName)
            {
                case "AutolistFilter":
                    if (Filter.ShowNonOmni)
                    {
                        Filter.QuickFilters.Remove("Non-Omni");
                    }
                    else
                    {
                        Filter.QuickFilters.Add("Non-Omni");
                        Filter.QuickFilters.Remove("Omni");
                    }
                    break;

                case "OmnilistFilter":
                    if (Filter.ShowOmni)
                    {
                        Filter.QuickFilters.Remove("Omni");
                    }
                    else
                    {
                        Filter.QuickFilters.Add("Omni");
                        Filter.QuickFilters.Remove("Non-Omni");
                    }
                    break;
            }

            // Any button press then reloads the list from the service with refreshList true.
            await LoadListDetails(true);
        }

        private void SetListProperties()
        {
            string lastAisle = string.Empty;

            // Iterates the shown collection, so PublishListItems must be set before this runs.
            foreach (var item in PublishListItems)
            {
                if (OmniList)
                {
                    // Low stock means balance on hand at or below the case pack, for example Boh 4
                    // with CasePack 6. Both values must be present, and the flag is never cleared
                    // here.
                    if (item.Boh != null && item.CasePack != null && item.Boh <= item.CasePack)
                    {
                        item.LowStock = true;
                    }

                    item.ShowCreatedCompletedTimestamp = true;

                    // From here on, items on out-of-stock lists with no ReportedSource are treated
                    // as omni-reported.
                    if (!item.ReportedSource.HasValue)
                    {
                        item.ReportedSource = Helpers.Settings.PublishListItems_ReportedSource.OMNI_REPORTED;
                    }
                }

                // Once an auto or out-of-stock list is old, its checkboxes are disabled; nothing
                // here re-enables them.
                if (IsOlderAutoList())
                {
                    item.CompletedCheckboxIsEnabled = false;
                }

                // NewAisle marks the first item of each run of equal DefaultAisle values in the
                // shown order. lastAisle starts empty, so a first item with an empty-string aisle
                // is not marked, while one with a null aisle is.
                item.NewAisle = false;
                if (lastAisle != item.DefaultAisle)
                {
                    item.NewAisle = true;

                    lastAisle = item.DefaultAisle;
                }

                // Every shown item gets the list's UnfoundId.
                item.UnfoundListId = PublishedList.UnfoundId;
            }
        }

        private void SortList()
        {
            if (PublishedList?.PublishedListItems == null)
                return;

            // OrderBy is stable, so items with equal Sort keep their previous order; the result
            // replaces PublishedListItems as an array.
            PublishedList.PublishedListItems = PublishedList.PublishedListItems.OrderBy(o => o.Sort).ToArray();
        }

        public override async Task InitializeAsync()
        {
            // The first load always fetches from the service.
            await LoadListDetails();
        }

        #endregion Public Methods, etc.

        public async Task LoadListDetails(bool refreshList = true)
        {
            if (PublishedList == null)
                return;

            // Without a ListId there is no fetch and no omni split; the steps after this block
            // still run on the items already held.
            if (!string.IsNullOrWhiteSpace(PublishedList.ListId))
            {
                ItemDetailService.Instance.ShowLoading(message: "Loading Detail...");

                var items = PublishedList?.PublishedListItems;
                if (refreshList)
                {
                    // With refreshList the items come from the service; a null response keeps the
                    // current items.
                    PublishedListDto updatedList = await ItemDetailService.Instance.GetPublishedList(PublishedList.ListId);
                    if (updatedList != null)
                        items = updatedList.PublishedListItems;
                }

                List<PublishedListItemDto> filteredItems = new List<PublishedListItemDto>();
                //  Logic to check the item appears on either omni or non omni items list
                if (PublishedList.IsOmniList)
                {
                    // Unfound omni lists keep only OMNI_REPORTED items, and other omni lists keep
                    // the rest; a missing ReportedSource counts as 0.
                    if (PublishedList.IsUnfound)
                    {
                        foreach (var item in items ?? new List<PublishedListItemDto>())
                        {
                            if ((item.ReportedSource ?? 0) == SoldaVex.Std.Helpers.Settings.PublishListItems_ReportedSource.OMNI_REPORTED)
                            {
                                filteredItems.Add(item);
                            }
                        }
                    }
                    else
                    {
                        foreach (var item in items ?? new List<PublishedListItemDto>())
                        {
                            if ((item.ReportedSource ?? 0) != SoldaVex.Std.Helpers.Settings.PublishListItems_ReportedSource.OMNI_REPORTED)
                            {
                                filteredItems.Add(item);
                            }
                        }
                    }

                    PublishedList.PublishedListItems = filteredItems.ToObservableCollection();
                }
                else
                {
                    // Non-omni lists keep every item, copied into a new observable collection; a
                    // null item set becomes empty.
                    PublishedList.PublishedListItems = (items?.ToList() ?? new List<PublishedListItemDto>()).ToObservableCollection();
                }

                ItemDetailService.Instance.HideLoading();
            }

            if (PublishedList?.PublishedListItems != null)
            {
                // The filter button is offered only when the first item's action is a replenish
                // list.
                ShowFilter = PublishedList.PublishedListItems?.FirstOrDefault()?.Action?.ActionType == Settings.Actions_ActionType.REPLENISH_LIST;

                if (ShowFilter)
                {
                    // Quick filters need both an autolist item and an omni-reported one; an
                    // autolist item has ReportedSource at or above AUTOLIST, and a null source
                    // fails that comparison.
                    bool hasAutolist = PublishedList.PublishedListItems.Where(f => f.ReportedSource >= Helpers.Settings.PublishListItems_ReportedSource.AUTOLIST).Any();
                    bool hasOmnilist = PublishedList.PublishedListItems.Where(f => (f.ReportedSource ?? 0) == Helpers.Settings.PublishListItems_ReportedSource.OMNI_REPORTED).Any();

                    ShowQuickFilter = hasAutolist && hasOmnilist;
                }
                else
                {
                    ShowQuickFilter = false;
                }

                // Sorting comes before filtering so the shown collection, and the NewAisle marks
                // set by SetListProperties, follow Sort order.
                SortList();

                // ShowFilters still holds the value from the last ApplyFilter or ApplyFilterList
                // call; quick filters being on is enough by itself to run ApplyFilter.
                if (ShowFilters || ShowQuickFilter)
                {
                    PublishListItems = ApplyFilter();
                }
                else
                {
                    PublishListItems = PublishedList.PublishedListItems.ToObservableCollection();
                }

                SetListProperties();

                // False when the filters leave nothing to show.
                HasPublishedListItems = PublishListItems != null && PublishListItems.Count > 0;
            }
        }
    }
}
