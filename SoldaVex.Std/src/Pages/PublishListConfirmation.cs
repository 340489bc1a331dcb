/*
 * Shows a confirmation page for publishing a list: the detailed constructor hands the page's
 * Navigation, list id, store number and actions to a view model, binds to it, and reloads its data
 * whenever the page appears, while list taps and selections are cleared so rows never stay
 * highlighted.
 */
using System.Collections.Generic;
using Acr.UserDialogs;
using SoldaVex.Std.Models;
using SoldaVex.Std.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PublishListConfirmation : ContentPage
    {
        PublishListConfirmationViewModel vm;
        public PublishListConfirmation()
        {
            InitializeComponent();
        }

        public PublishListConfirmation(string listId, int storeNumber, IEnumerable<ActionDto> actions, System.Action publishComplete)
        {
            InitializeComponent();

            vm = new PublishListConfirmationViewModel(Navigation, listId, storeNumber, actions);
            // The caller's callback runs through the view model's PublishComplete event.
            vm.PublishComplete += publishComplete;

            BindingContext = vm;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            vm.RefreshDataCommand.Execute(null);
        }

        private void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;
        }

        private void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing SelectedItem below fires this handler again with null, and this return ends
            // that second call.
            if (e.SelectedItem == null)
            {
                return;
            }

            ((ListView)sender).SelectedItem = null;
        }
    }
}
