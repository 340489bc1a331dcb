/*
 * Checks that the platform's renderer lookup returns the Android head's custom renderers for the
 * signed-in app's search page, menu shell and outer navigation, and that those renderers shape
 * their native views. The single test runs inside one main-thread call. It walks from the outer
 * NavigationPage through the MasterPage's detail navigation and tab page to the search page, then
 * creates each renderer with the activity as context. Two helpers read native state: one takes a
 * renderer's first native child as its text view, the other reads a private field by reflection.
 */
using System.Linq;
using System.Reflection;
using AndroidX.AppCompat.Widget;
using SoldaVex.Droid.CustomRenderers;
using SoldaVex.Std;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ATextView = Android.Widget.TextView;

namespace SoldaVex.Tests.Jobs.Scanning
{
    /// <summary>The Android head's renderers, as the host's registry finds them for the app's own pages and views.</summary>
    [Collection(AppCollection.Name)]
    public class RendererTests
    {
        /// <summary>
        /// Expects the renderer's view to be a view group whose first child is the native text
        /// view; the casts throw if the layout differs.
        /// </summary>
        static ATextView Native(IVisualElementRenderer renderer) => (ATextView)((Android.Views.ViewGroup)renderer.View).GetChildAt(0);

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails here with a
        /// NullReferenceException, not a failed assertion.
        /// </summary>
        static object Field(object owner, string name) => owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        [Fact]
        public void Search_tab_menu_and_bars_get_the_heads_renderers()
        {
            using (var app = SignIn.StartSignedIn(TestServer.NewUser("render")))
            {
                app.OnMain(() =>
                {
                    var context = app.Activity;
                    var outer = (NavigationPage)Application.Current.MainPage;
                    var master = (MasterPage)outer.CurrentPage;
                    // Each cast throws InvalidCastException if the signed-in shell is not nested
                    // as outer navigation, menu shell, detail navigation, tabs, search page.
                    var search = (ProductSearchPage)((MainDetailTabbedPage)((NavigationPage)master.Detail).CurrentPage).CurrentPage;

                    // The search box selects all its text on focus, so typing replaces it.
                    var entry = AndroidApp.Find<Entry>(search);
                    // "coffee" has six characters, so selecting all of it on focus gives a
                    // selection from 0 to 6.
                    entry.Text = "coffee";
                    var entryRenderer = Assert.IsType<CustomEntryRenderer>(Platform.CreateRendererWithContext(entry, context));
                    entryRenderer.Control.RequestFocus();
                    Assert.Equal((0, 6), (entryRenderer.Control.SelectionStart, entryRenderer.Control.SelectionEnd));

                    // The magnifier is a Font Awesome glyph; "Scan Barcode" and "OR" keep the default typeface.
                    var magnifier = Platform.CreateRendererWithContext(AndroidApp.FindByAutomationId<Button>(search, "searchButton"), context);
                    Assert.IsType<IconButtonRenderer>(magnifier);
                    // The typeface is compared by its text form; the ?. makes a missing typeface
                    // null, which fails the assertion.
                    Assert.Equal("Typeface(fontawesome-webfont.ttf)", Native(magnifier).Typeface?.ToString());
                    Assert.Null(Native(Platform.CreateRendererWithContext(AndroidApp.Find<Button>(search, b => b.Text == "Scan Barcode"), context)).Typeface);
                    var or = Platform.CreateRendererWithContext(AndroidApp.Find<Label>(search, l => l.Text == "OR"), context);
                    Assert.IsType<IconRenderer>(or);
                    Assert.Null(Native(or).Typeface);
                    // The label is built here, outside any page, so only the Ionicons font family
                    // decides which font file the icon renderer loads.
                    var ionicon = Platform.CreateRendererWithContext(new Label { Text = "\uf101", FontFamily = "Ionicons" }, context);
                    Assert.Equal("Typeface(ionicons.ttf)", Native(ionicon).Typeface?.ToString());

                    // The menu and the detail sit flush at the top.
                    var flyout = Assert.IsType<CustomMasterDetailRenderer>(Platform.CreateRendererWithContext(master, context));
                    Assert.Equal(2, flyout.ChildCount);
                    // TopPadding is read by reflection from both native children of the flyout,
                    // and each must be 0.
                    Assert.All(Enumerable.Range(0, 2).Select(flyout.GetChildAt), child => Assert.Equal(0, child.GetType().GetProperty("TopPadding").GetValue(child)));

                    // The navigation renderer hooks its toolbar and the action menu added to it.
                    var bar = Assert.IsType<ToolbarRenderer>(Platform.CreateRendererWithContext(outer, context));
                    var toolbar = Assert.IsType<Toolbar>(bar.GetChildAt(0));
                    // The renderer's private toolbar field must hold the same instance as its
                    // first native child.
                    Assert.Same(toolbar, Field(bar, "toolbar"));
                    var menu = new ActionMenuView(context);
                    toolbar.AddView(menu);
                    menu.AddView(new ATextView(context));
                    // The menu is added to the toolbar and then given a child, and only afterwards
                    // is the renderer expected to hold it in its actionMenuView field.
                    Assert.Same(menu, Field(bar, "actionMenuView"));
                });
            }
        }
    }
}
