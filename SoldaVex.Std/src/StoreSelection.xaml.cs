/*
 * Modal page that prompts with Message, focuses the entry on appearing, and on submit passes a
 * positive store number to StorePicked before closing, or shows an alert.
 */
using Acr.UserDialogs;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StoreSelection : ContentPage
    {
        public Action<int> StorePicked;
        public string Message { get; set; } = "Enter Store Number";

        public StoreSelection()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            storeLabel.Text = Message;
            entryMyStoreNumber.Focus();
        }

        void OnClose(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
        }

        void OnSubmit(object sender, EventArgs e)
        {
            var storeNumber = short.MinValue;
            // TryParse fails on text outside the short range, such as "40000", and the > 0 check
            // rejects "0" and "-3", so only 1 to 32767 reach the callback.
            if (!string.IsNullOrWhiteSpace(entryMyStoreNumber.Text) &&
                short.TryParse(entryMyStoreNumber.Text, out storeNumber) &&
                storeNumber > 0)
            {
                // The page closes even when no callback is attached.
                StorePicked?.Invoke(storeNumber);
                Navigation.PopModalAsync();
            }
            else
            {
                UserDialogs.Instance.AlertAsync("Please enter a valid store.");
            }
        }

        /// <summary>
        /// This code will limit the amount of characters on the entry to 5.
        /// </summary>
        private void Handle_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Typing a sixth character restores the previous text, so the entry holds at most five
            // characters.
            if (entryMyStoreNumber.Text.Length > 5)
            {
                entryMyStoreNumber.Text = e.OldTextValue;
            }
        }
    }
}
