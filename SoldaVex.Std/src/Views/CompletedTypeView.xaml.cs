/*
 * Shows this page as a form sheet when presented modally on iOS, and each time it appears gives a
 * ViewModelBase binding context this page's Navigation before awaiting its initialization.
 */
using SoldaVex.Std.ViewModels;
using SoldaVex.Std.ViewModels.Base;

using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompletedTypeView : ContentPage
    {
        public CompletedTypeView()
        {
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetModalPresentationStyle(Xamarin.Forms.PlatformConfiguration.iOSSpecific.UIModalPresentationStyle.FormSheet);
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // A null binding context, or one that is not a ViewModelBase, skips both steps.
            if(BindingContext is ViewModelBase vm)
            {
                // Navigation is set before InitializeAsync runs.
                vm.Navigation = Navigation;
                await vm.InitializeAsync();
            }
        }
    }
}
