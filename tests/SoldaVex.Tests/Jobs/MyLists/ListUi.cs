// Test support for the list jobs: what the user taps on the item page and on list pages, and the
// server's view of the user's lists.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using SoldaVex.Std;
using SoldaVex.Std.Models;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.MyLists
{
    static class ListUi
    {
        /// <summary>Types the SKU on the Search tab and searches; returns the item page once its list section shows.</summary>
        public static ItemDetailPage OpenItem(AndroidApp app, string sku)
        {
            var search = app.WaitForPage<ProductSearchPage>();
            app.OnMain(() =>
            {
                AndroidApp.Find<Entry>(search).Text = sku;
                AndroidApp.FindByAutomationId<Button>(search, "searchButton").SendClicked();
            });
            var page = app.WaitForPage<ItemDetailPage>();
            app.WaitUntil(() => Text(page, "selectedListLabel").StartsWith("Selected List: "), "the item page");
            return page;
        }

        /// <summary>Item page → action "Change" → Custom Actions → taps the action; returns once the item page shows it.</summary>
        public static void ChooseAction(AndroidApp app, ItemDetailPage item, string title)
        {
            app.OnMain(() => Tap(item.FindByName<Label>("lableItemAction")));
            var actions = app.WaitForPage<ManageActionPage>();
            app.OnMain(() =>
            {
                var list = actions.FindByName<ListView>("lvActions");
                var row = Row<ActionDto>(list, o => o.Title == title);
                list.NotifyRowTapped(Cells(list).IndexOf(row), row);
            });
            app.WaitUntil(() => Text(item, "lableItemAction") == title && !(item.Navigation.NavigationStack.Last() is ManageActionPage), "the item page with " + title);
        }

        /// <summary>Item page → list "Change" → picks the list in the action sheet; returns once the item page shows it.</summary>
        public static void ChooseList(AndroidApp app, ItemDetailPage item, string name)
        {
            app.Answer(name);
            app.OnMain(() => Tap(item.FindByName<Label>("editListBtn")));
            app.WaitUntil(() => Text(item, "selectedListLabel") == "Selected List: " + name, "the item page with the list " + name);
        }

        /// <summary>The user taps the Lists tab; returns the page once My Lists shows the rows.</summary>
        public static ListsPage OpenMyLists(AndroidApp app, params string[] rows)
        {
            var lists = app.OnMain(() =>
            {
                var tabs = (MainDetailTabbedPage)((NavigationPage)((MasterPage)((NavigationPage)Application.Current.MainPage).CurrentPage).Detail).CurrentPage;
                tabs.CurrentPage = tabs.Children.OfType<ListsPage>().Single();
                return (ListsPage)tabs.CurrentPage;
            });
            app.WaitUntil(() => MyListNames(lists).SequenceEqual(rows), "My Lists: " + string.Join(", ", rows));
            return lists;
        }

        public static List<string> MyListNames(ListsPage lists) => (lists.FindByName<ListView>("lvMyLists").ItemsSource as IEnumerable<ListDto>)?.Select(o => o.Description).ToList() ?? new List<string>();

        /// <summary>My Lists → taps the list's row; returns its detail page once its groups show.</summary>
        public static MyListDetailPage OpenList(AndroidApp app, ListsPage lists, string name)
        {
            app.OnMain(() => Tap(AndroidApp.Find<StackLayout>(Row<ListDto>(lists.FindByName<ListView>("lvMyLists"), o => o.Description == name).View, o => o.GestureRecognizers.Any())));
            var page = app.WaitForPage<MyListDetailPage>();
            app.WaitUntil(() => Text(page, "labelListTitle") == name && Groups(page).Any(), "the list " + name);
            return page;
        }

        public static ListView Details(MyListDetailPage page) => page.FindByName<ListView>("lvListDetails");

        public static List<ListItemGroup> Groups(MyListDetailPage page) => ((IEnumerable<ListItemGroup>)Details(page).ItemsSource).ToList();

        /// <summary>The header cell of the action's group; call on the main thread.</summary>
        public static View GroupHeader(MyListDetailPage page, string actionTitle)
        {
            var items = ((ITemplatedItemsView<Cell>)Details(page)).TemplatedItems;
            var index = Groups(page).FindIndex(o => o.ActionTitle == actionTitle);
            return ((ViewCell)items.GetGroup(index).HeaderContent).View;
        }

        /// <summary>The user ticks the action's group; call on the main thread.</summary>
        public static void Tick(MyListDetailPage page, string actionTitle) => Tap(AndroidApp.Find<Std.CustomControls.CustomCheckBoxWhite>(GroupHeader(page, actionTitle)));

        /// <summary>The Search tab, fresh: the detail's navigation holds the tabs alone.</summary>
        public static bool FreshSearchTab()
        {
            var master = (MasterPage)((NavigationPage)Application.Current.MainPage).CurrentPage;
            var detail = (NavigationPage)master.Detail;
            return detail.Navigation.NavigationStack.Count == 1 && detail.CurrentPage is MainDetailTabbedPage tabs && tabs.CurrentPage is ProductSearchPage;
        }

        public static string Text(Element page, string name) => page.FindByName<Label>(name).Text ?? string.Empty;

        public static bool Shows(Element page, string name) => page.FindByName<VisualElement>(name).IsVisible;

        /// <summary>The user taps the view (its own tap gesture, or the nearest parent's); call on the main thread.</summary>
        public static void Tap(View view)
        {
            var target = view;
            while (!target.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
            {
                target = (View)target.Parent;
            }
            foreach (var tap in target.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
            {
                tap.SendTapped(target);
            }
        }

        /// <summary>The label with this text under the root; call on the main thread.</summary>
        public static Label Label(Element root, string text) => AndroidApp.Find<Label>(root, o => o.Text == text);

        public static Button Button(Element root, string text) => AndroidApp.Find<Button>(root, o => o.Text == text);

        /// <summary>The cells the list shows, group headers included; call on the main thread.</summary>
        public static List<Cell> Cells(ListView list)
        {
            var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            var cells = new List<Cell>();
            for (var i = 0; i < items.Count; i++)
            {
                if (list.IsGroupingEnabled)
                {
                    var group = items.GetGroup(i);
                    cells.Add(group.HeaderContent);
                    cells.AddRange(Enumerable.Range(0, group.Count).Select(j => group[j]));
                }
                else
                {
                    cells.Add(items[i]);
                }
            }
            return cells;
        }

        /// <summary>The texts of the labels in the list's cells, group headers included; call on the main thread.</summary>
        public static List<string> Texts(ListView list) => Cells(list).OfType<ViewCell>().SelectMany(o => Labels(o.View)).ToList();

        static IEnumerable<string> Labels(Element root)
        {
            if (root is Label label && label.IsVisible)
            {
                yield return label.Text;
            }
            foreach (var child in ((IElementController)root).LogicalChildren)
            {
                foreach (var text in Labels(child))
                {
                    yield return text;
                }
            }
        }

        /// <summary>The row cell whose item matches; call on the main thread.</summary>
        public static ViewCell Row<T>(ListView list, Func<T, bool> match) => (ViewCell)Cells(list).First(o => o.BindingContext is T item && match(item));

        public static HttpClient ServerFor(string user)
        {
            var client = TestServer.Client();
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", TestServer.TokenFor(user));
            return client;
        }

        /// <summary>The user's lists of a store as the server holds them.</summary>
        public static List<ListDto> ServerLists(string user, string store = "101")
        {
            using (var client = ServerFor(user))
            {
                return JsonConvert.DeserializeObject<List<ListDto>>(client.GetStringAsync("lists/user/store?storeNumber=" + store).Result);
            }
        }

        public static ListDto ServerList(string user, string name, string store = "101") => ServerLists(user, store).Single(o => o.Description == name);

        /// <summary>The store lists of a store as the server holds them.</summary>
        public static List<PublishedListDto> StoreLists(string store)
        {
            using (var client = ServerFor("storelists"))
            {
                return JsonConvert.DeserializeObject<List<PublishedListDto>>(client.GetStringAsync("publishedlists?storeNumber=" + store).Result);
            }
        }

        /// <summary>Moves the Default list's items of the action into a new named list, as "Save to My Lists" does.</summary>
        public static void SaveNamedList(string user, string name, string actionId)
        {
            var body = new { ListId = ServerList(user, "Default").ListId, ListDescription = name, ListAdditions = new[] { new ActionDto { Id = actionId } } };
            using (var client = ServerFor(user))
            {
                client.PostAsync("lists/save", new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")).Result.EnsureSuccessStatusCode();
            }
        }

        /// <summary>Puts the item on the user's Default list under the action, as an earlier add would have.</summary>
        public static ListItemDto AddToDefault(string user, int sku, string actionId, string store = "101")
        {
            using (var client = ServerFor(user))
            {
                var found = JsonConvert.DeserializeObject<Item>(client.GetStringAsync($"items/{store}/code/{sku}").Result);
                var item = new ListItemDto { Sku = sku, StoreNumber = int.Parse(store), Description = found.Description, Action = new ActionDto { Id = actionId } };
                var reply = client.PostAsync("listitems/defaultlist", new StringContent(JsonConvert.SerializeObject(item), Encoding.UTF8, "application/json")).Result;
                return JsonConvert.DeserializeObject<ListItemDto>(reply.EnsureSuccessStatusCode().Content.ReadAsStringAsync().Result);
            }
        }
    }
}
