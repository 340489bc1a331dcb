/*
 * Builds the side menu page. On construction it fills the menu list with fixed entries, adding a
 * Scan entry when the store handheld scanner setting is off, and binds the store and logout
 * display values from Settings. The list view is exposed so outside code can reach it, and the
 * owner assigns CloseMenu to dismiss the menu. Changing the store goes through a modal popup whose
 * callback rebinds the page and closes the menu. Logout asks the user to confirm before it runs.
 */
using Acr.UserDialogs;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static SoldaVex.Std.Helpers.Authenticate;

namespace SoldaVex.Std
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : ContentPage
    {
        /// <summary>
        /// The owner sets this and it may be null; in that case a store change only refreshes the
        /// binding.
        /// </summary>
        public Action CloseMenu;

        public MenuPage()
        {
            InitializeComponent();
            // Items are built once here, so a change to UseStoreHandheldScanner made later shows
            // only on a new MenuPage instance.
            LoadMasterPageItems();
            SetBinding();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Rebinding on each appearance picks up store or Garderel settings changed while the
            // page was hidden.
            SetBinding();
        }

        void Handle_OnStoreChangeTapped(object sender, System.EventArgs e)
        {
            // The popup gets MyStoreChanged as its callback. The push is not awaited, so the
            // handler returns without waiting for the modal to finish opening.
            Navigation.PushModalAsync(new MyStorePopup
            {
                MyStoreChanged = MyStoreChanged
            });
        }

        void MyStoreChanged(string myStore)
        {
            // Rebinding comes before closing so the header already shows the new store when the
            // menu reappears.
            SetBinding();

            if (CloseMenu != null)
            {
                CloseMenu();
            }
        }

        async void Handle_OnLogoutTapped(object sender, System.EventArgs e)
        {
            // Logout is the statically imported Authenticate helper and runs only on confirmation;
            // cancelling leaves the session unchanged.
            var canLogout = await UserDialogs.Instance.ConfirmAsync("Are you sure you want to logout?");
            if (canLogout)
            {
                await Logout();
            }
        }

        private void LoadMasterPageItems()
        {
            var menuItems = new List<MenuItemDto>(new[]
            {
                new MenuItemDto
                {
                    Title="Report New Handheld Issues",
                    TargetPage="IssueReportingPage",
                    IconSource="list.png",
                    IconFontValue="&#xf145;",
                    IsIssueReportingMenuItem = true
                },
                new MenuItemDto
                {
                    Title="Search",
                    TargetPage="ProductSearchPage",
                    IconSource="list.png",
                    IconFontValue="&#xf002;",
                    IsSearchMenuItem = true
                },
                 new MenuItemDto
                {
                    Title="Lists",
                    TargetPage="ListsPage",
                    IconSource="list.png",
                    IconFontValue="&#xf022;",
                    IsListsMenuItem = true
                },
                 new MenuItemDto
                {
                    Title="Custom Actions",
                    TargetPage="ManageActionPage",
                    IconSource="list.png",
                    IconFontValue="&#xf08e;",
                    IsActionsMenuItem = true
                },
                 new MenuItemDto
                {
                    Title="Custom Stores",
                    TargetPage="ManageStoresPage",
                    IconSource="list.png",
                    IconFontValue="&#xf08e;",
                    IsStoresMenuItem = true
                },
                 new MenuItemDto
                {
                    Title="Profile",
                    TargetPage="Profile",
                    IconSource="list.png",
                    IconFontValue="&#xf007;",
                    IsProfileMenuItem = true
                },
            });

            // Insert at index 2 places Scan after Search and before Lists, so with the setting off
            // the menu has seven items: Report, Search, Scan, Lists, Custom Actions, Custom
            // Stores, Profile.
            if(!Settings.UseStoreHandheldScanner)
            {
                menuItems.Insert(2, new MenuItemDto
                {
                    Title = "Scan",
                    TargetPage = "ScanBarcode",
                    IconSource = "list.png",
                    IconFontValue = "&#xf02a;",
                    IsScanMenuItem = true
                });
            }

            // A plain List raises no change notifications, so later edits to menuItems would not
            // appear in the view.
            menuItemsListView.ItemsSource = menuItems;
        }

        /// <summary>
        /// Exposes the list view named in the XAML to code outside the page.
        /// </summary>
        public ListView MenuItemsListView => menuItemsListView;

        private void SetBinding()
        {
            // The anonymous object raises no change notifications, so the displayed store and the
            // logout visibility refresh only when a new BindingContext is assigned. Logout is
            // hidden while Garderel is enabled.
            BindingContext = new
            {
                MyStore = Settings.MyStore,
                MyStoreName = Settings.MyStoreName,
                ShowLogout = !Settings.IsGarderelEnabled
            };
        }
    }
}
