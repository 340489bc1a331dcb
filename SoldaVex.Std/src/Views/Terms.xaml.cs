using SoldaVex.Std.ViewModels.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Terms : ContentPage
    {
        public Terms()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // The callers set the view model's Navigation before pushing this page; it is left
            // as they set it so that accepting pops their modal.
            if (BindingContext is ViewModelBase vm)
            {
                await vm.InitializeAsync();
            }
        }
    }
}
