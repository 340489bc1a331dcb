// Test support for the sign-in jobs: what a user taps and reads on the menu, Profile and the home page,
// and a store handheld whose launcher holds a session.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Host;
using ItemDetailServer;
using Newtonsoft.Json;
using SoldaVex.Std;
using SoldaVex.Std.Helpers;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.Account
{
    static class Screen
    {
        /// <summary>The texts of the visible labels under root, TableView cells included.</summary>
        public static List<string> Labels(Element root)
        {
            var texts = new List<string>();
            Walk(root, e =>
            {
                if (e is Label label && !string.IsNullOrEmpty(label.Text))
                {
                    texts.Add(label.Text);
                }
            });
            return texts;
        }

        /// <summary>Taps the label with the text: its own tap recognizer, or the nearest parent's.</summary>
        public static void Tap(Element root, string text)
        {
            Label found = null;
            Walk(root, e => found = found ?? (e is Label l && l.Text == text ? l : null));
            Element view = found ?? throw new InvalidOperationException("No label \"" + text + "\".");
            while (!((View)view).GestureRecognizers.OfType<TapGestureRecognizer>().Any())
            {
                view = view.Parent;
            }
            ((View)view).GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped((View)view);
        }

        /// <summary>Back to the start's environment (the app's settings are static, tests share them).</summary>
        public static void RestoreProduction(AndroidApp app)
        {
            app.OnMain(() => Settings.ChangeMitavelEnvironment(Settings.PRODUCTION));
        }

        static void Walk(Element e, Action<Element> visit)
        {
            if (e is VisualElement v && !v.IsVisible)
            {
                return;
            }
            visit(e);
            var children = e is TableView table
                ? table.Root.SelectMany(section => section).OfType<ViewCell>().Select(cell => (Element)cell.View)
                : ((IElementController)e).LogicalChildren;
            foreach (var child in children.ToList())
            {
                Walk(child, visit);
            }
        }

        public static MenuPage Menu(AndroidApp app)
        {
            var master = app.WaitForPage<MasterPage>();
            return app.OnMain(() => (MenuPage)master.Master);
        }

        /// <summary>Picks the menu entry with the title (as a tap on its row does).</summary>
        public static void OpenMenuItem(AndroidApp app, string title)
        {
            var menu = Menu(app);
            app.OnMain(() =>
            {
                var items = (IList<Std.Models.MenuItemDto>)menu.MenuItemsListView.ItemsSource;
                menu.MenuItemsListView.NotifyRowTapped(items.IndexOf(items.First(i => i.Title == title)), null);
            });
        }

        /// <summary>The requests the server served since the given count ("METHOD host/path status user").</summary>
        public static List<string> Requests(int since = 0)
        {
            return TestServer.Host.Backend.Requests.Skip(since).ToList();
        }
    }

    /// <summary>A store handheld (HONEYWELL) whose launcher holds the user's session; disposing restores the device.</summary>
    sealed class Handheld : IDisposable
    {
        readonly string sessionFile = Path.GetTempFileName();

        public Handheld(string user, string store, string lifecycle, bool session = true)
        {
            var claims = SignIn.Claims(user, store);
            var exp = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds().ToString();
            claims["exp"] = exp;
            File.WriteAllText(sessionFile, JsonConvert.SerializeObject(new Dictionary<string, string>
            {
                ["userId"] = user,
                ["userName"] = "Test User " + user,
                ["location"] = store,
                ["extendedAttributes"] = JsonConvert.SerializeObject(new Dictionary<string, string>
                {
                    ["accessToken"] = BearerUser.MakeToken(claims),
                    ["Lifecycle"] = lifecycle,
                    ["exp"] = exp,
                    ["winaccountname"] = user,
                    ["facilityNo"] = store,
                }),
            }));
            HostDevice.Manufacturer = "HONEYWELL";
            HostDevice.InstallProvider(HostDevice.LauncherProviderAuthority, session ? new Dictionary<string, string> { ["session"] = sessionFile } : new Dictionary<string, string>());
        }

        public void Dispose()
        {
            HostDevice.Manufacturer = "Google";
            HostDevice.RemoveProvider(HostDevice.LauncherProviderAuthority);
            File.Delete(sessionFile);
        }
    }
}
