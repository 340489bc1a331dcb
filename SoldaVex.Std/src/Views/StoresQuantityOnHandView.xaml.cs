/*
 * A Xamarin.Forms page that builds its compiled XAML when constructed and, each time it appears,
 * has a ViewModelBase binding context initialize itself asynchronously.
 */
using System;
using SoldaVex.Std.ViewModels.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StoresQuantityOnHandView : ContentPage
    {
        public StoresQuantityOnHandView()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // A null binding context, or one that is not a ViewModelBase, skips initialization.
            if (BindingContext is ViewModelBase viewModelBase)
                await viewModelBase.InitializeAsync();
        }
    }
}
