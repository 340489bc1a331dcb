// Stand-in for the Android platform's page presentation, headless: pages appear and disappear as
// they are shown (main page, navigation, tabs, flyout, modal pages), the modal stack is kept here,
// and page alerts and action sheets are answered from the device's answer queue (none queued: cancel).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.Host;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal sealed class HeadlessPlatform : INavigation
    {
        readonly Application application;
        readonly List<Page> modalStack = new List<Page>();
        readonly HashSet<Page> shown = new HashSet<Page>();
        readonly ConditionalWeakTable<Page, object> watched = new ConditionalWeakTable<Page, object>();
        Page rootPage;
        bool attached;

        public HeadlessPlatform(Application application)
        {
            this.application = application;
            application.PageAppearing += OnPageAppearing;
            application.PageDisappearing += OnPageDisappearing;
            application.PropertyChanging += OnApplicationPropertyChanging;
            application.PropertyChanged += OnApplicationPropertyChanged;

            // The application's modal navigation goes through this platform, as on Android.
            var proxy = (NavigationProxy)typeof(Application)
                .GetProperty("NavigationProxy", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .GetValue(application);
            proxy.Inner = this;

            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, OnAlertRequested);
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, OnActionSheetRequested);
        }

        /// <summary>The activity's window shows the main page (first resume).</summary>
        public void Attach()
        {
            if (attached)
            {
                return;
            }
            attached = true;
            ShowRoot(application.MainPage);
        }

        /// <summary>The activity is destroyed: every shown page disappears.</summary>
        public void Detach()
        {
            if (attached)
            {
                HideAll();
                attached = false;
            }
            application.PageAppearing -= OnPageAppearing;
            application.PageDisappearing -= OnPageDisappearing;
            application.PropertyChanging -= OnApplicationPropertyChanging;
            application.PropertyChanged -= OnApplicationPropertyChanged;
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
        }

        void ShowRoot(Page page)
        {
            rootPage = page;
            if (page != null)
            {
                Show(page);
            }
        }

        void HideAll()
        {
            foreach (var modal in modalStack.AsEnumerable().Reverse())
            {
                Hide(modal);
            }
            if (rootPage != null)
            {
                Hide(rootPage);
            }
        }

        static void Show(Page page)
        {
            page.IsPlatformEnabled = true;
            ((IPageController)page).SendAppearing();
        }

        static void Hide(Page page)
        {
            ((IPageController)page).SendDisappearing();
        }

        Page TopPage => modalStack.Count > 0 ? modalStack[modalStack.Count - 1] : rootPage;

        void OnApplicationPropertyChanging(object sender, Xamarin.Forms.PropertyChangingEventArgs e)
        {
            if (e.PropertyName == nameof(Application.MainPage) && attached)
            {
                // A new main page replaces the whole window, modal pages included.
                HideAll();
                modalStack.Clear();
            }
        }

        void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Application.MainPage) && attached)
            {
                ShowRoot(application.MainPage);
            }
        }

        void OnPageAppearing(object sender, Page page)
        {
            shown.Add(page);
            page.IsPlatformEnabled = true;
            HostDevice.WriteLog("I", "Platform", page.GetType().Name + " shown");
            Watch(page);
            if (page is FlyoutPage flyout)
            {
                ShowChild(flyout.Flyout);
                ShowChild(flyout.Detail);
            }
        }

        void OnPageDisappearing(object sender, Page page)
        {
            shown.Remove(page);
            if (page is FlyoutPage flyout)
            {
                flyout.Flyout?.SendDisappearing();
                flyout.Detail?.SendDisappearing();
            }
        }

        static void ShowChild(Page page)
        {
            if (page != null)
            {
                Show(page);
            }
        }

        /// <summary>Follows the page's shown child as a renderer would: the current page of a
        /// navigation or tabbed page, the flyout and detail of a flyout page. As on Android, the old
        /// child disappears once the new one is set (the renderer acts on the change), then the new
        /// one appears.</summary>
        void Watch(Page page)
        {
            if (!(page is NavigationPage || page is MultiPage<Page> || page is FlyoutPage) || watched.TryGetValue(page, out _))
            {
                return;
            }
            watched.Add(page, null);
            Page leaving = null;
            page.PropertyChanging += (s, e) =>
            {
                if (shown.Contains(page) && ShownChild(page, e.PropertyName) is Page old)
                {
                    leaving = old;
                }
            };
            page.PropertyChanged += (s, e) =>
            {
                if (shown.Contains(page) && ShownChild(page, e.PropertyName) is Page current)
                {
                    var old = leaving;
                    leaving = null;
                    old?.SendDisappearing();
                    Show(current);
                }
            };
        }

        static Page ShownChild(Page page, string propertyName)
        {
            switch (page)
            {
                case NavigationPage navigation when propertyName == nameof(NavigationPage.CurrentPage):
                    return navigation.CurrentPage;
                case MultiPage<Page> tabs when propertyName == nameof(MultiPage<Page>.CurrentPage):
                    return tabs.CurrentPage;
                case FlyoutPage flyout when propertyName == nameof(FlyoutPage.Detail):
                    return flyout.Detail;
                case FlyoutPage flyout when propertyName == nameof(FlyoutPage.Flyout):
                    return flyout.Flyout;
                default:
                    return null;
            }
        }

        /// <summary>Only this application's pages are answered here (an earlier run's platform may still listen).</summary>
        bool IsOwnPage(Page page)
        {
            Element element = page;
            while (element != null && !(element is Application))
            {
                element = element.Parent;
            }
            return element == application;
        }

        void OnAlertRequested(Page sender, AlertArguments arguments)
        {
            if (!IsOwnPage(sender))
            {
                return;
            }
            var answer = HostDevice.NextAnswer();
            // The alert is accepted only when the queued answer equals the accept text; the cancel
            // text, an unknown text or no answer all give false. For example, with Accept "Yes"
            // and Cancel "No", an answer "Maybe" gives false.
            var accepted = answer != null && answer == arguments.Accept;
            // The dialog is not shown: its title, message, buttons and the chosen text are written
            // as one log line. When there is no accept button, the only button listed is cancel.
            var buttons = arguments.Accept == null ? arguments.Cancel : arguments.Accept + "|" + arguments.Cancel;
            HostDevice.WriteLog("I", "Alert", $"{arguments.Title}: {arguments.Message} [{buttons}] -> {(accepted ? arguments.Accept : arguments.Cancel)}");
            Answer(() => arguments.SetResult(accepted));
        }

        void OnActionSheetRequested(Page sender, ActionSheetArguments arguments)
        {
            if (!IsOwnPage(sender))
            {
                return;
            }
            var answer = HostDevice.NextAnswer();
            var choices = (arguments.Buttons ?? Enumerable.Empty<string>()).ToList();
            if (arguments.Destruction != null)
            {
                choices.Add(arguments.Destruction);
            }
            // Destruction counts as one of the choices. An answer that is none of the buttons, the
            // destruction text or cancel gives cancel. For example, with buttons "A" and "B", an
            // answer "C" gives Cancel.
            var result = answer != null && (choices.Contains(answer) || answer == arguments.Cancel) ? answer : arguments.Cancel;
            HostDevice.WriteLog("I", "ActionSheet", $"{arguments.Title} [{string.Join("|", choices)}|{arguments.Cancel}] -> {result}");
            Answer(() => arguments.SetResult(result));
        }

        /// <summary>The user answers after the dialog is shown: the answer comes from the main looper.</summary>
        static void Answer(Action setResult)
        {
            // The result is posted to run on a later turn of the main looper, so the awaiting code
            // resumes after this handler returns. Without a main looper, or if the post fails, the
            // result is set at once, inside the signal.
            if (Looper.MainLooper == null || !new Handler(Looper.MainLooper).Post(setResult))
            {
                setResult();
            }
        }

        // INavigation: the application's modal stack (page navigation needs a NavigationPage, as on Android).
        public IReadOnlyList<Page> ModalStack => modalStack.ToList();

        public IReadOnlyList<Page> NavigationStack => new List<Page>();

        public Task PushModalAsync(Page page) => PushModalAsync(page, true);

        /// <summary>
        /// The animated flag is ignored and the returned task is already complete. Xamarin.Forms on
        /// Android animates the modal page in. PopModalAsync ignores the flag in the same way.
        /// </summary>
        public Task PushModalAsync(Page page, bool animated)
        {
            var covered = TopPage;
            if (attached && covered != null)
            {
                Hide(covered);
            }
            modalStack.Add(page);
            if (attached)
            {
                Show(page);
            }
            return Task.CompletedTask;
        }

        public Task<Page> PopModalAsync() => PopModalAsync(true);

        public Task<Page> PopModalAsync(bool animated)
        {
            if (modalStack.Count == 0)
            {
                throw new InvalidOperationException("PopModalAsync failed because modal stack is currently empty.");
            }
            var page = modalStack[modalStack.Count - 1];
            modalStack.RemoveAt(modalStack.Count - 1);
            if (attached)
            {
                Hide(page);
                if (TopPage != null)
                {
                    Show(TopPage);
                }
            }
            return Task.FromResult(page);
        }

        public void InsertPageBefore(Page page, Page before) => throw Global();

        public Task<Page> PopAsync() => throw Global();

        public Task<Page> PopAsync(bool animated) => throw Global();

        public Task PopToRootAsync() => throw Global();

        public Task PopToRootAsync(bool animated) => throw Global();

        public Task PushAsync(Page root) => throw Global();

        public Task PushAsync(Page root, bool animated) => throw Global();

        public void RemovePage(Page page) => throw Global();

        static InvalidOperationException Global([CallerMemberName] string name = null)
        {
            return new InvalidOperationException(name + " is not supported globally on Android, please use a NavigationPage.");
        }
    }
}
