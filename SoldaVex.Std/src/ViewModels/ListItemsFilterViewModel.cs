using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.Models.Lists;
using SoldaVex.Std.Services;
using SoldaVex.Std.ViewModels.Base;
using Xamarin.Forms;

namespace SoldaVex.Std.ViewModels {
    /// <summary>
    /// ListItems Filter View Model
    /// </summary>
    /// <seealso cref="ViewModelBase" />
    public class ListItemsFilterViewModel : ViewModelBase {

        private ListItemsFilterDto _criteria;

        private IEnumerable<DeptListDto> _departmentLists;

        private IEnumerable<string> _aisles;

        private IEnumerable<string> _displayLocations;
        private IEnumerable<string> _adSelections;
        private IEnumerable<string> _adList;
        private IEnumerable<string> _adWhseList;
        private IEnumerable<string> _whseOnly;

        /// <summary>
        /// is called when a filter is set
        /// </summary>
        public Action<ListItemsFilterDto> ApplyFilterList;

        /// <summary>
        /// Initializes a new instance of the <see cref="ListItemsFilterViewModel"/> class.
        /// </summary>
        public ListItemsFilterViewModel() {
            Analytics.SendView("ListItemsFilterViewModel");
            _criteria = new ListItemsFilterDto();
        }



        /// <summary>
        /// Gets or sets the published list items.
        /// </summary>
        /// <value>
        /// The api Published list items.
        /// </value>
        public IEnumerable<PublishedListItemDto> PublishListItems { get; set; }

        /// <summary>
        /// Gets or sets the filter.
        /// </summary>
        /// <value>
        /// The filter.
        /// </value>
        public ListItemsFilterDto Filter {
            get => _criteria;
            set {
                // A null assignment is replaced with an empty filter so that the rest of the class
                // can dereference _criteria without null checks.
                _criteria = value ?? new ListItemsFilterDto();
                RaisePropertyChanged(() => Filter);
            }
        }

        /// <summary>
        /// Gets the departments.
        /// </summary>
        /// <value>
        /// The departments.
        /// </value>
        public IEnumerable<string> Departments => _departmentLists?.Select(f => f.FilterName);

        /// <summary>
        /// Gets a value indicating whether [show departments].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show departments]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowDepartments => Departments?.Any() ?? false;

        /// <summary>
        /// Gets or sets the aisles.
        /// </summary>
        /// <value>
        /// The aisles.
        /// </value>
        public IEnumerable<string> Aisles {
            get => _aisles;
            set {
                _aisles = value;
                RaisePropertyChanged(() => Aisles);
                RaisePropertyChanged(() => ShowAisles);
            }
        }

        /// <summary>
        /// Gets a value indicating whether [show aisles].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show aisles]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowAisles => Aisles?.Any() ?? false;

        /// <summary>
        /// Gets or sets the display locations.
        /// </summary>
        /// <value>
        /// The display locations.
        /// </value>
        public IEnumerable<string> DisplayLocations {
            get => _displayLocations;
            set {
                _displayLocations = value;
                RaisePropertyChanged(() => DisplayLocations);
                RaisePropertyChanged(() => ShowDisplayLocations);
            }
        }

        /// <summary>
        /// Gets a value indicating whether [show dispay locations].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show dispay locations]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowDisplayLocations => DisplayLocations?.Any() ?? false;

        private bool _showAdSelections = false;

        /// <summary>
        /// Gets or sets a value indicating whether [show ad selections].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show ad selections]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowAdSelections
        {
            get => _showAdSelections;
            set
            {
                _showAdSelections = value;
                RaisePropertyChanged(() => ShowAdSelections);
            }
        }

        /// <summary>
        /// Gets or sets the ad selections.
        /// </summary>
        /// <value>
        /// The ad selections.
        /// </value>
        public IEnumerable<string> AdSelections { 
            get => _adSelections;
            set
            {
                _adSelections = value;
                RaisePropertyChanged(() => AdSelections);
            }
            }

        /// <summary>
        /// Gets or sets the ad list.
        /// </summary>
        /// <value>
        /// The ad list.
        /// </value>
        public IEnumerable<string> AdList
        {
            get => _adList;
            set
            {
                _adList = value;
                RaisePropertyChanged(() => AdList);
            }
        }

            /// <summary>
            /// Gets or sets the ad WHSE list.
            /// </summary>
            /// <value>
            /// The ad WHSE list.
            /// </value>
            public IEnumerable<string> AdWhseList
            {
                get => _adWhseList;
                set
                {
                    _adWhseList = value;
                    RaisePropertyChanged(() => AdWhseList);
                }
            }
        /// <summary>
        /// Gets the clear command.
        /// </summary>
        /// <value>
        /// The clear command.
        /// </value>
        public ICommand ClearCommand => new Command(async () => await ClearAsync());
        
        /// <summary>
        /// Gets the submit command.
        /// </summary>
        /// <value>
        /// The submit command.
        /// </value>
        public ICommand SubmitCommand => new Command(async () => await SubmitAsync());

