/*
 * A Xamarin.Forms content page, with XAML compiled at build time, whose constructor only loads its
 * markup.
 */
using SoldaVex.Std.PopOvers;
using SoldaVex.Std.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StoreListDetailView : ContentPage
    {
        public StoreListDetailView()
        {
            // Builds the controls declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
