/*
 * Turns a typed entry, a tapped suggestion or a barcode scan into navigation to a product detail
 * page or a keyword results page. Typed text is routed by its shape: digit-only text longer than
 * seven characters goes straight to a GTIN lookup, shorter digit-only text is looked up as both
 * SKU and GTIN at once, and other text of at least three characters opens keyword results. While
 * the text changes, suggestions from the remote API fill a list, and tapping one reruns the search
 * handler. Scanning opens a shared modal capture view, whose results come back through a callback
 * set on the scan service.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using SoldaVex.Std.CustomControls;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.Pages;
using SoldaVex.Std.Services;
using SoldaVex.Std.ViewModels;
using SoldaVex.Std.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductSearchPage : BasePage
    {
        /// <summary>
        /// Static and public, so every instance shares it; when true, OnAppearing starts a scan,
        /// and DoScan resets it so the scan runs only once per setting.
        /// </summary>
        public static bool ImmediateScan;
        private string TextSearch { get; set; }
        ObservableCollection<string> data = new ObservableCollection<string>();

        public ProductSearchPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            // When the store handheld scanner is used, the camera scan button and the "or" label
            // are hidden.
            if (Settings.UseStoreHandheldScanner)
            {
                orLabel.IsVisible = false;
                scanBarcodeBtn.IsVisible = false;
            }
            
            // Hide loading dialog
            UserDialogs.Instance.HideLoading();

            // Hide search suggestions
            searchResultListView.IsVisible = false;

            // Perform immediate scan
            if (ProductSearchPage.ImmediateScan)
            {
                // DoScan clears ImmediateScan before anything else, so later appearances do not
                // scan again unless the flag is set anew.
                DoScan();
            }
        }

        private void HandleScan_Clicked(object sender, EventArgs e)
        {
            DoScan();
        }

        private async void HandleSearch_Clicked(object sender, EventArgs e)
        {
            // Required field validation
            if (string.IsNullOrWhiteSpace(KeywordAuto.Text))
            {
                // Only blank text is stopped here; the three-character minimum below applies only
                // to non-numeric input, so a code such as 12 still goes on to the SKU and GTIN
                // lookup.
                await DisplayAlert("Invalid Search", "Please enter a valid SKU, GTIN or keyword (minimum 3 characters).", "OK");
                return;
            }

            // Does keyword only consist of numbers?
            long longValue = 0;
            var keyword = KeywordAuto.Text.Trim();
            // Example: 0123456789012 parses and has 13 characters, so it goes to GtinSearch; 12345
            // has 5 and is tried as both SKU and GTIN. A digit string too large for a long fails
            // to parse and is treated as a keyword.
            if (long.TryParse(keyword, out longValue))
            {
                // Search gtin if search string length > 7
                if (keyword.Length > 7)
                {
                    await GtinSearch(keyword);
                }
                else
                {
                    // SKU or GTIN search
                    await SkuAndGtinSearch(keyword);
                }
            }
            else if (string.IsNullOrWhiteSpace(keyword) || keyword.Length < 3)
            {
                await DisplayAlert("Invalid Search", "Please enter a valid keyword (minimum 3 characters)", "OK");
            }
            else
            {
                // Keyword search
                await KeywordSearch(keyword);
            }

            // Clear search string after search performed
            KeywordAuto.Text = string.Empty;
        }

        private void ListView_OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The tapped item is a suggestion string; it is placed in the entry and searched
            // through HandleSearch_Clicked, which ignores its null arguments and clears the entry
            // afterwards.
            var result = e.Item as string;
            KeywordAuto.Text = result;

            // Hide search results
            searchResultListView.IsVisible = false;
            searchResultListView.ItemsSource = null;

            // Clear listview selection
            ((ListView)sender).SelectedItem = null;

            // Search keyword
            HandleSearch_Clicked(null, null);
        }

        private async void SearchBar_OnTextChanged(object sender, TextChangedEventArgs e)
        {   
            // The try/catch lets any failure of the suggestion call just hide the list, so
            // EndRefresh is still reached.
            searchResultListView.BeginRefresh();

            try
            {   
                // Fewer than three non-space characters hides the list without calling the API.
                if (e.NewTextValue.Trim().Length < 3)
                {
                    searchResultListView.IsVisible = false;
                }
                else
                {
                    var results = await MitavelComAPI.GetSuggestion(e.NewTextValue);
                    if (results == null || !results.Any())
                    {
                        searchResultListView.IsVisible = false;
                    }
                    else
                    {
                        data.Clear();
                        foreach (var item in results)
                        {
                            data.Add(item);
                            if (results.Count() > 10)
                            {
                                break;
                            }
                        }
                        searchResultListView.ItemsSource = results;
                        searchResultListView.IsVisible = true;
                    }
                }
            }
            catch (Exception)
            {
                searchResultListView.IsVisible = false;
            }

            searchResultListView.EndRefresh();
        }

        /// <summary>
        /// The sender has to be the SearchResults page that raised FilterRequested; the new
        /// SearchFilter page reports the chosen facet straight back to that page through
        /// HandleFilterSelected.
        /// </summary>
        private void SearchResults_Filter(object sender, IEnumerable<Categories> facets)
        {
            SearchResults results = (SearchResults)sender;
            var searchFilter = new SearchFilter(facets);
            searchFilter.FilterSelected += results.HandleFilterSelected;
            Navigation.PushAsync(searchFilter);
        }

        /// <summary>
        /// Records the code in analytics, then opens ItemDetailPage with false as its second
        /// argument, where the SKU path passes true.
        /// </summary>
        private async Task GtinSearch(string gtin)
        {
            Analytics.SetCustomDimension(Analytics.Dimension.CodeOrGtin, gtin);
            Analytics.SendEvent("Search", "Product", "GTIN");

            // Push detail page
            await Navigation.PushAsync(new ItemDetailPage(gtin, false));
        }

        private async Task KeywordSearch(string keyword)
        {
            Analytics.SetCustomDimension(Analytics.Dimension.CodeOrGtin, keyword);
            Analytics.SendEvent("Search", "Product", "Keyword");

            ItemDetailService.Instance.ShowLoading("Searching...");
            var searchResults = new SearchResults(keyword);
            searchResults.FilterRequested += SearchResults_Filter;
            await Navigation.PushAsync(searchResults);
        }

        private async Task ProcessScanResults(ScannedData scannedData)
        {
            // Set as the scan service callback in DoScan; it queues ScanSearch on the main thread,
            // where navigation has to run, and returns without waiting for it.
            Device.BeginInvokeOnMainThread(async () => { await ScanSearch(scannedData); });
            await Task.CompletedTask;
        }

        private async Task ScanSearch(ScannedData scannedData)
        {
            Analytics.SetCustomDimension(Analytics.Dimension.Symbology, scannedData.Symbology);
            Analytics.SetCustomDimension(Analytics.Dimension.CodeOrGtin, scannedData.Data);
            Analytics.SendEvent("Search", "Product", "Scan");

            // Push detail page
            await Navigation.PushAsync(new ItemDetailPage(scannedData));
        }

        private async Task SkuAndGtinSearch(string skuOrGtin)
        {
            ItemDetailService.Instance.ShowLoading("Searching...");
            // Both lookups start before anything is awaited, so they run at the same time against
            // MyStore; after WhenAll, reading Result does not block.
            var sku = ItemDetailService.Instance.GetItemDetailBySku(Settings.MyStore, skuOrGtin);
            var gtin = ItemDetailService.Instance.GetItemDetailByGtin(Settings.MyStore, skuOrGtin);
            
            await Task.WhenAll(new List<Task<Item>>() { sku, gtin });
            ItemDetailService.Instance.HideLoading();

            // When both lookups find an item, the user picks from "code-description" entries;
            // Cancel matches neither string, so nothing opens.
            if (sku.Result != null && gtin.Result != null)
            {
                var skuResult = $"{sku.Result.Sku}-{sku.Result.Description}";
                var gtinResult = $"{gtin.Result.Gtin}-{gtin.Result.Description}";

                string userPick = await UserDialogs.Instance.ActionSheetAsync("Search results", "Cancel", null, null, new string[] { skuResult, gtinResult });
                if (userPick == skuResult)
                {
                    await SkuSearch(skuOrGtin);
                }

                if (userPick == gtinResult)
                {
                    await GtinSearch(skuOrGtin);
                }
            }
            else if (sku.Result != null)
            {
                await SkuSearch(skuOrGtin);
            }
            else
            {
                // Reached when no SKU matched, including when neither lookup found an item.
                await GtinSearch(skuOrGtin);
            }
        }

        private async Task SkuSearch(string sku)
        {
            Analytics.SetCustomDimension(Analytics.Dimension.CodeOrGtin, sku);
            Analytics.SendEvent("Search", "Product", "SKU");
            // Sends the SKU analytics event, then delegates to the overload that opens
            // ItemDetailPage with true as its second argument.
            await SkuSearch(sku, true);
        }

        private async Task SkuSearch(string sku, bool isSku)
        {
            // Push detail page
            await Navigation.PushAsync(new ItemDetailPage(sku, true));
        }

        #region Scan Methods

        public void DoScan()
        {
            // Cleared first so that a later OnAppearing does not start another scan.
            ProductSearchPage.ImmediateScan = false;

            // Data capture
            DataCaptureView dataCaptureView = App.dataCaptureView.Value;
            var dataCaptureViewModel = dataCaptureView?.BindingContext as DataCaptureViewModel;

            // The capture view is shared through App, so it is only pushed when its view model
            // says it is not already shown, which keeps a second modal from stacking. The callback
            // is replaced on each push so that results go to this page.
            if (dataCaptureViewModel != null && !dataCaptureViewModel.IsViewVisible)
            {
                // subscribe for scan result processing
                ScanService.Instance.ProcessScanResults = ProcessScanResults;

                // display view
                Navigation.PushModalAsync(dataCaptureView);
            }
        }
        #endregion
    }
}