        private async Task ClearAsync() {
            // The cleared Filter object itself is handed back, so the caller receives the same
            // instance this view model keeps using.
            Filter?.ClearFilters();
            ApplyFilterList?.Invoke(Filter);
            // If Navigation is null, awaiting the resulting null task throws a
            // NullReferenceException after the callback has already run.
            await Navigation?.PopAsync();
        }

        private async Task SubmitAsync() {
            // A new DTO is passed to the callback, so later edits to Filter's scalar fields do not
            // reach the caller. The collections are shared by reference.
            var filterDto = new ListItemsFilterDto {
                Department = Filter.Department,
                Aisle = Filter.Aisle,
                DisplayLocation = Filter.DisplayLocation,
                Ad = Filter.Ad,
                QuickFilters = Filter.QuickFilters,
            };
            ApplyFilterList?.Invoke(filterDto);
            await Navigation?.PopAsync();
        }

        /// <summary>
        /// Updates the selected aisles.
        /// </summary>
        /// <param name="aisle">The aisle.</param>
        /// <param name="add">if set to <c>true</c> [add].</param>
        public void UpdateSelectedAisles(string aisle, bool add) {
            if (add) {
                // Aisle is assumed to be a non-null collection on the criteria. Adding the same
                // aisle twice depends on that collection's own semantics.
                _criteria.Aisle.Add(aisle);
            }
            else {
                _criteria.Aisle.Remove(aisle);
            }
        }

        /// <summary>
        /// Updates the selected displays.
        /// </summary>
        /// <param name="display">The display.</param>
        /// <param name="add">if set to <c>true</c> [add].</param>
        public void UpdateSelectedDisplays(string display, bool add) {
            if (add) {
                _criteria.DisplayLocation.Add(display);
            }
            else {
                _criteria.DisplayLocation.Remove(display);
            }
        }

        /// <summary>
        /// Updates the selected department.
        /// </summary>
        /// <param name="dept">The dept.</param>
        /// <param name="add">if set to <c>true</c> [add].</param>
        public void UpdateSelectedDepartment(string dept, bool add) {
            if (add) {
                // SingleOrDefault throws if two department entries share a FilterName. Grouping by
                // FilterName during initialization prevents that from happening.
                var selectedDepartment =  _departmentLists?.Where(f => f.FilterName == dept).SingleOrDefault();
                if (selectedDepartment != null) {
                    _criteria?.Department.Add(selectedDepartment);
                }
            }
            else {
                // Removal matches on FilterName within the current criteria, not on the original
                // object from _departmentLists.
                var selectedDepartment = _criteria?.Department?.Where(f => f.FilterName == dept).SingleOrDefault();
                if (selectedDepartment != null) {
                    _criteria?.Department.Remove(selectedDepartment);
                }
            }
        }

        /// <summary>
        /// Updates the selected ad.
        /// </summary>
        /// <param name="ad">The ad.</param>
        /// <param name="selected">if set to <c>true</c> [selected].</param>
        public void UpdateSelectedAd(string ad, bool selected)
        {
            if (selected)
            {
                _criteria.Ad.Add(ad);
                // when hot items is added, we need to show the list number as well
                if (ad == "Hot Items")
                {
                    AdSelections = AdWhseList;
                }
            }
            else
            {
                _criteria.Ad.Remove(ad);
                if (ad == "Hot Items")
                {
                    AdSelections = AdList;
                }
            }
        }

        /// <summary>
        /// Returns true, meaning the item is kept, when quick filters are off or when both or
        /// neither of "Omni" and "Non-Omni" are chosen. A null ReportedSource counts as its default
        /// value.
        /// </summary>
        private bool ApplyQuickFilter(PublishedListItemDto item) {
            if(!Filter.QuickFiltersEnabled) {
                return true;
            } else {
                if(Filter.QuickFilters.Contains("Omni") && !Filter.QuickFilters.Contains("Non-Omni")) {
                    return item.ReportedSource.GetValueOrDefault() == Settings.PublishListItems_ReportedSource.OMNI_REPORTED;
                } else if(!Filter.QuickFilters.Contains("Omni") && Filter.QuickFilters.Contains("Non-Omni")) {
                    // "Non-Omni" keeps every reported source at or above AUTOLIST, not just one
                    // value.
                    return item.ReportedSource.GetValueOrDefault() >= Settings.PublishListItems_ReportedSource.AUTOLIST;
                } else {
                    return true;
                }
            }
        }

