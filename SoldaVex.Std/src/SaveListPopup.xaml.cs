/*
 * Modal page that takes a list name, trims it and caps it at MAX_LENGTH characters, and rejects
 * blank input with an alert; a valid name is passed to ListDescriptionSubmitted before the page
 * pops itself.
 */
using System;
using SoldaVex.Std.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SaveListPopup : ContentPage
    {
        private const int MAX_LENGTH = 50;
        public event Action<string> ListDescriptionSubmitted;

        public SaveListPopup()
        {
            InitializeComponent();
            Analytics.SendView("SaveList");
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _ = this.entryListName.Focus();
        }

        private async void OnClose(object sender, EventArgs e)
        {
            _ = await this.Navigation.PopModalAsync();
        }

        private async void OnSubmit(object sender, EventArgs e)
        {
            var listDescription = this.entryListName.Text.Trim();

            // Trimming happens first, so surrounding spaces don't count toward the limit; 60
            // non-space characters are cut to the first 50.
            if (listDescription.Length > MAX_LENGTH)
            {
                listDescription = listDescription.Substring(0, MAX_LENGTH);
            }

            if (string.IsNullOrWhiteSpace(listDescription))
            {
                await this.DisplayAlert("Alert", "Please enter list name.", "Ok");
                return;
            }


            // Subscribers get the name while this page is still on the modal stack.
            this.ListDescriptionSubmitted?.Invoke(listDescription);
            _ = await this.Navigation.PopModalAsync();
        }

        void Handle_TextChanged(object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            if (entryListName.Text.Length > MAX_LENGTH)
            {
                // Restoring the old text rejects the whole edit instead of truncating it, so a
                // paste that would pass the limit is dropped.
                entryListName.Text = e.OldTextValue;
            }
        }
    }
}
