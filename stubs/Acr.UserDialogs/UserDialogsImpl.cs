// Stand-in for Acr.UserDialogs' Android dialogs: each dialog is written to the device log, and the
// user's answer is the next one queued on the device (none queued: the user cancels).
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Host;

namespace Acr.UserDialogs
{
    public class UserDialogsImpl : IUserDialogs
    {
        const string DefaultOkText = "Ok";
        const string DefaultCancelText = "Cancel";

        readonly object loadingLock = new object();
        ProgressDialog loading;

        /// <summary>
        /// dismissTimer is ignored in this stub; the library keeps the toast on screen for that
        /// time.
        /// </summary>
        public IDisposable Toast(string message, TimeSpan? dismissTimer = null)
        {
            HostDevice.WriteLog("I", "Toast", message);
            return new Dismissed();
        }

        public IDisposable Alert(string message, string title = null, string okText = null)
        {
            HostDevice.WriteLog("I", "Alert", WithTitle(title, message));
            return new Dismissed();
        }

        /// <summary>
        /// Completes at once and ignores cancelToken, unlike the library, whose task finishes only
        /// when the user closes the alert.
        /// </summary>
        public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            Alert(message, title, okText);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Only a queued answer equal to okText, ignoring case, confirms: with okText null, "OK"
        /// gives true and "Yes" gives false. cancelToken is ignored.
        /// </summary>
        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null)
        {
            okText = okText ?? DefaultOkText;
            cancelText = cancelText ?? DefaultCancelText;
            var answer = HostDevice.NextAnswer();
            var confirmed = answer != null && string.Equals(answer, okText, StringComparison.OrdinalIgnoreCase);
            HostDevice.WriteLog("I", "Confirm", $"{WithTitle(title, message)} [{okText}/{cancelText}] -> {(confirmed ? okText : cancelText)}");
            return Task.FromResult(confirmed);
        }

        /// <summary>
        /// An answer that is not a button, cancel or destructive counts as cancel, which is null
        /// when no cancel text was given.
        /// </summary>
        public Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons)
        {
            buttons = buttons ?? new string[0];
            var answer = HostDevice.NextAnswer();
            var offered = answer != null && (buttons.Contains(answer) || answer == cancel || answer == destructive);
            var pick = offered ? answer : cancel;
            HostDevice.WriteLog("I", "ActionSheet", $"{title} [{string.Join(", ", buttons)}] -> {pick}");
            return Task.FromResult(pick);
        }

        public Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string placeholder = "", InputType inputType = InputType.Default, CancellationToken? cancelToken = null)
        {
            var answer = HostDevice.NextAnswer();
            var result = answer != null ? new PromptResult(true, answer) : new PromptResult(false, string.Empty);
            HostDevice.WriteLog("I", "Prompt", $"{WithTitle(title, message)} -> {(result.Ok ? result.Value : cancelText ?? DefaultCancelText)}");
            return Task.FromResult(result);
        }

        public IProgressDialog ShowLoading(string title = null)
        {
            lock (loadingLock)
            {
                loading?.Hide();
                loading = new ProgressDialog(title);
                loading.Show();
                return loading;
            }
        }

        public void HideLoading()
        {
            lock (loadingLock)
            {
                loading?.Hide();
                loading = null;
            }
        }

        static string WithTitle(string title, string message)
        {
            return string.IsNullOrEmpty(title) ? message : $"{title}: {message}";
        }

        // A toast or alert here is gone once logged, so closing it does nothing.
        class Dismissed : IDisposable
        {
            public void Dispose()
            {
            }
        }

        class ProgressDialog : IProgressDialog
        {
            public ProgressDialog(string title)
            {
                Title = title;
            }

            public string Title { get; set; }
            public bool IsShowing { get; private set; }

            public void Show()
            {
                IsShowing = true;
                HostDevice.WriteLog("I", "Loading", $"show {Title}");
            }

            public void Hide()
            {
                if (IsShowing)
                {
                    IsShowing = false;
                    HostDevice.WriteLog("I", "Loading", $"hide {Title}");
                }
            }

            public void Dispose()
            {
                Hide();
            }
        }
    }
}
