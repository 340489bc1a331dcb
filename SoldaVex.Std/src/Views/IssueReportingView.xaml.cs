/*
 * Each time this page appears, it passes its navigation and the stored MyStore setting to a
 * ViewModelBase binding context, then awaits that view model's initialization.
 */
using System;
using SoldaVex.Std.ViewModels;
using SoldaVex.Std.ViewModels.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IssueReportingView : ContentPage
    {
        public IssueReportingView()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // A binding context that is null or not a ViewModelBase is skipped silently.
            var vm = BindingContext as ViewModelBase;

            if (vm != null)
            {
                vm.Navigation = Navigation;
                vm.MyStore = Helpers.Settings.MyStore;
                // Both properties are assigned first, so they are already set when InitializeAsync
                // runs.
                await vm.InitializeAsync();
            }
        }
    }
}
