/*
 * Shows the terms and conditions and records the user's acceptance. InitializeAsync fetches the
 * terms, and setting TermsAndConditions also notifies for Terms, the display form of the text.
 * AcceptTerms posts an acceptance record unless the settings already mark the terms as accepted.
 * On success it closes the modal page and runs UserAccepted.
 */
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.Services;
using SoldaVex.Std.ViewModels.Base;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoldaVex.Std.ViewModels
{
    public class TermsViewModel : ViewModelBase
    {
        private TermsAndConditions _TermsAndConditions;

        /// <summary>
        /// Awaited only after the modal page has been popped. A null value skips it.
        /// </summary>
        public Func<Task> UserAccepted;

        public TermsViewModel()
        {
            Analytics.SendView("TermsOfService");
        }

        public TermsAndConditions TermsAndConditions
        {
            get
            {
                return _TermsAndConditions;
            }
            set
            {
                _TermsAndConditions = value;
                RaisePropertyChanged(() => TermsAndConditions);
                RaisePropertyChanged(() => Terms);
            }
        }

        /// <summary>
        /// This is computed at read time and has no change notification, so it does not update by
        /// itself after acceptance.
        /// </summary>
        public string AcceptButtonText => Settings.UserAcceptedTerms ? "Done" : "Accept";

        public string Terms
        {
            // Example: "a\n•b" becomes "a", a newline, another newline, then "•b". Tabs become two
            // spaces. If there are no terms, the result is null.
            get { return TermsAndConditions?.Terms?.Replace("\n", Environment.NewLine).Replace("\t", "  ").Replace("•", Environment.NewLine + "•"); }
        }

        public override async Task InitializeAsync()
        {
            TermsAndConditions = await ItemDetailService.Instance.GetTerms();
        }

        public ICommand AcceptTerms => new Command(async () => await AcceptTermsAction());

        private async Task AcceptTermsAction()
        {
            // When the terms are already accepted, the service call is skipped and the page just
            // closes.
            if (!Settings.UserAcceptedTerms)
            {
                // Version comes from the loaded terms' Id, so this throws if InitializeAsync has
                // not set TermsAndConditions.
                var userAccepted = new TermsAccepted()
                {
                    DeviceId = DeviceInfo.GetDeviceId(),
                    Timestamp = DateTime.UtcNow,
                    Version = TermsAndConditions.Id
                };
                // If the service returns false, the setting stays false and the page stays open,
                // so the user can tap again.
                if (await ItemDetailService.Instance.TermsAccepted(userAccepted))
                {
                    Settings.UserAcceptedTerms = true;
                }
            }

            if (Settings.UserAcceptedTerms)
            {
                // There is no null check here, so Navigation must be assigned.
                await Navigation.PopModalAsync();
                if (UserAccepted != null)
                {
                    await UserAccepted();
                }
            }
        }
    }
}
