using System.Collections.Generic;
using SoldaVex.Droid.CustomRenderers;
using SoldaVex.Std;
using SoldaVex.Tests.Host;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace SoldaVex.Tests.Start
{
    /// <summary>The headless platform shows pages as Android's renderers do.</summary>
    [Collection(AppCollection.Name)]
    public class PlatformTests
    {
        static ContentPage Watched(string title, List<string> events)
        {
            var page = new ContentPage { Title = title };
            page.Appearing += (s, e) => events.Add(title + "+");
            page.Disappearing += (s, e) => events.Add(title + "-");
            return page;
        }

        [Fact]
        public void Pushed_and_modal_pages_appear_and_the_pages_they_cover_disappear()
        {
            using (var app = AndroidApp.Start())
            {
                var home = app.WaitForPage<HomePage>();
                var events = new List<string>();
                var pushed = Watched("Pushed", events);
                var modal = Watched("Modal", events);

                app.OnMainAsync(() => home.Navigation.PushAsync(pushed));
                Assert.Same(pushed, app.CurrentPage);
                app.OnMainAsync(() => pushed.Navigation.PushModalAsync(modal));
                Assert.Same(modal, app.CurrentPage);
                app.OnMainAsync(() => modal.Navigation.PopModalAsync());
                app.OnMainAsync(() => pushed.Navigation.PopAsync());

                Assert.Same(home, app.CurrentPage);
                Assert.Equal(new[] { "Pushed+", "Pushed-", "Modal+", "Modal-", "Pushed+", "Pushed-" }, events);
            }
        }

        [Fact]
        public void Flyout_detail_and_tabs_appear_as_they_are_shown()
        {
            using (var app = AndroidApp.Start())
            {
                app.WaitForPage<HomePage>();
                var events = new List<string>();
                var menu = Watched("Menu", events);
                var first = Watched("First", events);
                var second = Watched("Second", events);
                var other = Watched("Other", events);
                var tabs = new TabbedPage { Children = { first, second } };
                var flyout = new FlyoutPage { Flyout = menu, Detail = new NavigationPage(tabs) };

                app.OnMain(() => Application.Current.MainPage = flyout);
                Assert.Same(first, app.CurrentPage);
                app.OnMain(() => tabs.CurrentPage = second);
                Assert.Same(second, app.CurrentPage);
                app.OnMain(() => flyout.Detail = new NavigationPage(other));

                Assert.Same(other, app.CurrentPage);
                Assert.Equal(new[] { "Menu+", "First+", "First-", "Second+", "Second-", "Other+" }, events);
            }
        }

        [Fact]
        public void The_Android_heads_exported_renderers_are_registered()
        {
            using (var app = AndroidApp.Start())
            {
                app.OnMain(() =>
                {
                    var renderer = Platform.CreateRendererWithContext(new Entry { Text = "12345" }, app.Activity);

                    var entry = Assert.IsType<CustomEntryRenderer>(renderer);
                    entry.Control.RequestFocus();
                    Assert.Equal(0, entry.Control.SelectionStart);
                    Assert.Equal(5, entry.Control.SelectionEnd);
                    Assert.IsType<IconRenderer>(Platform.CreateRendererWithContext(new Label { Text = "Store" }, app.Activity));
                });
            }
        }
    }
}
