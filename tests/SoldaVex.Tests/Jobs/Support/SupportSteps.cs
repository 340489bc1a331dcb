// Test steps the support jobs share: the menu, list rows and taps as the user does them, and a store
// handheld whose launcher holds the user's session.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Host;
using Newtonsoft.Json;
using SoldaVex.Std;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.Support
{
    static class SupportSteps
    {
        /// <summary>Picks the menu item with this title.</summary>
        public static void SelectMenu(AndroidApp app, string title)
        {
            var master = app.WaitForPage<MasterPage>();
            app.OnMain(() =>
            {
                var menu = ((MenuPage)master.Flyout).MenuItemsListView;
                menu.SelectedItem = ((IEnumerable<MenuItemDto>)menu.ItemsSource).First(o => o.Title == title);
            });
        }

        /// <summary>Picks the menu item with this title and waits for its page.</summary>
        public static T OpenMenu<T>(AndroidApp app, string title) where T : Page
        {
            SelectMenu(app, title);
            return app.WaitForPage<T>();
        }

        /// <summary>The list's rows as shown (call on the main thread).</summary>
        public static List<View> Rows(ListView list)
        {
            return list.TemplatedItems.Cast<ViewCell>().Select(o => o.View).ToList();
        }

        /// <summary>The texts of the visible labels under root, icon glyphs left out (main thread).</summary>
        public static string Text(Element root)
        {
            var texts = new List<string>();
            Collect(root, texts);
            return string.Join(" ", texts);
        }

        static void Collect(Element element, List<string> texts)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                return;
            }
            if (element is Label label && !string.IsNullOrEmpty(label.Text) && label.FontFamily != "FontAwesome")
            {
                texts.Add(label.Text);
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                Collect(child, texts);
            }
        }

        /// <summary>The button with this text when it and its parents are visible, else null (main thread).</summary>
        public static Button ShownButton(Element root, string text)
        {
            return AndroidApp.Find<Button>(root, o => o.Text == text && Ancestors(o).All(e => !(e is VisualElement v) || v.IsVisible));
        }

        static IEnumerable<Element> Ancestors(Element element)
        {
            for (; element != null; element = element.Parent)
            {
                yield return element;
            }
        }

        /// <summary>Taps the first view under root (root included) that has a tap gesture and matches (main thread).</summary>
        public static void Tap(Element root, Func<View, bool> match = null)
        {
            var view = AndroidApp.Find<View>(root, o => o.GestureRecognizers.OfType<TapGestureRecognizer>().Any() && (match == null || match(o)));
            view.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(view);
        }
    }

    /// <summary>
    /// A store handheld (maker HONEYWELL) whose launcher holds the user's session with the given lifecycle;
    /// the user has accepted the terms. Dispose puts the phone and the Production environment back.
    /// </summary>
    sealed class Handheld : IDisposable
    {
        readonly string sessionFile = Path.GetTempFileName();
        readonly string manufacturer = HostDevice.Manufacturer;

        public Handheld(string user, string lifecycle)
        {
            var backend = TestServer.Host.Backend;
            backend.AcceptTerms(user, backend.Data.Terms.Id);
            File.WriteAllText(sessionFile, JsonConvert.SerializeObject(new Dictionary<string, string>
            {
                ["userId"] = user,
                ["userName"] = "Test User " + user,
                ["location"] = "0101",
                ["groups"] = "Associates",
                ["extendedAttributes"] = JsonConvert.SerializeObject(new Dictionary<string, string>
                {
                    ["accessToken"] = TestServer.TokenFor(user),
                    ["Lifecycle"] = lifecycle,
                    ["exp"] = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds().ToString(),
                    ["facilityNo"] = "101",
                    ["winaccountname"] = user,
                }),
            }));
            HostDevice.InstallProvider(HostDevice.LauncherProviderAuthority, new Dictionary<string, string> { ["session"] = sessionFile });
            HostDevice.Manufacturer = "HONEYWELL";
        }

        /// <summary>Starts the app and taps CONTINUE; returns once MasterPage shows.</summary>
        public AndroidApp SignIn()
        {
            var app = AndroidApp.Start();
            var home = app.WaitForPage<HomePage>();
            app.OnMain(() => AndroidApp.FindByAutomationId<Button>(home, "buttonContinue").SendClicked());
            app.WaitForPage<ProductSearchPage>();
            return app;
        }

        public void Dispose()
        {
            HostDevice.Manufacturer = manufacturer;
            HostDevice.RemoveProvider(HostDevice.LauncherProviderAuthority);
            File.Delete(sessionFile);
            Settings.ChangeMitavelEnvironment(Settings.PRODUCTION);
        }
    }
}
