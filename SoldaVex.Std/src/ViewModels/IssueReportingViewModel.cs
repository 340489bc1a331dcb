/*
 * Collects a store issue report and sends it through the item detail service. The constructor
 * fills a fixed list of three selectable issue types and the date range for the picker, then Init
 * sets the date and time to now and clears the detail text. The view toggles issue types through
 * IssueTypeSelect, and SubmitCommand checks the input, disables the submit button, builds a
 * StoreIssueDto and saves it. A non-null save result shows a toast and then messages
 * "ProductSearchPage".
 */
using Acr.UserDialogs;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.ViewModels.Base;

namespace SoldaVex.Std.ViewModels
{
    public class IssueReportingViewModel : ViewModelBase
    {
        #region Constructor        

        public IssueReportingViewModel()
        {
            Analytics.SendView("IssueReportingViewModel");

            // The date picker range runs from 30 days before today up to today, both taken as
            // midnight of their day.
            var now = DateTimeOffset.Now;
            now = now.AddDays(-30);
            MinDate = now.Date;
            now = DateTimeOffset.Now;
            MaxDate = now.Date;
            IssueTypes = new ObservableCollection<StoreIssueTypes>()
            {
                new StoreIssueTypes
                {
                    Id = 1,
                    Name = "Wireless Connectivity",
                    Selected = false
                },
                new StoreIssueTypes
                {
                    Id = 2,
                    Name = "Handheld Device",
                    Selected = false
                },
                new StoreIssueTypes
                {
                    Id = 3,
                    Name = "Specific App On Handheld",
                    Selected = false
                }
            };
            // Init needs IssueTypes to exist first, which is why it runs after the list is built.
            Init();
        }
        #endregion

        #region Properties

        private ObservableCollection<StoreIssueTypes> _issueTypes;
        public ObservableCollection<StoreIssueTypes> IssueTypes
        {
            get
            {
                return _issueTypes;
            }
            set
            {
                _issueTypes = value;
                RaisePropertyChanged(() => IssueTypes);
            }
        }

        public DateTime MinDate { get; set; }
        public DateTime MaxDate { get; set; }

        private DateTime _SelectedDate;
        public DateTime SelectedDate
        {
            get
            {
                return _SelectedDate;
            }

            set
            {
                _SelectedDate = value;
                RaisePropertyChanged(() => SelectedDate);
            }
        }

        private TimeSpan _SelectedTime;
        public TimeSpan SelectedTime
        {
            get
            {
                return _SelectedTime;
            }

            set
            {
                _SelectedTime = value;
                RaisePropertyChanged(() => SelectedTime);
            }
        }

        private string _IssueDetail;
        public string IssueDetail
        {
            get
            {
                return _IssueDetail;
            }

            set
            {
                _IssueDetail = value;
                RaisePropertyChanged(() => IssueDetail);
            }
        }

        /// <summary>
        /// Starts true so the button is usable until a submit is in progress.
        /// </summary>
        private bool _SubmitEnabled = true;
        public bool SubmitEnabled
        {
            get
            {
                return _SubmitEnabled;
            }

            set
            {
                _SubmitEnabled = value;
                RaisePropertyChanged(() => SubmitEnabled);
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each read of the property builds a new Command that wraps SubmitAsync.
        /// </summary>
        public ICommand SubmitCommand { get { return new Command(async () => await SubmitAsync()); } }

        public ICommand IssueTypeSelect
        {
            get
            {
                // The command parameter from the view supplies the issue type Id.
                return new Command<int>((int id) => IssueTypeSelectAction(id));
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Flips Selected on every entry whose Id matches, so a second tap deselects it; an Id with
        /// no match changes nothing.
        /// </summary>
        private void IssueTypeSelectAction(int id)
        {
            foreach (var type in IssueTypes)
            {
                if (type.Id == id)
                {
                    type.Selected = !type.Selected;
                }
            }
        }

        private async Task SubmitAsync()
        {
            // Only the names of selected types are sent, in list order.
            var issueTypes =
                IssueTypes.Where(f => f.Selected).Select(s => s.Name).ToArray();

            // Both checks return early without touching SubmitEnabled, so the user can fix the
            // input and try again.
            if (!issueTypes.Any())
            {
                await UserDialogs.Instance.AlertAsync("Please select one or more issue types which best describes the issue you are having.", "Failure");
                return;
            }

            if (string.IsNullOrWhiteSpace(IssueDetail))
            {
                await UserDialogs.Instance.AlertAsync("Please provide details about the issue you are experiencing.", "Failure");
                return;
            }

            // Disabled before the service call to block a second submit while the save is pending.
            SubmitEnabled = false;


            // SelectedDate is cut to midnight and SelectedTime is added, so a time of 14:30 gives
            // 14:30 on the picked day. MyStore must hold an integer string or int.Parse throws.
            // Selecting two types gives "Wireless Connectivity, Handheld Device".
            var storeIssue = new StoreIssueDto
            {
                IssueReportedOn = SelectedDate.Date.Add(SelectedTime),
                StoreNumber = int.Parse(MyStore),
                IssueType = String.Join(", ", issueTypes),
                IssueDetail = IssueDetail
            };

            var issueResult = await ItemDetailService.SaveStoreIssue(storeIssue);

            // A non-null result counts as success. The button then stays disabled, because the
            // page is left.
            if (issueResult != null)
            {
                UserDialogs.Instance.Toast("Issue details sent. Thank you!", TimeSpan.FromSeconds(3));
                // Waiting as long as the toast shows lets the user see it before the message is
                // sent.
                await Task.Delay(TimeSpan.FromSeconds(3));
                MessagingCenter.Send(this, "ProductSearchPage");
            }
            else
            {
                // A null result re-enables the button so the user can submit again.
                SubmitEnabled = true;
            }
        }

        private void Init()
        {
            SelectedDate = DateTime.Now;
            SelectedTime = DateTimeOffset.Now.TimeOfDay;
            IssueDetail = null;
            IssueTypes.All(f => f.Selected = false);

        }
        #endregion

        /// <summary>
        /// Holds one selectable issue type and raises change events, so the check icon updates in
        /// the view.
        /// </summary>
        public class StoreIssueTypes : INotifyPropertyChanged
        {
            public int Id { get; set; }
            public string Name { get; set; }

            private bool selected;
            public bool Selected
            {
                get
                {
                    return selected;
                }
                set
                {
                    // Icon is set before selected, so its change event fires before the one for
                    // Selected.
                    if (value)
                    {
                        Icon = "\uF046";
                    }
                    else
                    {
                        Icon = "\uF096";
                    }
                    this.SetProperty(ref selected, value);
                }
            }

            private string icon;
            public string Icon
            {
                get
                {
                    return icon;
                }
                set
                {
                    this.SetProperty(ref icon, value);
                }
            }
            /// <summary>
            /// Writes the value and raises PropertyChanged only when it differs from the stored
            /// one, and returns whether it did.
            /// </summary>
            bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
            {
                if (Equals(storage, value))
                {
                    return false;
                }

                storage = value;
                OnPropertyChanged(propertyName);
                return true;
            }
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
