/*
 * Shows the current store setting on a toolbar item, refreshing it whenever the page appears.
 * Tapping the item opens MyStorePopup modally, and the popup's MyStoreChanged callback updates the
 * text at once.
 */
using System;
using SoldaVex.Std.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BasePage : ContentPage
    {
        public BasePage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing() {
            base.OnAppearing();
            StoreNumberToolbarItem.Text = $"{Settings.MyStore}";
        }

        private void StoreNumberToolbarItem_Clicked(object sender, EventArgs e) {
            Navigation.PushModalAsync(new MyStorePopup {
                MyStoreChanged = MyStoreChanged
            });
        }

        private void MyStoreChanged(string myStore)
        {
            StoreNumberToolbarItem.Text = $"{myStore}";
        }
    }
}
