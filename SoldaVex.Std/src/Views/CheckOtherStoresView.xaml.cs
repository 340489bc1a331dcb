/*
 * Compiled XAML page that asks its binding context, when it is a ViewModelBase, to initialize
 * asynchronously each time the page appears.
 */
namespace SoldaVex.Std.Views
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using SoldaVex.Std.ViewModels.Base;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckOtherStoresView : ContentPage
    {
        public CheckOtherStoresView()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Without a ViewModelBase binding context, no initialization runs; returning to the
            // page repeats it.
            if (BindingContext is ViewModelBase baseVM)
            {
                await baseVM.InitializeAsync();
            }
        }
    }
}