        /// <summary>
        /// Builds the available filter selections from the published list items.
        /// </summary>
        public override async Task InitializeAsync()
        {
            // Without items there is nothing to build the selections from, so every list stays
            // null and its Show flag stays false.
            if (PublishListItems == null)
            {
                return;
            }

            var containsAd = PublishListItems.Where(f => f.IsOnAdvertisement && ApplyQuickFilter(f)).Any();
            var containsNonAd = PublishListItems.Where(f => !f.IsOnAdvertisement && ApplyQuickFilter(f)).Any();
            var containsHotItems = PublishListItems.Where(f => f.IsAddedFromHotList && ApplyQuickFilter(f)).Any();
            var containsHighMovers = PublishListItems.Where(f => f.IsHighMover && ApplyQuickFilter(f)).Any();
            var adListSelections = new List<string>();

            // "Ad" and "Non-Ad" are offered only when both kinds are present, because with only
            // one kind the choice would not narrow the list.
            if (containsAd && containsNonAd)
            {
                adListSelections.AddRange(new[] { "Ad", "Non-Ad" });
                ShowAdSelections = true;
            }

            if (containsHighMovers )
            {
                adListSelections.AddRange(new[] { "High-Movers" });
                ShowAdSelections = true;
            }

            if (containsHotItems)
            {
                adListSelections.AddRange(new[] { "Autolist", "Hot Items" });
                ShowAdSelections = true;
            }

            // set only once
            if (AdWhseList == null)
            {
                // Warehouse choices come only from hot-list items with a non-blank warehouse
                // value, prefixed "WHSE-", de-duplicated and sorted. Unlike the other selections
                // this query does not apply the quick filter.
                var whselist = PublishListItems.Where(publishedListItemDto => publishedListItemDto.IsAddedFromHotList && !string.IsNullOrWhiteSpace(publishedListItemDto.WarehouseFilter))
                    .Select(publishedListItemDto => "WHSE-" + publishedListItemDto.WarehouseFilter)
                    .Distinct()
                    .OrderBy(item => item).ToArray();

                _whseOnly = whselist;


                // Warehouse entries are offered only when there are at least two distinct
                // warehouses; with a single warehouse AdWhseList holds just the base ad
                // selections, since one choice would not narrow the list.
                if (whselist.Length > 1) {
                    AdWhseList = adListSelections.Union(whselist).Distinct().ToArray();
                } else {
                    AdWhseList = adListSelections.Distinct().ToArray();
                }
            }

            if (ShowAdSelections)
            {
                // AdList keeps the base selections so that deselecting "Hot Items" can restore
                // them.
                AdSelections = adListSelections;
                AdList = AdSelections;

            }

            // _whseOnly is assigned only inside the one-time AdWhseList block, so this line relies
            // on that block having run on the first call.
            if (_whseOnly.Count() > 1)
            {
                // If "Hot Items" was already selected, the warehouse-expanded list is shown at
                // once, matching what UpdateSelectedAd does when the user ticks "Hot Items".
                if (_criteria.Ad.Contains("Hot Items"))
                {
                    AdSelections = AdWhseList;
                }
            }

            if (_departmentLists == null) {
                var departments = await Settings.Subdepartments;

                // Sub-departments are grouped by FilterName so that departments sharing a name
                // appear as one entry holding all their ids. A group is kept only when at least
                // one quick-filtered item has a SubDept matching one of those ids.
                _departmentLists =
                    departments
                        .OrderBy(o => o.FilterName)
                        .ThenBy(o => o.Id)
                        .GroupBy(g => g.FilterName)
                        .Select(s => new DeptListDto {
                            FilterName = s.Key,
                            Subdepartments = s.ToArray()
                        })
                        .Where(f => PublishListItems.Where(p => ApplyQuickFilter(p) && f.Subdepartments.Where(s => s.Id == p.SubDept).Any()).Any())
                        .ToArray();

                // Departments has no setter, so both dependent properties must be raised by hand
                // after the backing field is filled.
                RaisePropertyChanged(() => Departments);
                RaisePropertyChanged(() => ShowDepartments);
            }

            if (Aisles == null) {
                // Only the first run of digits in an aisle value is kept, and entries are sorted
                // numerically before the prefix is added. For example, "A12" and "12B" both become
                // "Aisle-12", and "Aisle-9" sorts before "Aisle-12". Aisle values with no digits
                // are dropped.
                Aisles = PublishListItems
                    .Where(b => b.Locations != null && ApplyQuickFilter(b))
                    .SelectMany(b => b.Locations, (b, c) => new { b, c })
                    .Where(a => !string.IsNullOrWhiteSpace(a.c.Aisle))
                    .Select(a => new { a, match = Regex.Match(a.c.Aisle, @"(\d+)") })
                    .Where(a => a.match.Success)
                    .OrderBy(a => int.Parse(a.match.Value))
                    .Select(a => "Aisle-" + a.match.Value)
                    .Distinct()
                    .ToArray();
            }

            if (DisplayLocations == null) {
                // Display entries are kept when the ad week end is unset (DateTime.MinValue) or is
                // today or later. Only the text before the first '-' is used, so "Endcap-North"
                // and "Endcap-South" collapse into "Endcap".
                DisplayLocations = PublishListItems
                    .Where(b => b.DisplayLocations != null && ApplyQuickFilter(b))
                    .SelectMany(b => b.DisplayLocations, (b, c) => new { b, c })
                    .Where(a => !string.IsNullOrWhiteSpace(a.c.DisplayDescriptions) && (a.c.AdWeekEndDate == DateTime.MinValue || a.c.AdWeekEndDate.Date >= DateTime.Now.Date))
                    .Select(a => new { a, displ = a.c.DisplayDescriptions.Split('-') })
                    .Select(a => a.displ.FirstOrDefault())
                    .OrderBy(DisplayDescriptions => DisplayDescriptions)
                    .Distinct()
                    .ToArray();
            }
        }
    }
}
