/*
 * Page showing a list whose cells come from CreateItemCell; each time it appears, it gives its
 * view model the page's Navigation and the saved MyStore setting, then awaits the view model's
 * InitializeAsync.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoldaVex.Std.ViewModels.Base;
using SoldaVex.Std.Helpers;

namespace SoldaVex.Std.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StoreListDetailView : ContentPage
    {
        public StoreListDetailView()
        {
            InitializeComponent();
            PublishedItemsListView.ItemTemplate = new DataTemplate(CreateItemCell);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // A null or non-ViewModelBase binding context skips all setup, so nothing is
            // initialized.
            if (BindingContext is ViewModelBase vm)
            {
                vm.Navigation = Navigation;
                vm.MyStore = Settings.MyStore;
                await vm.InitializeAsync();
            }

        }
    }
}
