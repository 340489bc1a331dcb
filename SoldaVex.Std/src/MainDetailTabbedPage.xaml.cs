/*
 * Hosts the product search, lists and scan tabs, picks the starting tab from a name string, and
 * drops the scan tab when the store handheld scanner setting is on. Every tab change is pushed
 * onto a stack, and the back button walks back through that stack before falling back to default
 * navigation. Selecting the scan tab starts a scan, and the page moves to the search tab whenever
 * it reappears.
 */
using SoldaVex.Std.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainDetailTabbedPage : TabbedPage
    {
        /// <summary>
        /// Tabs in the order they were selected; the top entry is the tab now shown.
        /// </summary>
        protected Stack<Page> TabStack { get; private set; } = new Stack<Page>();

        public MainDetailTabbedPage()
        {
            InitializeComponent();

            if (Settings.UseStoreHandheldScanner)
            {
                Children.Remove(scanBarcode);
            }
        }

        public MainDetailTabbedPage(string selectedPage)
        {
            InitializeComponent();

            if (Settings.UseStoreHandheldScanner)
            {
                Children.Remove(scanBarcode);
            }

            // A null name opens the product search tab, the same as an unrecognised name.
            if (selectedPage != null)
            {
                switch (selectedPage)
                {
                    case "ProductSearchPage":
                        CurrentPage = productSearchPage;
                        break;
                    case "ListsPage":
                        CurrentPage = listPage;
                        break;
                    case "ScanBarcode":
                        // The static flag is set before the tab is selected, because selecting it
                        // runs OnCurrentPageChanged.
                        ProductSearchPage.ImmediateScan = true;
                        CurrentPage = scanBarcode;
                        break;
                    default:
                        CurrentPage = productSearchPage;
                        break;
                }
            }
            else
            {
                CurrentPage = productSearchPage;
            }
        }

        protected override void OnCurrentPageChanged()
        {
            base.OnCurrentPageChanged();

            var currentPage = this.CurrentPage;

            if (currentPage != null)
            {
                // Selecting a tab from the back button also lands here. For example, after Search
                // then Lists the stack is [Search, Lists]; back pops both, and selecting Search
                // pushes it again, leaving [Search].
                TabStack.Push(currentPage);
            }

            // The selected tab is identified by comparing Id values.
            if (CurrentPage.Id == listPage.Id)
            {
                Title = "Lists";
            }
            else if (CurrentPage.Id == scanBarcode.Id)
            {
                Title = "Search";
                (CurrentPage as ProductSearchPage).DoScan();
            }
            else
            {
                Title = "Search";
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The switch to the search tab goes through OnCurrentPageChanged, so it is also pushed
            // onto TabStack.
            if (CurrentPage.Id == scanBarcode.Id)
            {
                CurrentPage = productSearchPage;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            if (TabStack.Any())
            {
                // remove current page
                TabStack.Pop();
            }

            if (TabStack.Any())
            {
                // set current to previous page
                CurrentPage = TabStack.Pop();

                // stop back pressed from propogating
                return true;
            }

            // With one tab or none recorded, back is left to the default handling.
            return base.OnBackButtonPressed();
        }

        private void productSearchPage_Appearing(object sender, EventArgs e)
        {
        }
    }
}
