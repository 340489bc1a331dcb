/*
 * Xamarin.Forms page that, on appearing, passes its navigation and the saved MyStore setting to
 * its view model, then awaits that model's initialization.
 */
using SoldaVex.Std.ViewModels;
using SoldaVex.Std.ViewModels.Base;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListItemsFilterView : ContentPage
    {
        
        public ListItemsFilterView()
        {
            InitializeComponent();
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();

            // A binding context of any other type is skipped, so nothing gets initialized.
            if (this.BindingContext is ViewModelBase viewModelBase)
            {
                viewModelBase.Navigation = this.Navigation;
                viewModelBase.MyStore = Helpers.Settings.MyStore;
                // Runs after both assignments so initialization can use them, and repeats on every
                // appearance.
                await viewModelBase.InitializeAsync();
            }
        }
    }
}
