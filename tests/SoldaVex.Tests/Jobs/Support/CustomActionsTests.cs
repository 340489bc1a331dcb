// Menu -> Custom Actions, signed in, against the back-end replacement.
using System.Linq;
using SoldaVex.Std;
using SoldaVex.Std.Helpers;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.Support
{
    [Collection(AppCollection.Name)]
    public class CustomActionsTests
    {
        /// <summary>The action rows' titles (main thread).</summary>
        static string[] Titles(ManageActionPage page)
        {
            // Titles come back in on-screen order, so callers can assert position, for example
            // that a new action is last.
            return SupportSteps.Rows(AndroidApp.Find<ListView>(page)).Select(SupportSteps.Text).ToArray();
        }

        /// <summary>
        /// Opens the save popup, then types the title and clicks Save in one main-thread step. It
        /// does not wait for the outcome, so callers wait on the rows or the log.
        /// </summary>
        static void AddAction(AndroidApp app, ManageActionPage page, string title)
        {
            app.OnMain(() => AndroidApp.Find<Button>(page, o => o.Text == "Add New Action").SendClicked());
            var popup = app.WaitForPage<SaveActionPopup>();
            app.OnMain(() =>
            {
                AndroidApp.Find<Entry>(popup).Text = title;
                AndroidApp.Find<Button>(popup, o => o.Text == "Save").SendClicked();
            });
        }

        static void DeleteAction(AndroidApp app, ManageActionPage page, string title)
        {
            // Yes is queued before the tap, so it is ready to answer the delete confirmation that
            // the tap brings up.
            app.Answer("Yes");
            // The row is picked by its title text, and the predicate limits the tap to a visible
            // element of that row.
            app.OnMain(() => SupportSteps.Tap(SupportSteps.Rows(AndroidApp.Find<ListView>(page)).First(o => SupportSteps.Text(o) == title), o => o.IsVisible));
        }

        [Fact]
        public void Custom_actions_are_added_and_deleted_after_the_system_ones()
        {
            var user = TestServer.NewUser("act");
            var backend = TestServer.Host.Backend;
            using (var app = SignIn.StartSignedIn(user))
            {
                var page = SupportSteps.OpenMenu<ManageActionPage>(app, "Custom Actions");
                // The four system actions are listed before any custom one.
                Assert.Equal(new[] { "FACING", "OUT OF STOCK", "PRICE CHECK", "REPLENISH" }, app.OnMain(() => Titles(page)));

                AddAction(app, page, "Recount");
                app.WaitUntil(() => Titles(page).Length == 5, "the new action's row");
                Assert.Equal("Recount", app.OnMain(() => Titles(page)).Last());
                // Single requires exactly one non-system action to have reached the server for
                // this user.
                var posted = backend.Actions(user).Single(o => !o.SystemDefined);
                Assert.Equal("Recount", posted.Title);

                // Making Recount the current action first lets the test check that deleting it
                // resets the current action to OUT OF STOCK.
                app.OnMain(() => Settings.CurrentAction = Settings.Actions.Single(o => o.Title == "Recount"));
                DeleteAction(app, page, "Recount");
                app.WaitUntil(() => Titles(page).Length == 4 && Settings.CurrentAction.Title == "OUT OF STOCK", "the row gone and the default action back");
                Assert.DoesNotContain(backend.Actions(user), o => !o.SystemDefined);
                Assert.True(app.LogContains("Alert: Are you sure you want to delete the action? [Yes|No] -> Yes"));
            }
        }

        [Fact]
        public void A_blank_or_duplicate_name_is_refused_and_five_custom_actions_are_the_most()
        {
            var user = TestServer.NewUser("act");
            var backend = TestServer.Host.Backend;
            using (var app = SignIn.StartSignedIn(user))
            {
                var page = SupportSteps.OpenMenu<ManageActionPage>(app, "Custom Actions");

                // A title made only of spaces is refused with an alert, and the popup stays open.
                AddAction(app, page, "   ");
                app.WaitForLog("Alert: Invalid Action: Please enter a valid action name.");
                var popup = app.WaitForPage<SaveActionPopup>();
                app.OnMain(() => AndroidApp.Find<Button>(popup, o => o.Text == "Cancel").SendClicked());
                // Waiting for the modal stack to empty keeps the next AddAction from finding the
                // old popup.
                app.WaitUntil(() => Application.Current.MainPage.Navigation.ModalStack.Count == 0, "the popup to close");

                // The name is compared without regard to case, so facing clashes with the system
                // FACING and is refused with a toast. Nothing is posted.
                AddAction(app, page, "facing");
                app.WaitForLog("Toast: Action already exists!");
                Assert.DoesNotContain(backend.Actions(user), o => !o.SystemDefined);

                foreach (var title in new[] { "A1", "A2", "A3", "A4", "A5" })
                {
                    // Each add waits for its row before the next begins, so the five saves never
                    // overlap.
                    AddAction(app, page, title);
                    app.WaitUntil(() => Titles(page).Contains(title), title + "'s row");
                }
                Assert.Equal(5, backend.Actions(user).Count(o => !o.SystemDefined));
                // With five custom actions the Add New Action button hides, and deleting one shows
                // it again.
                Assert.False(app.OnMain(() => AndroidApp.Find<Button>(page, o => o.Text == "Add New Action").IsVisible));
                DeleteAction(app, page, "A3");
                app.WaitUntil(() => AndroidApp.Find<Button>(page, o => o.Text == "Add New Action").IsVisible, "Add New Action again");
            }
        }

        [Fact]
        public void A_failed_delete_says_so_and_reloads_the_actions_from_the_server()
        {
            var user = TestServer.NewUser("act");
            var backend = TestServer.Host.Backend;
            using (var app = SignIn.StartSignedIn(user))
            {
                var page = SupportSteps.OpenMenu<ManageActionPage>(app, "Custom Actions");
                AddAction(app, page, "Gone");
                app.WaitUntil(() => Titles(page).Contains("Gone"), "the new action's row");
                // Removing Gone on the server first makes the app's own delete fail.
                backend.DeleteAction(user, backend.Actions(user).Single(o => o.Title == "Gone").Id);

                DeleteAction(app, page, "Gone");
                app.WaitForLog("Toast: There was a problem deleting this action");
                // After the failure the app reloads from the server, where Gone no longer exists,
                // leaving the four system actions.
                app.WaitUntil(() => !Titles(page).Contains("Gone"), "the list reloaded from the server");
                Assert.True(app.LogContains("Toast: There was a problem processing your request."));
                Assert.Equal(4, app.OnMain(() => Settings.Actions.Count));
            }
        }
    }
}
