/*
 * Code-behind page that takes its view model from the XAML-set binding context, gives it the
 * page's navigation, and flags visibility before resuming or sleeping it.
 */
using SoldaVex.Std.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataCaptureView : ContentPage
    {
        private readonly DataCaptureViewModel viewModel;
        public DataCaptureView()
        {
            InitializeComponent();
            // The XAML must set BindingContext to a DataCaptureViewModel, since the next line
            // dereferences the result.
            viewModel = BindingContext as DataCaptureViewModel;
               viewModel.Navigation = this.Navigation;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The visible flag is set before OnResumeAsync runs.
            viewModel.IsViewVisible = true;
            viewModel?.OnResumeAsync();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            viewModel.IsViewVisible = false;
            viewModel?.OnSleep();
        }
    }
}
