/*
 * Each time the page appears, it gives a ViewModelBase binding context this page's navigation and
 * the saved store setting, then awaits its initialization.
 */
using System.CodeDom.Compiler;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.ViewModels.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManageStoresView : ContentPage
    {
        public ManageStoresView()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // A null or other binding context skips all setup.
            if (BindingContext is ViewModelBase vm)
            {
                vm.Navigation = this.Navigation;
                vm.MyStore = Settings.MyStore;
                // Both properties are already set when this runs.
                await vm.InitializeAsync();
            }
        }
    }
}
