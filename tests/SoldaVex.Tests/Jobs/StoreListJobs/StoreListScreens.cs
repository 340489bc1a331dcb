// Test support: the store-list screens as the user works them (the Lists tab's Store Lists, a list's
// detail page, the filter page), signed in at store 301, whose store lists only these tests use.
using System;
using System.Collections.Generic;
using System.Linq;
using SoldaVex.Std;
using SoldaVex.Std.CustomControls;
using SoldaVex.Std.Views;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Svg;

namespace SoldaVex.Tests.Jobs.StoreListJobs
{
    static class StoreListScreens
    {
        public const string Store = "301";

        public static AndroidApp SignedIn() => SignIn.StartSignedIn(TestServer.NewUser("stl"), Store);

        /// <summary>Lists tab, then "Store Lists"; the rows once they are there.</summary>
        public static ListsPage OpenStoreLists(AndroidApp app)
        {
            var lists = app.OnMain(() =>
            {
                var tabs = AndroidApp.Find<MainDetailTabbedPage>(Application.Current.MainPage);
                var page = tabs.Children.OfType<ListsPage>().Single();
                tabs.CurrentPage = page;
                Tap(AndroidApp.Find<Label>(page, l => l.Text == "Store Lists").Parent as View);
                return page;
            });
            app.WaitUntil(() => Groups(lists).Any(), "the store lists");
            return lists;
        }

        /// <summary>Each date header with the rows under it, as shown (visible labels joined by " | ").</summary>
        public static List<(string Header, List<string> Rows)> Groups(ListsPage lists)
        {
            var groups = Templated(AndroidApp.Find<ListView>(lists, l => l.IsGroupingEnabled));
            var result = new List<(string, List<string>)>();
            for (int g = 0; g < groups.Count; g++)
            {
                var group = groups.GetGroup(g);
                result.Add((Row(group.HeaderContent), group.Cast<Cell>().Select(Row).ToList()));
            }
            return result;
        }

        /// <summary>Taps the first store-list row whose text starts with the given text and waits for its items.</summary>
        public static StoreListDetailView OpenList(AndroidApp app, ListsPage lists, string rowStart, int row = 0)
        {
            app.OnMain(() =>
            {
                var groups = Templated(AndroidApp.Find<ListView>(lists, l => l.IsGroupingEnabled));
                var cells = Enumerable.Range(0, groups.Count).SelectMany(g => groups.GetGroup(g).Cast<ViewCell>());
                var cell = cells.Where(c => Row(c).StartsWith(rowStart)).ElementAt(row);
                Tap(AndroidApp.Find<StackLayout>(cell.View, s => s.GestureRecognizers.Any()));
            });
            var detail = app.WaitForPage<StoreListDetailView>();
            app.WaitUntil(() => Items(detail).Any(), "the store list's items");
            return detail;
        }

        static string Row(Cell cell) => string.Join(" | ", Shown(((ViewCell)cell).View));

        static ITemplatedItemsList<Cell> Templated(ListView listView) => ((ITemplatedItemsView<Cell>)listView).TemplatedItems;

        public static ListView ItemList(StoreListDetailView detail) => AndroidApp.Find<ListView>(detail);

        /// <summary>The item rows as shown: aisle header, badges [..], flags &lt;..&gt;, checkbox, texts.</summary>
        public static List<string> Items(StoreListDetailView detail)
        {
            var listView = ItemList(detail);
            if (!listView.IsVisible)
            {
                return new List<string>();
            }
            return listView.TemplatedItems.Cast<Cell>().Select(Row).ToList();
        }

        /// <summary>The page's texts outside the item list (header, completion, notes, chips, empty state).</summary>
        public static string Header(ContentPage page) => string.Join(" | ", Shown(page.Content, skipLists: true));

        public static void TapItemCheckbox(AndroidApp app, StoreListDetailView detail, int index)
        {
            app.OnMain(() =>
            {
                var cell = (ViewCell)ItemList(detail).TemplatedItems[index];
                Tap(AndroidApp.Find<CustomCheckBoxGreen>(cell.View).Parent as View);
            });
        }

        public static void Tap(View view)
        {
            foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
            {
                tap.SendTapped(view);
            }
        }

        public static void Click(AndroidApp app, Page page, string text)
        {
            app.OnMain(() => AndroidApp.Find<Button>(page, b => b.Text == text && IsShown(b, page)).SendClicked());
        }

        static bool IsShown(Element element, Element root)
        {
            for (var e = element; e != null && e != root; e = e.Parent)
            {
                if (e is VisualElement v && !v.IsVisible)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>What the user sees under root, in order: label texts, button texts in [], svg flags in &lt;&gt;, checkboxes.</summary>
        public static List<string> Shown(Element root, bool skipLists = false)
        {
            var shown = new List<string>();
            void Walk(Element e)
            {
                if (e is VisualElement v && !v.IsVisible || skipLists && e is ListView)
                {
                    return;
                }
                switch (e)
                {
                    case Label label when !string.IsNullOrEmpty(label.Text):
                        shown.Add(label.Text);
                        break;
                    case Button button:
                        shown.Add("[" + button.Text + "]");
                        break;
                    case CustomCheckBoxGreen box:
                        shown.Add((box.Checked ? "(x)" : "( )") + (box.IsEnabled ? "" : " locked"));
                        break;
                    case Image image when image.Source is SvgImageSource svg:
                        shown.Add("<" + svg.Source + ">");
                        break;
                }
                foreach (var child in ((IElementController)e).LogicalChildren)
                {
                    Walk(child);
                }
            }
            Walk(root);
            return shown;
        }

        public static string LocalDate(int daysFromToday) => DateTime.Today.AddDays(daysFromToday).ToString("MM/dd/yyyy");
    }
}
