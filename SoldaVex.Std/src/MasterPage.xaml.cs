/*
 * Acts as the app's master-detail shell: the constructor wires the side menu's item-selection and
 * close events, starts the handheld scanner when the setting allows, and opens the default product
 * search tabs. Every route, whether a menu tap, startup or a message, goes through
 * Handle_OnMenuItemSelected. That handler swaps Detail for a new NavigationPage and hides the
 * menu.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MasterPage
    {
        /// <summary>
        /// Evaluates to "ProductSearchPage" and serves both as the menu target key and as the
        /// MessagingCenter message name.
        /// </summary>
        private const string DEFAULT_PAGE = nameof(ProductSearchPage);
        public MasterPage()
        {
            InitializeComponent();
            menuPage.MenuItemsListView.ItemSelected += Handle_OnMenuItemSelected;
            menuPage.CloseMenu += Handle_OnMenuClose;
            // The scanner is started only here; nothing in this class stops it.
            if (Helpers.Settings.UseStoreHandheldScanner)
            {
                SoldaVex.Std.Helpers.HoneywellScanner.StartScanner();
            }
            // Passing this rather than a ListView as sender means the selection reset at the end
            // of the handler is skipped.
            Handle_OnMenuItemSelected(this, new SelectedItemChangedEventArgs(new Models.MenuItemDto { TargetPage = DEFAULT_PAGE }, 0));
            // When an ItemDetailPage or IssueReportingViewModel sends the DEFAULT_PAGE message,
            // Detail is reset to the default page; the null source filter accepts any sender of
            // that type.
            MessagingCenter.Subscribe<ItemDetailPage>(this, DEFAULT_PAGE, (s) => Handle_OnMenuItemSelected(s, new SelectedItemChangedEventArgs(new Models.MenuItemDto { TargetPage = DEFAULT_PAGE }, 0)), null);
            MessagingCenter.Subscribe<ViewModels.IssueReportingViewModel>(this, DEFAULT_PAGE, (s) => Handle_OnMenuItemSelected(s, new SelectedItemChangedEventArgs(new Models.MenuItemDto { TargetPage = DEFAULT_PAGE }, 0)), null);

        }

        #region Events
        private void Handle_OnMenuClose() => IsPresented = false;
        private void Handle_OnMenuItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // A null or non-MenuItemDto item, such as the null assigned at the end of this method,
            // skips navigation and leaves the menu state unchanged.
            if (e.SelectedItem is Models.MenuItemDto item)
            {
                switch (item.TargetPage)
                {
                    // Each case builds a fresh navigation stack, so back history from the previous
                    // Detail is discarded.
                    case DEFAULT_PAGE:
                        Detail = new NavigationPage(new MainDetailTabbedPage(DEFAULT_PAGE)) { BarBackgroundColor = Color.FromHex("#296614"), BarTextColor = Color.White };
                        break;
                    case "ListsPage":
                        Detail = new NavigationPage(new MainDetailTabbedPage("ListsPage")) { BarBackgroundColor = Color.FromHex("#296614"), BarTextColor = Color.White };
                        break;
                    case "ScanBarcode":
                        Detail = new NavigationPage(new MainDetailTabbedPage("ScanBarcode")) { BarBackgroundColor = Color.FromHex("#296614"), BarTextColor = Color.White };
                        break;
                    case "ManageActionPage":
                        Detail = new NavigationPage(new ManageActionPage(true)) { BarBackgroundColor = Color.FromHex("#296614"), BarTextColor = Color.White };
                        break;
                    case "ManageStoresPage":
                        Detail = new NavigationPage(new Views.ManageStoresView()) { BarBackgroundColor = Color.FromHex("#296614"), BarTextColor = Color.White };
                        break;
                    case "IssueReportingPage":
                        Detail = new NavigationPage(new Views.IssueReportingView()) { BarBackgroundColor = Color.FromHex("#296614"), BarTextColor = Color.White };
                        break;
                    case "Profile":
                        Detail = new NavigationPage(new Profile(true)) { BarBackgroundColor = Color.FromHex("#296614"), BarTextColor = Color.White };
                        break;
                    // Unrecognized targets, for example "Settings", fall back to the default
                    // search tabs.
                    default:
                        Detail = new NavigationPage(new MainDetailTabbedPage(DEFAULT_PAGE)) { BarBackgroundColor = Color.FromHex("#296614"), BarTextColor = Color.White };
                        break;
                }

                IsPresented = false;
            }
            // Clearing the selection lets the same menu entry be chosen again, since ItemSelected
            // fires only when the selection changes.
            if (sender is ListView)
                ((ListView)sender).SelectedItem = null;
        }
        #endregion
    }
}
