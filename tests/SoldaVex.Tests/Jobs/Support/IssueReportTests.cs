// Menu -> Report New Handheld Issues, signed in, against the back-end replacement.
using System;
using System.Linq;
using SoldaVex.Std;
using SoldaVex.Std.Views;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.Support
{
    [Collection(AppCollection.Name)]
    public class IssueReportTests
    {
        static void TickType(IssueReportingView page, string name)
        {
            // Tapping a type's row toggles its tick, so tapping it twice unticks it, which the
            // second test relies on.
            SupportSteps.Tap(SupportSteps.Rows(AndroidApp.Find<ListView>(page)).First(o => SupportSteps.Text(o) == name));
        }

        static void Submit(IssueReportingView page)
        {
            // This only clicks. Callers run it inside OnMain and check the outcome through the
            // log.
            AndroidApp.Find<Button>(page, o => o.Text == "Submit").SendClicked();
        }

        [Fact]
        public void An_issue_report_reaches_the_server_and_the_search_tab_comes_back()
        {
            var user = TestServer.NewUser("iss");
            // A day two days back keeps the reported time distinct from the moment of sending.
            var day = DateTime.Today.AddDays(-2);
            using (var app = SignIn.StartSignedIn(user))
            {
                var page = SupportSteps.OpenMenu<IssueReportingView>(app, "Report New Handheld Issues");
                app.OnMain(() =>
                {
                    Assert.Equal(new[] { "Wireless Connectivity", "Handheld Device", "Specific App On Handheld" }, SupportSteps.Rows(AndroidApp.Find<ListView>(page)).Select(SupportSteps.Text));
                    TickType(page, "Wireless Connectivity");
                    TickType(page, "Specific App On Handheld");
                    AndroidApp.Find<Editor>(page).Text = "Scanner drops the wifi in aisle 5";
                    AndroidApp.Find<DatePicker>(page).Date = day;
                    AndroidApp.Find<TimePicker>(page).Time = new TimeSpan(9, 30, 0);
                    // Every input is set in the same main-thread block as the submit, so the
                    // submit reads them all.
                    Submit(page);
                });

                app.WaitForLog("Toast: Issue details sent. Thank you!");
                app.WaitForPage<ProductSearchPage>();
                // Issues are held as keyed records, and this user's issue is found by reportedBy.
                var issue = TestServer.Host.Backend.Issues.Single(o => (string)o["reportedBy"] == user);
                Assert.Equal(101, (int)issue["StoreNumber"]);
                // The ticked types are joined with a comma and a space in list order, and the
                // unticked Handheld Device is left out.
                Assert.Equal("Wireless Connectivity, Specific App On Handheld", (string)issue["IssueType"]);
                Assert.Equal("Scanner drops the wifi in aisle 5", (string)issue["IssueDetail"]);
                // The picker date and time combine into one timestamp at 09:30. DateTime.Today is
                // local, so new DateTimeOffset takes the local offset.
                Assert.Equal(new DateTimeOffset(day.AddHours(9.5)), (DateTimeOffset)issue["IssueReportedOn"]);
            }
        }

        [Fact]
        public void Without_an_issue_type_or_details_nothing_is_sent()
        {
            var user = TestServer.NewUser("iss");
            using (var app = SignIn.StartSignedIn(user))
            {
                var page = SupportSteps.OpenMenu<IssueReportingView>(app, "Report New Handheld Issues");
                // With nothing set, the issue type is checked first, so its alert comes before the
                // details alert.
                app.OnMain(() => Submit(page));
                app.WaitForLog("Alert: Failure: Please select one or more issue types which best describes the issue you are having.");

                app.OnMain(() =>
                {
                    TickType(page, "Handheld Device");
                    Submit(page);
                });
                app.WaitForLog("Alert: Failure: Please provide details about the issue you are experiencing.");

                app.OnMain(() =>
                {
                    // This second tap unticks Handheld Device, so the details alone still fail the
                    // type check. Two type alerts in the log prove it.
                    TickType(page, "Handheld Device");
                    AndroidApp.Find<Editor>(page).Text = "Battery";
                    Submit(page);
                });
                app.WaitForLog("Alert: Failure: Please select one or more issue types");
                Assert.Equal(2, app.Log.Count(o => o.Contains("Please select one or more issue types")));
                Assert.DoesNotContain(TestServer.Host.Backend.Issues, o => (string)o["reportedBy"] == user);
                // Submit stays enabled after the refused attempts.
                Assert.True(app.OnMain(() => AndroidApp.Find<Button>(page, o => o.Text == "Submit").IsEnabled));
            }
        }
    }
}
