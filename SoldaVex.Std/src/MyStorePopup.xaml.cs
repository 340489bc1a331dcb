/*
 * Modal page where the user enters a store number, which must parse as a positive short. On submit
 * it saves the number and the name of the matching facility to Settings, closes itself and then
 * runs whichever of the two callbacks are set.
 */
using System;
using System.Linq;
using Acr.UserDialogs;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyStorePopup : ContentPage
    {
        public Action<string> MyStoreChanged;
        public Action InitialMyStoreSaved;

        public MyStorePopup()
        {
            InitializeComponent();
            // Prefills the entry with the currently saved store.
            this.entryMyStoreNumber.Text = SoldaVex.Std.Helpers.Settings.MyStore;
            Analytics.SendView("MyStore");
        }

        protected override void OnAppearing()
		{
			base.OnAppearing();

            UserDialogs.Instance.HideLoading();
            this.entryMyStoreNumber.Focus();
        }

        private void OnClose(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
        }

        void Handle_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Caps input at five characters by restoring the previous text.
            if (this.entryMyStoreNumber.Text.Length > 5)
            {
                this.entryMyStoreNumber.Text = e.OldTextValue;
            }
        }

        private async void OnSubmit(object sender, EventArgs e)
        {
            var x = (short)0;

            // For example, "00042" parses to 42 and is saved as "42", while "0", "-3" or "40000"
            // (beyond short range) fall to the alert.
            if (!string.IsNullOrWhiteSpace(this.entryMyStoreNumber.Text) && short.TryParse(this.entryMyStoreNumber.Text, out x) && x > 0)
            {
                SoldaVex.Std.Helpers.Settings.MyStore = x.ToString();

                var facility = await ItemDetailService.Instance.GetFacility(SoldaVex.Std.Helpers.Settings.MyStore);
                // A null facility or a non-positive Id clears the name, so a name saved for an
                // earlier store does not remain.
                if (facility != null && facility.Id > 0)
                {
                    SoldaVex.Std.Helpers.Settings.MyStoreName = facility.Name;
                }
                else
                {
                    SoldaVex.Std.Helpers.Settings.MyStoreName = string.Empty;
                }

                if (Navigation.ModalStack.Any())
                {
					await Navigation.PopModalAsync();
				}

                // Listeners are notified only after the page has been popped.
                if (this.MyStoreChanged != null)
                {
                    this.MyStoreChanged(SoldaVex.Std.Helpers.Settings.MyStore);
                }

                if (this.InitialMyStoreSaved != null)
                {
                    this.InitialMyStoreSaved();
                }
            }
            else
            {
                await UserDialogs.Instance.AlertAsync("Please enter a valid store.");
            }
        }
    }
}
