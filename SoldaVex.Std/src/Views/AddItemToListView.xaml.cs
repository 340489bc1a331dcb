/*
 * Page that, on each appearance, passes its navigation to a ViewModelBase binding context, awaits
 * that model's initialization, and then handles "DepartmentPicker" messages from
 * AddItemToListViewModel. It shows the department filter names in an action sheet and stores the
 * chosen department. The subscription lasts only until the page disappears.
 */
using SoldaVex.Std.ViewModels;
using SoldaVex.Std.ViewModels.Base;
using System.CodeDom.Compiler;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddItemToListView : ContentPage
    {
        public AddItemToListView()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (BindingContext is ViewModelBase vm)
            {
                // Assigned before InitializeAsync is awaited, so it is already set during
                // initialization.
                vm.Navigation = Navigation;
                await vm.InitializeAsync();
            }

            // Subscribing only after initialization completes means messages sent during
            // InitializeAsync are not received here.
            MessagingCenter.Subscribe<AddItemToListViewModel>(this, "DepartmentPicker", async (context) =>
            {
                if (context != null && context.Departments != null)
                {
                    var filters = context.Departments.Select(s => s.FilterName);
                    var action = await DisplayActionSheet("Select A Department", "Cancel", null, filters.ToArray());
                    // If the returned text matches no FilterName, as after Cancel, the selection
                    // stays unchanged. With duplicate names, the first match wins.
                    if (context.Departments.Where(f => f.FilterName == action).FirstOrDefault() != null)
                    {
                        context.SelectedDepartment = context.Departments.Where(f => f.FilterName == action).FirstOrDefault();
                    }
                }
            });
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Uses the same sender type and key as Subscribe, so each later appearance subscribes
            // again.
            MessagingCenter.Unsubscribe<AddItemToListViewModel>(this, "DepartmentPicker");
        }
    }
}
