using System.Linq;
using System.Windows.Forms;
using JamesLook.config;
using JamesLook.controler;
using JamesLook.gui;
using JamesLook.model;
using JamesLook.Properties;
using Microsoft.Office.Interop.Outlook;
using Newtonsoft.Json.Linq;
using Xunit;
using Application = System.Windows.Forms.Application;

namespace JamesLook.Tests
{
    /// <summary>
    /// One test a job, run from the Outlook stand-in against the James stand-in.
    /// </summary>
    [Collection("James")]
    public class JobTests
    {
        private readonly Service service;

        public JobTests(Service service)
        {
            this.service = service;
        }

        [Fact]
        public void StartHooksInspectorsAndOptionsAndGivesRibbon()
        {
            // AddInHost asks for the markup of Microsoft.Outlook.Appointment; the test expects it
            // to begin with a customUI element.
            Assert.StartsWith("<customUI", service.Host.RibbonXml);
            // Exactly one options page is expected, and it must be the add-in's own OptionControl.
            var pages = service.Outlook.CollectOptionsPages().Pages;
            Assert.Equal("James Optionen", pages.Single().Key);
            Assert.IsType<OptionControl>(pages.Single().Value);
        }

        [Fact]
        public void AppointmentInspectorGetsVisiblePaneOthersNone()
        {
            using (Window window = new Window(service))
            {
                // The newest pane belongs to this window, because the Window constructor takes the
                // same one; it must sit on the inspector whose CurrentItem is this very item.
                var pane = service.Host.AddIn.CustomTaskPanes.Last();
                Assert.Same(window.Item, ((Inspector)pane.Window).CurrentItem);
                Assert.True(pane.Visible);
                Assert.True(window.Pane.Visible);
                int panes = service.Host.AddIn.CustomTaskPanes.Count();
                // An inspector over something that is not an AppointmentItem must not get a pane,
                // so the pane count is unchanged.
                service.Outlook.Inspectors.Add("a mail, not an appointment");
                Assert.Equal(panes, service.Host.AddIn.CustomTaskPanes.Count());
            }
        }

