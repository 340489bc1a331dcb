/*
 * Shows product details for one item at one store and lets the user add it to, or remove it from,
 * a list under the current action. The item is found from scan data or from a SKU/GTIN string. On
 * appearing, the page picks an action, loads the user's lists and, if no item is loaded, fetches
 * it through ItemDetailService (GetItemAndRefresh). It then binds the item (ItemRefresh) and sets
 * which controls show (ChangeVisibilityOfControls). State is shared through CurrentItem,
 * StoreNumber, the static SelectedList, SelectedListItem and Settings.CurrentAction. A
 * "ByStoreNumber" message reloads the details for another store, and in that mode the list and
 * action controls are switched off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.Services;
using SoldaVex.Std.ViewModels;
using SoldaVex.Std.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemDetailPage : ContentPage
    {
        /// <summary>
        /// When there is no scan data, this picks the lookup: true means CodeOrGtin is treated as a
        /// SKU, false means it is a GTIN. A scan lookup also sets it.
        /// </summary>
        private bool IsSku { get; set; }
        /// <summary>
        /// The code used for lookups and in the "no details" message. After a successful scan it
        /// becomes the found item's Id.
        /// </summary>
        private string CodeOrGtin { get; set; } = "0";
        /// <summary>
        /// Captured from Settings.MyStore when the page is built. It differs from MyStore only
        /// after another store is loaded, and that difference switches off the list controls.
        /// int.Parse is used on it, so it must be numeric.
        /// </summary>
        private string StoreNumber { get; set; } = Settings.MyStore;
        /// <summary>
        /// Null means nothing is loaded yet, so OnAppearing will fetch. A placeholder with Id 0
        /// means the lookup found nothing.
        /// </summary>
        private Item CurrentItem;
        /// <summary>
        /// Null means no quantity was given. It is set to 0 while the quantity popup is open and
        /// reset on every reload.
        /// </summary>
        private int? ItemQuantity { get; set; }
        private ScannedData ScannedData { get; set; }
        /// <summary>
        /// Loaded once by CheckSelectedList and reused afterwards. ChangeVisibilityOfControls may
        /// append a local "Default" placeholder that has no ListId.
        /// </summary>
        private ICollection<ListDto> UserLists { get; set; }
        /// <summary>
        /// Static, so the selected list is shared by every instance of this page and survives
        /// between them.
        /// </summary>
        public static ListDto SelectedList { get; set; }
        /// <summary>
        /// Set when the item is found on the selected list or has just been saved. Its ListItemId
        /// is what removal deletes.
        /// </summary>
        public ListItemDto SelectedListItem { get; set; }
        /// <summary>
        /// Used when the page opens from a scan. The root stays hidden until ItemRefresh has bound
        /// an item, and the lookup itself runs in OnAppearing.
        /// </summary>
        public ItemDetailPage(ScannedData scannedData)
        {
            InitializeComponent();
            itemDisplayList.ItemTemplate = CreateAttributeTemplate();
            MainPageRoot.IsVisible = false;
            ScannedData = scannedData;
            SubscribeToOtherStoreLoad();
        }
        /// <summary>
        /// Used when the page opens from a typed code. isSku decides whether GetItemAndRefresh
        /// calls the SKU lookup or the GTIN lookup.
        /// </summary>
        public ItemDetailPage(string codeOrGtin, bool isSku)
        {
            InitializeComponent();
            itemDisplayList.ItemTemplate = CreateAttributeTemplate();
            MainPageRoot.IsVisible = false;
            CodeOrGtin = codeOrGtin;
            IsSku = isSku;
            SubscribeToOtherStoreLoad();
        }

        /// <summary>
        /// Gives the current item and this page's navigation to the other-stores view model. A
        /// chosen store comes back through the "ByStoreNumber" subscription.
        /// </summary>
        private async void CheckAnotherStore_Tapped(object sender, EventArgs e)
        {
            var checkOtherStoresView = new CheckOtherStoresView();
            var bindingContext = checkOtherStoresView.BindingContext as CheckOtherStoresViewModel;
            bindingContext.Navigation = Navigation;
            bindingContext.CurrentItem = CurrentItem;
            await Navigation.PushAsync(checkOtherStoresView);
        }

        /// <summary>
        /// Three outcomes. A replenish-list action opens the full add form. An action that needs a
        /// quantity opens the quantity popup first. Anything else saves at once with no extra data.
        /// </summary>
        private async void Handle_OnAddToListButtonClicked(object sender, EventArgs e)
        {
            if (CurrentItem == null)
            {
                return;
            }

            // We need to do an extra check here for quantity since
            // we might be approaching here after validating the action.
            ActionDto action = null;

            // An action with a blank Id counts as no action.
            if (Settings.CurrentAction != null && !string.IsNullOrWhiteSpace(Settings.CurrentAction.Id))
            {
                action = Settings.CurrentAction;
            }

            // Setup the Action if it isn't null or empty.
            if (action != null)
            {
                // For replenish lists the form is prefilled from the item's first location and
                // first display location. AddItemToList is the submit callback, so the form's
                // AddToListDto overrides those fields in AugmentListItem. The return skips the
                // quantity path.
                if (action.ActionType != null && action.ActionType.Value == Settings.Actions_ActionType.REPLENISH_LIST)
                {
                    var addItemToListView = new AddItemToListView();
                    var bindingContext = addItemToListView.BindingContext as AddItemToListViewModel;
                    bindingContext.SubDept = CurrentItem.SubDept;
                    bindingContext.Aisle = CurrentItem.Locations?.FirstOrDefault()?.AisleInfo;
                    bindingContext.DisplayDescriptions = CurrentItem.DisplayLocations?.FirstOrDefault()?.DisplayDescriptions;
                    bindingContext.AddItemToListSubmit = AddItemToList;
                    await Navigation.PushAsync(addItemToListView);

                    return;
                }
            }

            // The popup calls ItemQuantityChanged, which stores the quantity and then saves. Until
            // then ItemQuantity stays 0.
            if (action != null && action.IsQuantityRequired)
            {
                // We have to display the popup and set the item quantity field.
                ItemQuantity = 0;
                await Navigation.PushModalAsync(new ItemQuantityPopup
                {
                    ItemQuantityChanged = ItemQuantityChanged
                });
            }
            else
            {
                await AddItemToList(null);
            }
        }

        /// <summary>
        /// Waits for ManageActionPage by polling its return flag. It then shows the new action's
        /// title and rechecks the list, because IsItemOnList is keyed by the action Id.
        /// </summary>
        private async void Handle_EditActionBtnTapped(object sender, EventArgs e)
        {
            var manageActionPage = new ManageActionPage(true);
            await Navigation.PushAsync(manageActionPage);

            await WaitToReadValue(manageActionPage);

            lableItemAction.Text = Settings.CurrentAction.Title;
            await ChangeVisibilityOfControls();
        }

        /// <summary>
        /// The action sheet shows list descriptions. The choice is matched back by description, so
        /// when two lists share a description the first one wins.
        /// </summary>
        private async void Handle_OnEditListBtnTapped(object sender, EventArgs e)
        {
            var action = string.Empty;
            var userList = new List<string>();
            foreach (var list in UserLists)
            {
                userList.Add(list.Description);
            }
            action = await DisplayActionSheet("", "Cancel", null, userList.ToArray());

            var selectedList = UserLists?.Where(o => o.Description == action).FirstOrDefault();
            if (selectedList != null)
            {
                SelectedList = selectedList;
                await ChangeVisibilityOfControls();
            }
        }

        private async void Handle_ItemDescriptionTapped(object sender, EventArgs e)
        {
            // The tap parameter is expected to be the Item, which opens in a modal image view.
            var tagData = (e as TappedEventArgs).Parameter;
            var item = tagData as Item;
            var itemImageView = new ItemImageView();
            var bindingContext = itemImageView.BindingContext as ItemImageViewModal;
            bindingContext.Item = item;
            await Navigation.PushModalAsync(itemImageView);
        }

        private async void Handle_OnRemoveFromListButtonClicked(object sender, EventArgs e)
        {
            // The flag holds the negated service result, so it is true when DeleteListItem reports
            // failure. With no SelectedListItem it stays false and the page only reloads.
            var didItemDelete = false;
            if (SelectedListItem != null)
            {
                didItemDelete = !(await ItemDetailService.Instance.DeleteListItem(SelectedListItem.ListItemId));
            }
            if (didItemDelete)
            {
                Acr.UserDialogs.UserDialogs.Instance.Toast("There was a problem removing the item from the list.", TimeSpan.FromSeconds(5));
            }
            else
            {
                // After a successful delete the reference is dropped, and the reload recomputes
                // whether the item is on the list.
                SelectedListItem = null;
                await GetItemAndRefresh();
            }
        }

        private void Handle_OnScanBarcodeButtonClicked(object sender, EventArgs e)
        {
            // Clearing the item makes the next OnAppearing run a fresh lookup with the new
            // ScannedData.
            CurrentItem = null;

            var dataCaptureView = App.dataCaptureView.Value;

            var viewModel = dataCaptureView?.BindingContext as DataCaptureViewModel;

            // The scanner view is shared through App.dataCaptureView, so it is pushed only when it
            // is not already showing. Scan results are routed to this page.
            if (viewModel != null && !viewModel.IsViewVisible)
            {
                ScanService.Instance.ProcessScanResults = ProcessScanResults;
                Navigation.PushModalAsync(dataCaptureView);
            }
        }

        private async void Handle_OnViewListButtonClicked(object sender, EventArgs e)
        {
            if (SelectedList != null)
            {
                var myListDetailPage = new MyListDetailPage(SelectedList);
                await Navigation.PushAsync(myListDetailPage);
            }
        }

        /// <summary>
        /// Callback from ItemQuantityPopup. The chosen quantity goes into the DTO built by
        /// AddItemToList.
        /// </summary>
        private async Task ItemQuantityChanged(int quantity)
        {
            ItemQuantity = quantity;
            await AddItemToList(null);
        }

        /// <summary>
        /// Only records analytics and stores the scan. The lookup happens later, in
        /// GetItemAndRefresh, which gives scan data priority over CodeOrGtin.
        /// </summary>
        private async Task ProcessScanResults(ScannedData scannedData)
        {
            Analytics.SetCustomDimension(Analytics.Dimension.Symbology, scannedData.Symbology);
            Analytics.SetCustomDimension(Analytics.Dimension.CodeOrGtin, scannedData.Data);
            Analytics.SendEvent("Search", "Product", "Scan");
            ScannedData = scannedData;
            await Task.CompletedTask;
        }

        /// <summary>
        /// Builds a ListItemDto from CurrentItem and the current action, then saves it to the
        /// selected list or to the default list. On success it closes the page. On failure it does
        /// nothing and the user stays on the page.
        /// </summary>
        private async Task AddItemToList(AddToListDto addToList)
        {
            if (CurrentItem == null)
            {
                return;
            }

            // We need to do an extra check here for quantity since
            // we might be approaching here after validating the action.
            ActionDto action = null;

            if (Settings.CurrentAction != null && !string.IsNullOrWhiteSpace(Settings.CurrentAction.Id))
            {
                action = Settings.CurrentAction;
            }

            // Build the list item object
            var listItem = new ListItemDto()
            {
                Description = CurrentItem.Description,
                Action = action,
                Sku = int.Parse(CurrentItem.Sku),
                Gtin = CurrentItem.IsCaseGtin ? CurrentItem.PrimaryGtinDisplay : CurrentItem.Gtin,
                StoreNumber = int.Parse(Settings.MyStore),
                Boh = CurrentItem.Store.Boh,
                BohUom = CurrentItem.Store.BohUom,
                Rss = CurrentItem.Rss,
                RssSeq = CurrentItem.RssSeq,
                RetailPriceType = CurrentItem.Store.RetailPriceType,
                SubDept = CurrentItem.SubDept,
                ActivationStatus = CurrentItem.ActivationStatus,
                ActivationReason = CurrentItem.ActivationReason,
                Size = CurrentItem.Size,
                Quantity = ItemQuantity,
                Locations = CurrentItem.Locations,
                DisplayLocations = CurrentItem.DisplayLocations,
                CasePack = CurrentItem.Store.CasePack,
                Sos = CurrentItem.Store.Sos
            };
            // With form data present, this replaces the subdept, quantity, locations and notes
            // taken from the item.
            listItem = AugmentListItem(listItem, addToList);

            ListItemDto savedListItem = null;
            // A real, non-default list gets the item by ListId. The service returns the new
            // ListItemId, and a blank result counts as failure.
            if (SelectedList != null && !SelectedList.IsDefaultList)
            {
                listItem.ListId = SelectedList.ListId;

                var listItemId = await ItemDetailService.Instance.SaveListItem(listItem);

                if (!string.IsNullOrWhiteSpace(listItemId))
                {
                    listItem.ListItemId = listItemId;
                    savedListItem = listItem;
                }
            }
            // Default list
            else
            {
                // Also taken when SelectedList is null. The service returns the saved DTO, which
                // may carry a new ListItemId.
                savedListItem = await ItemDetailService.Instance.SaveListItemToDefaultList(listItem);

                // If we reloaded the methods because the default list was brand and we now have a list id that
                // means we need to reload the lists and the current lists.
                if (SelectedList != null && string.IsNullOrWhiteSpace(SelectedList.ListId))
                {
                    // The placeholder default list had no ListId. Reloading picks up the list the
                    // server now has and reselects it, so the view and remove buttons can work.
                    UserLists = await ItemDetailService.Instance.GetListsForUser();
                    SelectedList = UserLists?.Where(o => o.IsDefaultList).FirstOrDefault();
                    await ChangeVisibilityOfControls();
                }
            }

            // Success stores the item as SelectedListItem, sends "ProductSearchPage" from this
            // page and pops back.
            if (savedListItem != null && !string.IsNullOrWhiteSpace(savedListItem.ListItemId))
            {
                SelectedListItem = savedListItem;
                MessagingCenter.Send(this, "ProductSearchPage");
                await Navigation.PopAsync();
            }
        }

        /// <summary>
        /// Returns the DTO unchanged when no form data exists. Otherwise it overwrites fields in
        /// place. The quantity then comes from the form, not from ItemQuantity, and the locations
        /// become single-entry lists holding the form's aisle and display text.
        /// </summary>
        private ListItemDto AugmentListItem(ListItemDto listItem, AddToListDto addToList)
        {
            if (addToList == null)
            {
                return listItem;
            }

            listItem.SubDept = addToList.SubDept;
            listItem.Quantity = addToList.Quantity;
            listItem.FillType = addToList.FillType;
            listItem.Locations = new List<RssDto>() { new RssDto() { Aisle = addToList.Aisle } };
            listItem.DisplayLocations = new List<DisplayAdWeekDto>() { new DisplayAdWeekDto() { DisplayDescriptions = addToList.DisplayLocations } };
            listItem.Notes = addToList.Notes;
            return listItem;
        }

        /// <summary>
        /// Sets visibility and enabled state from CurrentItem, StoreNumber, UserLists and
        /// SelectedList. It may create the placeholder default list and may call the service to see
        /// whether the item is already on the list.
        /// </summary>
        private async Task ChangeVisibilityOfControls()
        {
            if (CurrentItem == null)
            {
                return;
            }

            // Item detail controls setup
            if (CurrentItem.Id == 0)
            {
                ItemDetails.IsVisible = false;
                actionSection.IsVisible = false;
                selectedListSection.IsVisible = false;
                NoDetails.IsVisible = true;
                buttonAddToList.IsVisible = true;
                buttonAddToList.IsEnabled = false;
                buttonRemoveFromList.IsVisible = false;
                otherStore.IsVisible = false;
            }
            else
            {
                ItemDetails.IsVisible = true;
                NoDetails.IsVisible = false;
                caseGtinLabel.IsVisible = CurrentItem.IsCaseGtin;
                gtinLabel.IsVisible = !CurrentItem.IsCaseGtin;
                if (CurrentItem.Locations != null && CurrentItem.Locations.Any())
                {
                    int baseLocationHeight = 80;
                    int locationCount = CurrentItem.Locations.Count();
                    // Example: 3 locations give 200*3 + 80 = 680. No locations fall back to 100.
                    int locationHeight = ((200 * locationCount) + baseLocationHeight);
                    itemLocationList.HeightRequest = locationHeight;
                }
                else
                {
                    itemLocationList.HeightRequest = 100;
                }

                if (CurrentItem.DisplayLocationsList != null && CurrentItem.DisplayLocationsList.Any())
                {
                    //makes height of frame and equal to the number of display items + 80 (height of frame title).
                    var baseDisplayListHeight = 80;
                    var DisplayLocationCount = CurrentItem.DisplayLocationsList.Count();
                    // Example: 2 display entries give 85*2 + 80 = 250.
                    var displaylistHeight = ((85 * DisplayLocationCount) + baseDisplayListHeight);
                    itemDisplayList.HeightRequest = displaylistHeight;
                    itemDisplayList.IsVisible = true;
                }
                else
                {
                    itemDisplayList.IsVisible = false;
                }
                // Another store's details are read-only here, so list and action controls are
                // switched off and a store banner is shown.
                if (StoreNumber != Settings.MyStore)
                {
                    selectedListSection.IsVisible = false;
                    buttonRemoveFromList.IsEnabled = false;
                    buttonAddToList.IsEnabled = false;
                    actionSection.IsVisible = false;
                    otherStore.IsVisible = true;
                    otherStoreMsg.Text = $"Details for Store {StoreNumber}";
                }
                else
                {
                    selectedListSection.IsVisible = true;
                    actionSection.IsVisible = true;
                    otherStore.IsVisible = false;
                    // Ensures a default list always exists. With none loaded, a local "Default"
                    // with no ListId is added, and saving to it later goes through
                    // SaveListItemToDefaultList.
                    var defaultList = UserLists?.Where(o => o.IsDefaultList).FirstOrDefault();
                    if (defaultList == null)
                    {
                        defaultList = new ListDto() { Description = "Default", IsDefaultList = true };
                        if (UserLists == null)
                            UserLists = new List<ListDto>();
                        UserLists.Add(defaultList);
                    }

                    // If we don't have selected list assign the default list to the selected list.
                    var currentList = SelectedList;
                    if (currentList == null)
                    {
                        SelectedList = defaultList;
                        currentList = defaultList;
                    }

                    if (UserLists != null && UserLists.Count > 0)
                    {
                        editListBtn.IsVisible = true;
                        viewListBtn.IsEnabled = true;
                    }
                    else
                    {
                        editListBtn.IsVisible = false;
                        viewListBtn.IsEnabled = false;
                    }

                    // The placeholder default list has no server ListId yet, so there is nothing
                    // to view.
                    if (currentList.IsDefaultList && string.IsNullOrWhiteSpace(currentList.ListId))
                    {
                        viewListBtn.IsEnabled = false;
                    }

                    // Check for the item on the list
                    var isItemExists = false;
                    // Only a list that exists on the server can be checked. A blank or empty-Guid
                    // result means the item is not on it.
                    if (SelectedList != null && !string.IsNullOrWhiteSpace(SelectedList.ListId))
                    {
                        var listItemId = await ItemDetailService.Instance.IsItemOnList(SelectedList.ListId, Settings.CurrentAction?.Id, CurrentItem.Id, int.Parse(StoreNumber));
                        if (!string.IsNullOrWhiteSpace(listItemId) && listItemId != Guid.Empty.ToString())
                        {
                            SelectedListItem = new ListItemDto() { ListItemId = listItemId };
                            isItemExists = true;
                        }
                    }

                    // Exactly one of Add or Remove is shown, depending on whether the item is
                    // already on the list.
                    if (isItemExists)
                    {
                        selectedListLabel.Text = $"Selected List: {currentList.Description}";
                        buttonRemoveFromList.IsVisible = true;
                        buttonRemoveFromList.IsEnabled = true;
                        buttonAddToList.IsVisible = false;
                    }
                    else
                    {
                        selectedListLabel.Text = $"Selected List: {currentList.Description}";
                        buttonAddToList.IsVisible = true;
                        buttonAddToList.IsEnabled = true;
                        buttonRemoveFromList.IsVisible = false;
                    }
                }
            }
           
        }
        /// <summary>
        /// Call when the page is refreshed to add/remove controls if there are lists.
        /// This makes sure if the user doesn't have a default list and has a brand
        /// new account, that they get the default list created for them and then
        /// move them to the proper UI.
        /// </summary>
        /// <returns></returns>
        private async Task CheckSelectedList()
        {
            // Get the user lists
            if (UserLists == null)
            {
                // Lists are fetched only when none are cached. If the fetch returns null, the
                // selection is cleared and the default-list fallback is left to
                // ChangeVisibilityOfControls.
                UserLists = await ItemDetailService.Instance.GetListsForUser();
                // Make sure we got the lists
                if (UserLists == null)
                {
                    SelectedList = null;
                    return;
                }
            }

            // Check to see if the selected list surves is still appropriate
            if (SelectedList != null)
            {
                // Because SelectedList is static, it may come from another page instance. It is
                // dropped when its ListId is not among this page's lists.
                var isFound = UserLists.Any(f => f.ListId == SelectedList.ListId);

                if (!isFound)
                {
                    SelectedList = null;
                }
            }
        }

        /// <summary>
        /// Looks up the item at MyStore, or at StoreNumber when checkAnotherStore is true, then
        /// rebinds and resets controls. ItemQuantity is cleared first so an old quantity never
        /// carries over.
        /// </summary>
        private async Task GetItemAndRefresh(bool checkAnotherStore = false)
        {
            var storeNumber = Settings.MyStore;
            Item item = null;

            ItemQuantity = null; // Clear out the item quantity.

            ItemDetailService.Instance?.ShowLoading("Loading...");

            if (checkAnotherStore)
            {
                storeNumber = StoreNumber;
            }

            // Scan data takes priority and is never cleared here, so later reloads scan again
            // rather than using CodeOrGtin.
            if (ScannedData?.Symbology != null && ScannedData?.Data != null)
            {
                // Retrieve full object from scanned data
                item = await ItemDetailService.Instance.GetItemDetailByScan(storeNumber, ScannedData);

                // A found item switches the code to its Id as a SKU. A miss keeps the raw scanned
                // data as a GTIN, which is also what the not-found message shows.
                if (item != null && item.Id > 0)
                {
                    CodeOrGtin = item.Id.ToString();
                    IsSku = true;
                }
                else
                {
                    CodeOrGtin = ScannedData.Data;
                    IsSku = false;
                }
            }
            else
            {
                if (IsSku)
                {
                    item = await ItemDetailService.Instance.GetItemDetailBySku(storeNumber, CodeOrGtin);
                }
                else
                {
                    item = await ItemDetailService.Instance.GetItemDetailByGtin(storeNumber, CodeOrGtin);
                }
            }

            // The item is bound before controls are set, because ChangeVisibilityOfControls reads
            // CurrentItem.
            ItemRefresh(item);
            await ChangeVisibilityOfControls();

            ItemDetailService.Instance.HideLoading();
        }

        /// <summary>
        /// A null item becomes a placeholder with Id 0 at the current store, and the not-found
        /// message names the scanned symbology when there is one. A found item sets StoreNumber
        /// from the item's own store.
        /// </summary>
        private void ItemRefresh(Item item)
        {
            if (item == null)
            {
                item = new Item()
                {
                    Id = 0,
                    Store = new Store()
                    {
                        Number = int.Parse(StoreNumber)
                    }
                };

                if (string.IsNullOrEmpty(ScannedData?.Symbology))
                {
                    NoDetailsMsg.Text = $"No matching product details found for item number {CodeOrGtin} at store {StoreNumber}";
                }
                else
                {
                    NoDetailsMsg.Text = $"No matching product details found for item number {CodeOrGtin} ({ScannedData.Symbology}) at store {StoreNumber}";
                }
            }
            else
            {
                StoreNumber = item.StoreNumber;
            }
            BindingContext = item;
            CurrentItem = item;

            // Format not tracked differently
            if (item.Boh == "Not Tracked")
            {
                BohLabel.FontSize = (Device.RuntimePlatform == "iOS" ? 20 : 22); // Getting BOH to appear
                BohLabel.FontAttributes = FontAttributes.Bold;
            }
            // Reveals the page root that the constructors hid.
            MainPageRoot.IsVisible = true;
        }

        private async Task RefreshDetailForAnotherStore(string store)
        {
            // Setting StoreNumber before the reload makes the lookup use this store. Afterwards
            // StoreNumber no longer equals MyStore, which turns on the other-store mode.
            StoreNumber = store;
            await GetItemAndRefresh(true);
            await ChangeVisibilityOfControls();
        }

        /// <summary>
        /// Action priority: the selected list item's action, then any action already set, then the
        /// first action flagged as default, then the first system-defined action. The label is
        /// updated only when one is found.
        /// </summary>
        private void SetDefaultAction()
        {         
            if (SelectedListItem?.Action != null)
            {
                Settings.CurrentAction = SelectedListItem.Action;
            }
            // Get the initial default action
            if (Settings.CurrentAction == null && Settings.Actions != null)
            {
                var actions = Settings.Actions;
                if (actions != null && actions.Any())
                {
                    Settings.CurrentAction = actions.Where(f => f.IsDefault.HasValue && f.IsDefault.Value).FirstOrDefault();
                    // If default isn't found then go with the system defined action
                    if (Settings.CurrentAction == null)
                    {
                        Settings.CurrentAction = actions.Where(f => f.SystemDefined).FirstOrDefault();
                    }
                }
            }
            if (Settings.CurrentAction != null)
            {
                lableItemAction.Text = Settings.CurrentAction.Title;
            }
        }
        private void SubscribeToOtherStoreLoad()
        {
            // The page subscribes as itself. Each "ByStoreNumber" message from
            // CheckOtherStoresViewModel carries a store number and reloads the details for that
            // store.
            MessagingCenter.Subscribe<CheckOtherStoresViewModel, string>(this, "ByStoreNumber", async (s, arg) =>
            {
                await RefreshDetailForAnotherStore(arg);
            });
        }

        /// <summary>
        /// Polls every 50 ms until the page reports a return code. There is no timeout, and the
        /// result is always true.
        /// </summary>
        private async Task<bool> WaitToReadValue(ManageActionPage page)
        {
            while (!page.HasReturnCode)
            {
                await Task.Delay(50);
            }
            return true;
        }

        /// <summary>
        /// The order matters. The action is chosen before lists load, and both happen before the
        /// lookup, because ChangeVisibilityOfControls needs the action Id and the lists. The lookup
        /// runs only when no item is loaded, so returning from pushed pages keeps the shown item.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (Settings.UseStoreHandheldScanner)
            {
                // Column 1 of the bottom grid holds the scan button. Its width is set to zero when
                // the store's handheld scanner is in use.
                var scanColumn = this.bottomBtnGrid.ColumnDefinitions[1];
                if (scanColumn != null)
                {
                    scanColumn.Width = 0;
                }
            }

            SetDefaultAction();

            await CheckSelectedList();

            if (CurrentItem == null)
            {
                await GetItemAndRefresh();
            }

            // The toolbar shows the user's own store, even while another store's details are
            // displayed.
            StoreNumberToolbarItem.Text = $"{Settings.MyStore}";

            Analytics.SendView("ProductDetail");
        }
    }
}
