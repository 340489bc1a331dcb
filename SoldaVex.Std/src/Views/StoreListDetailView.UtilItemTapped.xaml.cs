/*
 * Opens an operations page for the store bound to whichever tapped item raised the handler.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace SoldaVex.Std.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class StoreListDetailView : ContentPage
	{
		public StoreListDetailView ()
		{
			InitializeComponent ();
		}

        private async void OnUtilItemTapped(object sender, EventArgs args)
        {
            // Both casts throw InvalidCastException unless the sender is a SelectedItemView whose
            // BindingContext is a Store.
            var tapped = (SelectedItemView)sender;
            var tappedStore = (Models.Datalab.Store)tapped.BindingContext;
            // Pushing keeps this page on the navigation stack, so going back returns here.
            await Navigation.PushAsync(new OperationsHomeView(tappedStore));
        }
    }
}