        [Fact]
        public void OptionListsLoadEmptyOnesHideDefaultTimezoneAndReminders()
        {
            // With an empty document list, the attachment label and list are expected to be hidden
            // while the rooms label stays visible.
            service.StartServer(data => data["document"] = new JArray());
            try
            {
                using (Window window = new Window(service))
                {
                    Assert.Equal(new[] { "Werk Nord", "Zentrale" }, window.Get<ComboBox>("comboBoxSide").Items.Cast<object>().Select(o => o.ToString()));
                    Assert.True(window.Get<Label>("labelRooms").Visible);
                    Assert.False(window.Get<Label>("labelAttachment").Visible);
                    Assert.False(window.Get<CheckedListBox>("checkedListBoxAttachment").Visible);
                    Assert.Equal("Europe/Berlin", ((Timezone)window.Get<ComboBox>("comboBoxTimeZone").SelectedItem).name);
                    var reminders = window.Get<ComboBox>("comboBoxReminder").Items.Cast<Reminder>().ToList();
                    // The first reminder, with the value -1, is shown as keine Erinnerung, and the
                    // values 1 to 10 follow, so index 5 holds the value 5.
                    Assert.Equal(new[] { -1, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, reminders.Select(r => r.val));
                    Assert.Equal("keine Erinnerung", reminders[0].display);
                }
            }
            finally
            {
                service.StartServer();
            }
        }

        [Fact]
        public void ItemEditsReachThePaneAndRecipientsBecomeGuests()
        {
            using (Window window = new Window(service))
            {
                // The item's properties are set directly rather than through the inspector's
                // boxes; the pane is expected to follow each change.
                window.Item.Subject = "Werksbesuch";
                window.Item.Location = "Tor 1";
                window.Item.AllDayEvent = true;
                // Of three recipients, the one without an address is expected to be dropped; the
                // known guest gets the company from the server data, while the unknown one gets
                // none.
                window.Item.RequiredAttendees = "Max Muster <max.muster@example.com>; neu.gast@example.com; Unaufgelöst";
                Assert.Equal("Werksbesuch", window.Get<TextBox>("editApTitle").Text);
                Assert.Equal("Tor 1", window.Get<TextBox>("editLocation").Text);
                Assert.True(window.Get<CheckBox>("checkAllDayEvent").Checked);
                var guests = window.Get<ListBox>("listBoxMails").Items.Cast<Contact>().ToList();
                Assert.Equal(new[] { "max.muster@example.com", "neu.gast@example.com" }, guests.Select(g => g.au_email));
                Assert.Equal("Muster GmbH", guests[0].au_company);
                Assert.Null(guests[1].au_company);
            }
        }

        [Fact]
        public void ChoosingASiteLoadsItsEntries()
        {
            using (Window window = new Window(service))
            {
                // Index 1 is the second site in the list order checked above; each change of site
                // reloads the entries, so switching back gives entries 11 and 12.
                window.Get<ComboBox>("comboBoxSide").SelectedIndex = 1;
                Assert.Equal(new[] { "Haupteingang" }, window.Get<ComboBox>("comboBoxSiteEntry").Items.Cast<SiteEntry>().Select(e => e.se_name));
                window.Get<ComboBox>("comboBoxSide").SelectedIndex = 0;
                Assert.Equal(new long[] { 11, 12 }, window.Get<ComboBox>("comboBoxSiteEntry").Items.Cast<SiteEntry>().Select(e => e.se_id));
            }
        }

        [Fact]
        public void GuestEditsAreKeptWhenSwitchingAndTheHostIsOwnerDrawn()
        {
            using (Window window = new Window(service))
            {
                window.Item.RequiredAttendees = "max.muster@example.com; erika.beispiel@example.org";
                ListBox guests = window.Get<ListBox>("listBoxMails");
                // Edits are made for the first guest, then the selection moves to the second,
                // whose fields must show their own empty values rather than the first guest's.
                guests.SelectedIndex = 0;
                Assert.Equal("Max", window.Get<TextBox>("editFirstname").Text);
                window.Get<TextBox>("editFirstname").Text = "Maximilian";
                window.Get<CheckBox>("checkBoxCheckin").Checked = true;
                CheckedListBox guides = window.Get<CheckedListBox>("checkedListBoxGuipContact");
                ComboBox category = window.Get<ComboBox>("comboBoxVisitorCategory");
                ComboBox reminder = window.Get<ComboBox>("comboBoxReminder");
                guides.SetItemChecked(1, true);
                category.SelectedIndex = 2;
                // Reminder index 0 is chosen for the first guest, so his stored reminder becomes
                // "-1"; index 5 for the second guest becomes "5".
                reminder.SelectedIndex = 0;
                guests.SelectedIndex = 1;
                Assert.Equal("Erika", window.Get<TextBox>("editFirstname").Text);
                Assert.False(window.Get<CheckBox>("checkBoxCheckin").Checked);
                Assert.Empty(guides.CheckedItems);
                Assert.Null(category.SelectedItem);
                reminder.SelectedIndex = 5;
                // Switching back shows the first guest's kept edits: the guide at index 1 is
                // stored as id 2, and category index 2 is shown as Bewerber.
                guests.SelectedIndex = 0;
                Assert.Equal("Maximilian", window.Get<TextBox>("editFirstname").Text);
                Assert.Equal("keine Erinnerung", reminder.SelectedItem.ToString());
                Assert.Equal("Bewerber", category.SelectedItem.ToString());
                Contact max = (Contact)guests.Items[0], erika = (Contact)guests.Items[1];
                Assert.True(max.au_notify_on_checkin);
                Assert.Equal(new long[] { 2 }, max.au_guip);
                Assert.Equal(new[] { "-1", "5" }, new[] { max.au_send_reminder, erika.au_send_reminder });
                Assert.Empty(erika.au_guip);
                // The second guest had no category chosen and is expected to keep type 0.
                Assert.Equal(0, erika.au_type);

                // After moving to the second tab, a refresh of the guest list must raise DrawItem,
                // which only an owner-drawn list does.
                window.Get<TabControl>("tabControlAp").SelectedIndex = 1;
                int drawn = 0;
                guests.DrawItem += (sender, e) => drawn++;
                guests.Refresh();
                Application.DoEvents();
                Assert.True(drawn > 0);
            }
        }

        [Fact]
        public void SavePostsThenPutsSendsAndSaves()
        {
            using (Window window = new Window(service))
            {
                window.Item.Subject = "Lieferantengespräch";
                window.Item.RequiredAttendees = "erika.beispiel@example.org";
                window.Get<CheckedListBox>("checkedListBoxRes").SetItemChecked(1, true);
                // The first save creates the appointment and keeps its id in the item's
                // JamesAppointmentId property, then sends and saves the item, in that order.
                window.Click("btnSave");
                int id = (int)window.Item.ItemProperties["JamesAppointmentId"].Value;
                Assert.Equal(new[] { "Sent", "Saved" }, window.Events);
                JObject stored = JObject.Parse(RestClient.get("appointment/" + id).data);
                Assert.Equal("Lieferantengespräch", (string)stored["ap_title"]);
                // Resource index 1 is stored as id 2, and the guest is linked to account 2 on the
                // server.
                Assert.Equal(new long[] { 2 }, stored["ap_res"].Values<long>());
                Assert.Equal(2, (long)stored["ap_contacts"][0]["au_jau_id"]);

                window.Item.Subject = "Jahresgespräch";
                // A second save keeps the same id and only updates the title, so the events grow
                // from 2 to 4 with no message shown.
                window.Click("btnSave");
                Assert.Equal(id, (int)window.Item.ItemProperties["JamesAppointmentId"].Value);
                Assert.Equal("Jahresgespräch", (string)JObject.Parse(RestClient.get("appointment/" + id).data)["ap_title"]);
                Assert.Equal(4, window.Events.Count);
                Assert.Empty(window.Messages);
            }
        }

        [Fact]
        public void ReopenedItemShowsItsStoredAppointment()
        {
            AppointmentItem item;
            using (Window window = new Window(service))
            {
                item = window.Item;
                item.Subject = "Audit";
                item.RequiredAttendees = "neu.gast@example.com";
                window.Get<ComboBox>("comboBoxSide").SelectedIndex = 1;
                window.Get<CheckedListBox>("checkedListBoxGuide").SetItemChecked(1, true);
                window.Get<TextBox>("textBoxDetail").Text = "Parkplatz reservieren";
                window.Click("btnSave");
            }
            // A new Window over the same item must load the stored appointment back: its detail,
            // site, entry, guide and guest.
            using (Window window = new Window(service, item))
            {
                Assert.Equal("Parkplatz reservieren", window.Get<TextBox>("textBoxDetail").Text);
                Assert.Equal("Zentrale", window.Get<ComboBox>("comboBoxSide").SelectedItem.ToString());
                Assert.Equal("Haupteingang", window.Get<ComboBox>("comboBoxSiteEntry").SelectedItem.ToString());
                Assert.Equal(new[] { "Brandschutz" }, window.Get<CheckedListBox>("checkedListBoxGuide").CheckedItems.Cast<object>().Select(o => o.ToString()));
                Contact guest = window.Get<ListBox>("listBoxMails").Items.Cast<Contact>().Single();
                Assert.Equal("neu.gast@example.com", guest.au_email);
                // The new guest is expected to have received a server id above 3.
                Assert.True(guest.jau_id > 3);
            }
        }

        [Fact]
        public void DeleteAfterFirstSaveDeletesOnServiceAndInOutlook()
        {
            using (Window window = new Window(service))
            {
                window.Item.Subject = "Kurzbesuch";
                window.Click("btnSave");
                int id = (int)window.Item.ItemProperties["JamesAppointmentId"].Value;
                // The confirmation box is answered Yes by the Window's timer; the server then
                // answers 404 for the id, and the item's Deleted event closes the inspector, which
                // disposes it.
                window.Click("btnApointmentDelete");
                Assert.Equal(Resources.dialog_ap_cancel, window.Messages.Single());
                Assert.Equal("404", RestClient.get("appointment/" + id).statusCode);
                Assert.Equal("Deleted", window.Events.Last());
                Assert.True(window.Form.IsDisposed);
            }
        }

        [Fact]
        public void OptionsPageShowsAppliesAndOpensRightToLeft()
        {
            // The right-to-left setting is read when an OptionControl is built, so it must be set
            // before construction.
            Settings.Default.rightToLeft = true;
            try
            {
                OptionControl page = new OptionControl();
                Assert.Equal(RightToLeft.Yes, page.RightToLeft);
                TextBox mail = Window.Field<TextBox>(page, "editMail");
                Assert.Equal("empfang@example.com", mail.Text);
                // Turning on domain sign-in disables the mail and password boxes.
                Window.Field<CheckBox>(page, "checkAdAuth").Checked = true;
                Assert.False(mail.Enabled);
                Assert.False(Window.Field<TextBox>(page, "editPassword").Enabled);
                Window.Field<CheckBox>(page, "rightToLeft").Checked = false;
                ((PropertyPage)page).Apply();
                Assert.True(Settings.Default.ad_auth);
                Assert.False(Settings.Default.rightToLeft);
                Assert.Equal(RightToLeft.No, new OptionControl().RightToLeft);
            }
            finally
            {
                Settings.Default.ad_auth = false;
                Settings.Default.rightToLeft = false;
            }
        }

        [Fact]
        public void SessionSignsInOnFirstCallAndAgainAfterRestart()
        {
            // Without a session id, the first call signs in; a restarted server has lost its
            // sessions, so the next call signs in again and gets a different id.
            Login.SID = null;
            Assert.Equal("200", RestClient.get("room").statusCode);
            string first = Login.SID;
            Assert.NotNull(first);
            service.StartServer();
            Assert.Equal("200", RestClient.get("room").statusCode);
            Assert.NotEqual(first, Login.SID);
        }
    }
}
