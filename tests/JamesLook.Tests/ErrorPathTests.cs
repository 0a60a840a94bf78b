using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JamesLook.controler;
using JamesLook.model;
using JamesLook.Properties;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JamesLook.Tests
{
    /// <summary>
    /// The error paths the jobs rest on: what is refused, and what then is not sent.
    /// </summary>
    [Collection("James")]
    public class ErrorPathTests
    {
        private readonly Service service;

        public ErrorPathTests(Service service)
        {
            this.service = service;
        }

        [Fact]
        public void EmptyTitleIsRefusedAndNothingSent()
        {
            using (Window window = new Window(service))
            {
                window.Click("btnSave");
                Assert.Equal(new[] { Resources.error_missing_title }, window.Messages);
                // No JamesAppointmentId property was set, which the test takes to mean that
                // nothing was created on the service.
                Assert.Null(window.Item.ItemProperties["JamesAppointmentId"]);
                Assert.Empty(window.Events);
            }
        }

        [Fact]
        public void AnswerOtherThan200ShowsStatusAndSendsNothing()
        {
            using (Window window = new Window(service))
            {
                window.Item.Subject = "Abgesagt";
                window.Click("btnSave");
                // The appointment is deleted on the server behind the add-in's back, so the second
                // save's update is answered with 404, and only the first save's Sent and Saved
                // remain.
                RestClient.delete("appointment/" + window.Item.ItemProperties["JamesAppointmentId"].Value);
                window.Click("btnSave");
                Assert.Equal(new[] { Resources.error_login_service_failed + "404" }, window.Messages);
                Assert.Equal(new[] { "Sent", "Saved" }, window.Events);

                // With the server stopped, the request fails before any answer and its status is
                // reported as ConnectFailure; the event count stays at the first save's two. The
                // finally starts the server again so that later tests can reach it.
                service.Server.Stop();
                try
                {
                    window.Click("btnSave");
                    Assert.Equal(Resources.error_login_service_failed + "ConnectFailure", window.Messages.Last());
                    Assert.Equal("ConnectFailure", RestClient.get("room").statusCode);
                    Assert.Equal(2, window.Events.Count);
                }
                finally
                {
                    service.StartServer();
                }
            }
        }

        [Fact]
        public void HouseBannedGuestIsTakenOffTheItem()
        {
            using (Window window = new Window(service))
            {
                // Setting the attendees on the item is enough for the pane to react: the test
                // expects the banned guest to be dropped from both the item and the pane's list,
                // with his first name put in for @@ in the notice.
                window.Item.RequiredAttendees = "Hans Verbot <hans.verbot@example.net>; Max Muster <max.muster@example.com>";
                Assert.Equal(new[] { Resources.info_houseban.Replace("@@", "Hans") }, window.Messages);
                Assert.Equal("Max Muster <max.muster@example.com>", window.Item.RequiredAttendees);
                Assert.Equal("max.muster@example.com", window.Get<ListBox>("listBoxMails").Items.Cast<Contact>().Single().au_email);
            }
        }

        [Fact]
        public void WrongPasswordGivesUpAfterThreeSignIns()
        {
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            Settings.Default.james_password = "falsch";
            // A stale session id together with a wrong password forces a sign-in that keeps
            // failing: the test expects 419 after exactly three 401 answers to POST /login/ in the
            // console output, and a normal answer once the password is back.
            Login.SID = "abgelaufen";
            try
            {
                Console.SetOut(log);
                Assert.Equal("419", RestClient.get("room").statusCode);
            }
            finally
            {
                Console.SetOut(console);
                Settings.Default.james_password = "james";
            }
            Assert.Equal(3, log.ToString().Split('\n').Count(line => line.StartsWith("POST /login/ 401")));
            Assert.Equal("200", RestClient.get("room").statusCode);
        }

        [Fact]
        public void DomainSignInUsesTheWindowsAccount()
        {
            // The extra account is named after the current Windows user and marked for domain
            // sign-in, so with ad_auth on, the call is expected to succeed despite the wrong
            // password.
            service.StartServer(data => ((JArray)data["account"]).Add(new JObject { ["name"] = Environment.UserName, ["ad_auth"] = true }));
            Settings.Default.ad_auth = true;
            Settings.Default.james_password = "falsch";
            try
            {
                Assert.Equal("200", RestClient.get("room").statusCode);
            }
            finally
            {
                Settings.Default.ad_auth = false;
                Settings.Default.james_password = "james";
                service.StartServer();
            }
        }
    }
}
