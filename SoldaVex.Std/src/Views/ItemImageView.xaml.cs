/*
 * A page that, each time it appears, hands its Navigation to a ViewModelBase binding context and
 * then awaits that view model's InitializeAsync.
 */
using SoldaVex.Std.ViewModels;
using SoldaVex.Std.ViewModels.Base;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Views {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ItemImageView : ContentPage {
		public ItemImageView() {
			InitializeComponent();
		}

		protected async override void OnAppearing() {
			base.OnAppearing();

			if (BindingContext is ViewModelBase viewModelBase) {
				// Navigation is assigned before InitializeAsync runs, so the view model already
				// holds it during initialization.
				viewModelBase.Navigation = Navigation;
				await viewModelBase.InitializeAsync();
			}
		}
	}
}
