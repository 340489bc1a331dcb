/*
 * Builds the page from its compiled XAML, then binds it to a newly created ItemDetailViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SoldaVex.Std.Models;

namespace SoldaVex.Std
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ItemDetailPage : ContentPage
    {
        public ItemDetailPage ()
		{
			InitializeComponent();

			// Each constructed page gets its own new view model, which the XAML bindings then read
			// from.
			BindingContext = new ItemDetailViewModel();
		}
	}
}
