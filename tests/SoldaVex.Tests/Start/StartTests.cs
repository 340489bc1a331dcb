using System.Threading.Tasks;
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
                app.OnMain(() =>
                {
                    var continueButton = AndroidApp.FindByAutomationId<Button>(home, "buttonContinue");
                    Assert.Equal("CONTINUE", continueButton.Text);
                    var version = AndroidApp.FindByAutomationId<Label>(home, "environmentLabel");
                    Assert.StartsWith("Version ", version.Text);
                });
                Assert.Same(app.Activity, App.ParentWindow);
                Assert.True(app.LogContains("App started"));
                Assert.True(app.LogContains("App Center started"));
                Assert.True(app.LogContains("HomePage shown"));
            }
        }

        [Fact]
        public void Leaving_the_app_puts_it_to_sleep_and_ends_the_run()
        {
            var app = AndroidApp.Start();
            app.WaitForPage<HomePage>();

            app.Stop();

            Assert.True(app.Run.HasEnded);
            Assert.True(app.LogContains("App sleeping"));
            Assert.Null(app.Run.Crash);
        }

        [Fact]
        public void Application_Quit_finishes_the_activity_and_ends_the_run()
        {
            var app = AndroidApp.Start();
            app.WaitForPage<HomePage>();

            app.OnMain(() => Application.Current.Quit());

            Assert.True(app.Run.WaitForEnd(AndroidApp.DefaultTimeout));
            Assert.True(app.Activity.IsFinishing);
        }

        [Fact]
        public void Page_alerts_and_action_sheets_are_answered_from_the_queue()
        {
            using (var app = AndroidApp.Start())
            {
                var home = app.WaitForPage<HomePage>();

                app.Answer("Yes");
                Assert.True(app.OnMainAsync(() => home.DisplayAlert("Title", "Message", "Yes", "No")));
                Assert.False(app.OnMainAsync(() => home.DisplayAlert("Title", "Message", "Yes", "No")));
                app.Answer("Staging");
                Assert.Equal("Staging", app.OnMainAsync(() => home.DisplayActionSheet("Pick", "Cancel", null, "Production", "Staging")));
                Assert.Equal("Cancel", app.OnMainAsync(() => home.DisplayActionSheet("Pick", "Cancel", null, "Production", "Staging")));
                Assert.True(app.LogContains("I/Alert: Title: Message [Yes|No] -> Yes"));
                Assert.True(app.LogContains("I/ActionSheet: Pick [Production|Staging|Cancel] -> Cancel"));
            }
        }

        [Fact]
        public void Application_properties_are_kept_between_runs()
        {
            var data = AndroidApp.NewDataDirectory();
            using (var app = AndroidApp.Start(data))
            {
                app.WaitForPage<HomePage>();
                app.OnMainAsync(() =>
                {
                    Application.Current.Properties["kept"] = "value";
                    return Application.Current.SavePropertiesAsync();
                });
            }

            using (var app = AndroidApp.Start(data))
            {
                app.WaitForPage<HomePage>();
                Assert.Equal("value", app.OnMain(() => Application.Current.Properties["kept"]));
            }
        }
    }
}
