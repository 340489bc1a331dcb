/*
 * Runs a modal page that collects an item quantity. Typing is capped at three characters, and
 * submitting parses the text as a non-negative short. A valid quantity closes the modal, awaits
 * ItemQuantityChanged with the value, and only then raises InitialItemQuantitySaved. Invalid input
 * shows an alert and leaves the page open.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemQuantityPopup : ContentPage
    {
        /// <summary>
        /// Awaited with the parsed quantity before InitialItemQuantitySaved is raised.
        /// </summary>
        public Func<int, Task> ItemQuantityChanged;
        public Action InitialItemQuantitySaved;

        public ItemQuantityPopup()
        {
            InitializeComponent();
            entryQuantity.Text = "0";
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            entryQuantity.Focus();
        }

        void OnClose(object sender, EventArgs e)
        {
            Navigation.PopModalAsync();
        }

        void Handle_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Restoring the previous text keeps input at three characters, so typing "1234"
            // reverts to "123".
            if (entryQuantity.Text.Length > 3)
            {
                entryQuantity.Text = e.OldTextValue;
            }
        }

        async void OnSubmit(object sender, EventArgs e)
        {
            short quantity = 0;
            // "-5" parses but fails the non-negative check, and "abc" fails the parse, so both
            // reach the alert.
            if (!string.IsNullOrWhiteSpace(entryQuantity.Text) && short.TryParse(entryQuantity.Text, out quantity) && quantity >= 0)
            {
                // The modal is popped before the callbacks run, so they execute after the page has
                // closed.
                await Navigation.PopModalAsync();
                // If ItemQuantityChanged is null, a completed task is awaited instead.
                await (ItemQuantityChanged?.Invoke(quantity) ?? Task.CompletedTask);
                InitialItemQuantitySaved?.Invoke();
            }
            else
            {
                await UserDialogs.Instance.AlertAsync("Please enter a valid quantity.");
            }
        }
    }
}
