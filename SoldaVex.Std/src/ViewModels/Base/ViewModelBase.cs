/*
 * Base for the view models. The constructor takes the shared ItemDetailService instance and seeds
 * MyStore from saved settings. MyStoreCommand opens a MyStorePopup modally through Navigation,
 * which the caller must assign. The popup is given MyStoreChanged as its callback, which writes
 * the chosen store into MyStore. Subclasses override InitializeAsync to load their data.
 */
using SoldaVex.Std.Services;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SoldaVex.Std.ViewModels.Base
{
    public abstract class ViewModelBase : ExtendedBindableObject
    {
        protected readonly ItemDetailService ItemDetailService;

        private string _myStore;
        public string MyStore
        {
            get
            {
                return _myStore;
            }
            set
            {
                _myStore = value;
                RaisePropertyChanged(() => MyStore);
            }
        }

        /// <summary>
        /// A new Command is built on every read of this property.
        /// </summary>
        public System.Windows.Input.ICommand MyStoreCommand => new Command(async () => await MyStoreTappedAsync());

        private async Task MyStoreTappedAsync()
        {
            // If Navigation is unset, a tap does nothing.
            if (Navigation != null)
            {
                await Navigation.PushModalAsync(new MyStorePopup()
                {
                    MyStoreChanged = MyStoreChanged
                });
            }
        }

        private void MyStoreChanged(string myStore)
        {
            MyStore = myStore;
        }

        public INavigation Navigation { get; set; }

        public ViewModelBase()
        {
            ItemDetailService = Services.ItemDetailService.Instance;

            MyStore = Helpers.Settings.MyStore;
        }

        public virtual Task InitializeAsync()
        {
            // The default is an already completed task, so awaiting it is a no-op.
            return Task.FromResult(false);
        }
    }
}
