/*
 * Starts the app through MainActivity and checks that HomePage shows first with its CONTINUE
 * button and version label, that App.ParentWindow is the started activity, and that the startup
 * messages reached the log.
 */
using SoldaVex.Std;
using SoldaVex.Tests.Host;
using Xamarin.Forms;

namespace SoldaVex.Tests.Start
{
    [Collection(AppCollection.Name)]
    public class StartTests
    {
        [Fact]
        public void MainActivity_starts_the_app_on_HomePage()
        {
            using (var app = AndroidApp.Start())
            {
                var home = app.WaitForPage<HomePage>();

                Assert.Same(home, app.CurrentPage);
                // The page's views are read inside OnMain, on the main thread.
                app.OnMain(() =>
                {
                    var continueButton = AndroidApp.FindByAutomationId<Button>(home, "buttonContinue");
                    Assert.Equal("CONTINUE", continueButton.Text);
                    var version = AndroidApp.FindByAutomationId<Label>(home, "environmentLabel");
                    // Only the prefix is fixed; the rest of the label is not checked.
                    Assert.StartsWith("Version ", version.Text);
                });
                Assert.Same(app.Activity, App.ParentWindow);
                Assert.True(app.LogContains("App started"));
                Assert.True(app.LogContains("App Center started"));
                Assert.True(app.LogContains("HomePage shown"));
            }
        }
    }
}
