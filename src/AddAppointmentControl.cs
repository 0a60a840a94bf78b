/*
 * Shows one Outlook appointment in a pane, lets the user add the James service's options and
 * per-recipient contact data, and sends everything to that service. The constructor copies the
 * item's fields and recipients into the pane and subscribes to the item's property changes so the
 * pane follows later edits. A BackgroundWorker fetches the option lists; workerCompleted then
 * hides empty options and sets defaults, and, for an item that already carries a
 * JamesAppointmentId, the stored appointment is fetched and shown. Recipients become Contact
 * objects held in a dictionary keyed by mail address and bound to listBoxMails; the contact tab
 * edits the selected one through updateContact. sendToJames creates or updates the appointment
 * through RestClient and then sends and saves the Outlook item; deleteAppointment deletes it on
 * both sides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using System.Net.Mail;
using Microsoft.CSharp.RuntimeBinder;
using JamesLook.model;
using JamesLook.controler;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MailAddress = System.Net.Mail.MailAddress;
using Reminder = JamesLook.model.Reminder;
using JamesLook.config;
using System.Dynamic;
using JamesLook.Properties;

namespace JamesLook
{
    public partial class AddAppointmentControl : UserControl
    {
        /// <summary>
        /// The Outlook item this pane shows; sendToJames writes the service id into its user
        /// properties and then sends and saves it.
        /// </summary>
        private AppointmentItem appointmentItem;
        /// <summary>
        /// Contacts keyed by SMTP address; the same objects are bound to listBoxMails and edited in
        /// place by updateContact, so edits survive a rebuild in AppOnPropertyChange.
        /// </summary>
        private Dictionary<String, Contact> contacts;
        /// <summary>
        /// The contact shown on the contact tab; null while the tab is being reset, which makes
        /// updateContact return without writing.
        /// </summary>
        private Contact selected;
        /// <summary>
        /// Service id of the appointment, taken from the item's JamesAppointmentId property or from
        /// the POST response; it stays 0 for an item that has neither.
        /// </summary>
        private int appId;
        private BackgroundWorker jamesSyncWorker;
        /// <summary>
        /// Time zones loaded by the worker and kept so jamesOptionsSync can pick the default by
        /// name.
        /// </summary>
        private IEnumerable<Timezone> listTz;

        /// <summary>
        /// The pane for one appointment: it follows the item's changes and loads the service's
        /// lists in the background; a saved appointment is loaded once those lists are there.
        /// </summary>
        public AddAppointmentControl(AppointmentItem appointmentItem)
        {
            InitializeComponent();
            this.appointmentItem = appointmentItem;
            contacts = new Dictionary<String, Contact>();
            appointmentItem.PropertyChange += AppOnPropertyChange;
            // Fills the pane once from the current item; later changes arrive through the
            // PropertyChange subscription above.
            AppOnPropertyChange("");
            jamesSyncWorker = new BackgroundWorker();
            jamesSyncWorker.WorkerReportsProgress = true;
            jamesSyncWorker.DoWork += loadJamesData;
            // ProgressChanged runs on the thread that called RunWorkerAsync, and each report
            // carries an Action from setDataSource, so the binding happens there and not on the
            // worker thread.
            jamesSyncWorker.ProgressChanged += (sender, e) => ((Action)e.UserState)();
            jamesSyncWorker.RunWorkerCompleted += workerCompleted;
            ItemProperty outId = appointmentItem.ItemProperties["JamesAppointmentId"];
            // The indexer result is treated as absent when null, which means the item was never
            // sent to the service.
            if (outId != null)
            {
                appId = (int)outId.Value;
                // Added after workerCompleted, so it runs after jamesOptionsSync has bound the
                // lists that loadAppointment selects from; it is a separate handler and runs even
                // when workerCompleted returned early on an error.
                jamesSyncWorker.RunWorkerCompleted += (sender, e) => loadAppointment(appId);
            }
            jamesSyncWorker.RunWorkerAsync();
        }

        private void workerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception from loadJamesData arrives here; the lists may then be partly bound and
            // are left without visibility checks or defaults.
            if (e.Error != null)
            {
                MessageBox.Show("James Service nicht erreichbar - " + e.Error.Message);
                return;
            }
            jamesOptionsSync();
        }

        private void loadAppointment(int id)
        {
            // Fetches one appointment; the status is compared as the string "200", so any other
            // code, including other 2xx codes, ends here with a message.
            JamesResponse  result = RestClient.get("appointment/" + id);
            if (!result.statusCode.Equals("200"))
            {
                MessageBox.Show(Resources.error_services_unreachable + " " + result.statusCode);
                return;
            }

            String content = result.data;
            // The JSON body is mapped onto Appointment and shown by the overload that takes an
            // Appointment.
            Appointment ap = JsonConvert.DeserializeObject<Appointment>(content);
            loadAppointment(ap);
            return;
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread and loads the lists there; each DataSource is assigned
        /// on the pane's thread (setDataSource). jamesOptionsSync runs afterwards in workerCompleted,
        /// so the visibility checks see the loaded lists.
        /// </summary>
        private void loadJamesData(Object sender, DoWorkEventArgs e)
        {
            listTz = new Timezone().getAll();
            setDataSource(comboBoxTimeZone, listTz);
            setDataSource(comboBoxSide, new Site().getAll());
            setDataSource(comboBoxRooms, new Room().getAll());
            setDataSource(checkedListBoxRes, new Ressource().getAll());
            setDataSource(checkedListBoxAttachment, new Document().getAll());
            setDataSource(checkedListBoxGuide, new Guidence().getAll());
            setDataSource(comboBoxChecklist, new Checklist().getAll());
            // Both checklist combos get separate lists from separate calls, so their selections do
            // not share one binding.
            setDataSource(comboBoxChecklistLeave, new Checklist().getAll());
            setDataSource(checkedListBoxGuipContact, new Guidence().getAll());
            setDataSource(comboBoxVisitorCategory, new VisitorCategory().getAll());            
        }

        /// <summary>
        /// Hands a list that the worker loaded to the thread that started the worker, which sets it
        /// as the control's DataSource before workerCompleted runs.
        /// </summary>
        private void setDataSource(ListControl control, Object list)
        {
            jamesSyncWorker.ReportProgress(0, (Action)(() => control.DataSource = list));
        }

        /// <summary>
        /// Hides each label and its list when the service returned nothing for it, then selects the
        /// default time zone and builds the reminder choices.
        /// </summary>
        private void jamesOptionsSync()
        {
            // Items.Count here is the length of the list bound by setDataSource, so an empty
            // service list hides both the label and the control.
            labelSide.Visible = !(comboBoxSide.Items.Count == 0);
            comboBoxSide.Visible = !(comboBoxSide.Items.Count == 0);
            labelRooms.Visible = !(comboBoxRooms.Items.Count == 0);
            comboBoxRooms.Visible = !(comboBoxRooms.Items.Count == 0);
            labelRes.Visible = !(checkedListBoxRes.Items.Count == 0);
            checkedListBoxRes.Visible = !(checkedListBoxRes.Items.Count == 0);
            labelAttachment.Visible = !(checkedListBoxAttachment.Items.Count == 0);
            checkedListBoxAttachment.Visible = !(checkedListBoxAttachment.Items.Count == 0);
            labelGuide.Visible = !(checkedListBoxGuide.Items.Count == 0);
            checkedListBoxGuide.Visible = !(checkedListBoxGuide.Items.Count == 0);
            labelChecklist.Visible = !(comboBoxChecklist.Items.Count == 0);
            comboBoxChecklist.Visible = !(comboBoxChecklist.Items.Count == 0);
            labelChecklistLeave.Visible = !(comboBoxChecklistLeave.Items.Count == 0);
            comboBoxChecklistLeave.Visible = !(comboBoxChecklistLeave.Items.Count == 0);
            labelGuipContact.Visible = !(checkedListBoxGuipContact.Items.Count == 0);
            checkedListBoxGuipContact.Visible = !(checkedListBoxGuipContact.Items.Count == 0);
            labelVisitorCategory.Visible = !(comboBoxVisitorCategory.Items.Count.Equals(0));
            comboBoxVisitorCategory.Visible = !(comboBoxVisitorCategory.Items.Count.Equals(0));

            // A failed default lookup only shows a message; the time zone combo keeps whatever the
            // binding selected.
            JamesResponse tzDefault = RestClient.get("timezone_default");
            if (!tzDefault.statusCode.Equals("200"))
            {
                MessageBox.Show("James Service nicht erreichbar - timezone_default - Statuscode: " + tzDefault.statusCode);
            }
            else
            {
                // The body must be a JSON object with a "name" property; the time zone whose name
                // equals it exactly is selected, and with no match the selection is left as it is.
                String timezoneValue = JObject.Parse(tzDefault.data).GetValue("name").ToString();
                foreach (Timezone tz in listTz)
                {
                    if (tz.name.Equals(timezoneValue))
                    {
                        comboBoxTimeZone.SelectedItem = tz;
                        break;
                    }
                }
            }
            // Eleven entries result: val -1 shown as "keine Erinnerung", then vals 1 to 10 shown
            // as "1" to "10".
            List<Reminder> reminders = new List<Reminder>();
            reminders.Add(new Reminder(-1, "keine Erinnerung"));
            for (int i = 1; i <= 10; i++)
            {
                reminders.Add(new Reminder(i, i.ToString()));
            }
            this.comboBoxReminder.DataSource = reminders;
        }

        /// <summary>
        /// Rebuilds the pane from the whole item on every property change; the changed property's
        /// name is not used.
        /// </summary>
        private void AppOnPropertyChange(string name)
        {
            Dictionary<String, Contact> temp = new Dictionary<String, Contact>();
            editApTitle.Text = appointmentItem.Subject;
            editBegin.Text = Convert.ToString(appointmentItem.Start);
            editEnd.Text = Convert.ToString(appointmentItem.End);
            checkAllDayEvent.Checked = appointmentItem.AllDayEvent;
            // Each recipient's address comes from its display name when that is a plain address,
            // otherwise from GetSMTPAddress, which gives null for unresolved recipients.
            foreach (Recipient recip in appointmentItem.Recipients.Cast<Recipient>().ToList())
            {
                string contactMail = "";
                if (this.IsValidEmail(recip.Name))
                {
                    contactMail = recip.Name;
                }
                else
                {
                    contactMail = this.GetSMTPAddress(recip);
                }
                Contact value = new Contact();
                // A contact already in the dictionary is reused with its edits; only a new address
                // is looked up through Contact.jamesSync. With no address, value stays the empty
                // Contact created above and is not added.
                if (contactMail != null && !contacts.TryGetValue(contactMail, out value))
                {
                    value = Contact.jamesSync(contactMail);
                }
                // A contact with jau_house_ban 1 gets a message with "@@" replaced by its au_name
                // and is removed from the item instead of being listed.
                if (value.jau_house_ban.Equals(1))
                {
                    MessageBox.Show(Resources.info_houseban.Replace("@@", value.au_name));
                    // Removal looks the recipient up by display name in the item's recipients; the
                    // surrounding foreach runs over a copy, so the next recipient is not skipped.
                    appointmentItem.Recipients.Remove(appointmentItem.Recipients[recip.Name].Index);
                }
                else if (value != null && contactMail != null)
                {
                    temp[contactMail] = value;
                }
            }
            // Replacing the dictionary drops contacts whose recipients left the item.
            contacts = temp;
            // Rebinding a fresh list refreshes the list box; the entry at index 0 is drawn with
            // the host suffix by listBoxMails_DrawItem.
            listBoxMails.DataSource = contacts.Values.ToList();
            editLocation.Text = appointmentItem.Location;
            return;
        }

        private Boolean IsValidEmail(String email)
        {
            try
            {
                MailAddress m = new MailAddress(email);
                return m.Address == email;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Copies the contact tab into the selected Contact; it is wired to focus loss and value
        /// changes of the tab's fields and is also called before the selection moves.
        /// </summary>
        private void updateContact(object sender, EventArgs e)
        {            
            Contact cnt = selected;
            if(cnt == null)
            {
                return;
            }
            cnt.au_surname = editName.Text;
            cnt.au_name = editFirstname.Text;
            cnt.au_company = editOrganisation.Text;
            cnt.au_inform_only = checkBoxNotificationOnly.Checked;
            cnt.au_notify_on_checkin = checkBoxCheckin.Checked;
            cnt.au_desc = editDetail.Text;
            cnt.au_desc_intern = editDetailIntern.Text;
            // Category and reminder are overwritten only when something is selected, so a cleared
            // combo keeps the contact's previous value.
            if(comboBoxVisitorCategory.SelectedItem != null)
            {
                cnt.au_type = ((VisitorCategory)comboBoxVisitorCategory.SelectedItem).vt_id;
            }
            if (comboBoxReminder.SelectedValue != null)
            {
                // With no ValueMember set, SelectedValue is the Reminder itself; its val is stored
                // as text, for example "3" or "-1".
                cnt.au_send_reminder = ((Reminder)this.comboBoxReminder.SelectedValue).val.ToString();
            }
            // The guidance ids are rebuilt from the checked items each time, so unchecking removes
            // an id.
            List<long> guipIds = new List<long>();
            foreach (Guidence guip in checkedListBoxGuipContact.CheckedItems)
            {
                guipIds.Add(guip.gui_id);
            }
            cnt.au_guip = guipIds;
        }

        /// <summary>
        /// Returns the recipient's SMTP address read through its PropertyAccessor, null for an
        /// unresolved recipient or when reading the property fails, and throws for a null
        /// recipient.
        /// </summary>
        private string GetSMTPAddress(Recipient recip)
        {
            string result;
            if (recip != null)
            {
                if (!recip.Resolved)
                {
                    return null;
                }
                PropertyAccessor propertyAccessor = recip.PropertyAccessor;
                try
                {
                    // Any exception from reading or converting the property yields null, which
                    // AppOnPropertyChange treats as no address.
                    result = propertyAccessor.GetProperty("http://schemas.microsoft.com/mapi/proptag/0x39FE001E").ToString();
                }
                catch
                {
                    result = null;
                }
            }
            else
            {
                throw new ArgumentNullException();
            }
            return result;
        }

        /// <summary>
        /// Takes the size at load time as the smallest size of the control, its tab control and its
        /// root layout, and lets each grow up to the primary screen's size.
        /// </summary>
        private void AddAppointmentControl_Load(object sender, EventArgs e)
        {
            this.MinimumSize = new System.Drawing.Size(Width, Height);
            this.MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            this.AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            
            this.tabControlAp.MinimumSize = new System.Drawing.Size(Width, Height);
            this.tabControlAp.MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            this.tabControlAp.AutoSize = true;

            this.tableLayoutAppRoot.MinimumSize = new System.Drawing.Size(Width, Height);
            this.tableLayoutAppRoot.MaximumSize = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            this.tableLayoutAppRoot.AutoSize = true;
            this.tableLayoutAppRoot.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        /// <summary>
        /// Builds an Appointment from the pane, sends it to the service with PUT for a known id or
        /// POST for a new one, and only on a 200 response sends and saves the Outlook item.
        /// </summary>
        private void sendToJames(object sender, EventArgs e)
        {
            Appointment item = new Appointment();
            item.ap_all_day_event = checkAllDayEvent.Checked;
            item.ap_title = editApTitle.Text;
            item.ap_begin = editBegin.Text;
            item.ap_end = editEnd.Text;
            if(comboBoxTimeZone.SelectedItem != null)
            {
                item.ap_tz = comboBoxTimeZone.SelectedItem.ToString();
            }
            // The title check comes after the time zone is set but before any other field, so an
            // empty title stops the save without a request.
            if(item.ap_title == "")
            {
                System.Windows.Forms.MessageBox.Show(Resources.error_missing_title);
                return;
            }
            // Unselected combos send 0 for site, site entry, room and both checklists.
            if(comboBoxSide.SelectedItem != null)
            {
                item.ap_site_id = ((Site)comboBoxSide.SelectedItem).site_id;
            } else
            {
                item.ap_site_id = 0;
            }
            if (comboBoxSiteEntry.SelectedItem != null)
            {
                item.ap_se_id = ((SiteEntry)comboBoxSiteEntry.SelectedItem).se_id;
            }
            else
            {
                item.ap_se_id = 0;
            }
            item.ap_place = editLocation.Text;
            if (comboBoxRooms.SelectedItem != null)
            {
                item.ap_room = ((Room)comboBoxRooms.SelectedItem).ro_id;
            }
            else
            {
                item.ap_room = 0;
            }
            // Only checked entries are sent, as lists of their ids.
            foreach (Ressource res in checkedListBoxRes.CheckedItems)
            {
                item.ap_res.Add(res.re_id);
            }
            foreach (Document doc in checkedListBoxAttachment.CheckedItems)
            {
                item.ap_doc.Add(doc.d_id);
            }
            foreach (Guidence guide in checkedListBoxGuide.CheckedItems)
            {
                item.ap_guip.Add(guide.gui_id);
            }
            if (comboBoxChecklist.SelectedItem != null)
            {
                item.ap_checklist = ((Checklist)comboBoxChecklist.SelectedItem).c_id;
            }
            else
            {
                item.ap_checklist = 0;
            }
            if (comboBoxChecklistLeave.SelectedItem != null)
            {
                item.ap_checklist_leave = ((Checklist)comboBoxChecklistLeave.SelectedItem).c_id;
            }
            else
            {
                item.ap_checklist_leave = 0;
            }
            item.ap_soa = checkBoxCheckinNotification.Checked;
            item.ap_detail = textBoxDetail.Text;
            item.ap_detail_int = textBoxDetailIntern.Text;

            // The contacts are the bound objects that updateContact edited, in list box order.
            List<Contact> conts = new List<Contact>();
            foreach (Contact cnt in listBoxMails.Items)
            {
                conts.Add(cnt);
            }
            item.ap_contacts = conts;

            // The user property decides between update and create; after a successful create it
            // exists, so the next save takes the PUT branch.
            ItemProperty outId = appointmentItem.ItemProperties["JamesAppointmentId"];
            if (outId != null)
            {
                item.ap_id = (int)outId.Value;

                String jsonString = JsonConvert.SerializeObject(item);
                JamesResponse uResult = RestClient.put("appointment/" + item.ap_id, jsonString);

                if (!uResult.statusCode.Equals("200"))
                {
                    MessageBox.Show(Resources.error_login_service_failed + uResult.statusCode);
                    return;
                }
            }
            else
            {
                String jsonString = JsonConvert.SerializeObject(item);
                // The login call's response is not read; only the appointment POST's status
                // decides whether to continue.
                RestClient.post("login", "{name:'" + Properties.Settings.Default.james_email + "',pass:'" + Properties.Settings.Default.james_password + "'}");
                JamesResponse postResult = RestClient.post("appointment", jsonString);
                if (!postResult.statusCode.Equals("200"))
                {
                    MessageBox.Show(Resources.error_services_failed + postResult.statusCode);
                    return;
                }
                String content = postResult.data;
                var json = JObject.Parse(content);
                // The id is read from the response's "ap_id" field, e.g. {"ap_id": 42} gives 42,
                // and is kept both in appId and on the item.
                int resId = int.Parse(json.GetValue("ap_id").ToString());
                appId = resId;
                appointmentItem.ItemProperties.Add("JamesAppointmentId", OlUserPropertyType.olInteger,Type.Missing, Type.Missing).Value = resId ;
            }
            // The item is sent first and then saved with the new user property.
            appointmentItem.Send();
            appointmentItem.Save();
        }

        /// <summary>
        /// Shows an appointment fetched from the service; combos and checked lists are matched by
        /// id, and entries the service sent but the lists lack leave the current selection
        /// unchanged.
        /// </summary>
        private void loadAppointment(Appointment ap)
        {
            checkAllDayEvent.Checked = ap.ap_all_day_event;
            editApTitle.Text  = ap.ap_title;
            editBegin.Text    = ap.ap_begin;
            editEnd.Text      = ap.ap_end;
            editLocation.Text = ap.ap_place;
            selectItemByValue(comboBoxTimeZone, ap.ap_tz);
            selectItemById(comboBoxSide, ap.ap_site_id);
            // The site is selected first because its SelectedIndexChanged runs loadSideEntrys,
            // which binds the site entries that this line then searches.
            selectItemById(comboBoxSiteEntry, ap.ap_se_id);
            selectItemById(comboBoxRooms, ap.ap_room);
            selectItemById(comboBoxChecklist, ap.ap_checklist);
            selectItemById(comboBoxChecklistLeave, ap.ap_checklist_leave);
            selectItemsById(checkedListBoxRes, ap.ap_res);
            selectItemsById(checkedListBoxAttachment, ap.ap_doc);
            selectItemsById(checkedListBoxGuide, ap.ap_guip);
            checkBoxCheckinNotification.Checked = ap.ap_soa;
            textBoxDetail.Text = ap.ap_detail;
            textBoxDetailIntern.Text = ap.ap_detail_int;
            // The recipients' contacts are replaced by the service's contacts keyed by au_email;
            // two contacts with the same address make Dictionary.Add throw.
            contacts = new Dictionary<String, Contact>();
            foreach(Contact cnt in ap.ap_contacts)
            {
                cnt.jau_id = cnt.au_jau_id;
                contacts.Add(cnt.au_email, cnt);
            }
            listBoxMails.DataSource = contacts.Values.ToList();
        }

        /// <summary>
        /// Checks every item whose GetId matches one of the ids; it never unchecks, and a null id
        /// list leaves the box unchanged. Items ids 3, 5, 7 with ids [5, 7] check indices 1 and 2.
        /// </summary>
        private void selectItemsById(CheckedListBox checkedListBox, List<long> ap_ids)
        {
            if(ap_ids == null)
            {
                return;
            }
            for (int i = 0; i < checkedListBox.Items.Count; i++)
            {
                IJamesObject temp = (IJamesObject)checkedListBox.Items[i];
                foreach(long ap_id in ap_ids)
                { 
                    if (temp.GetId().Equals(ap_id))
                    {
                        checkedListBox.SetItemCheckState(i, CheckState.Checked);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Selects the first item whose GetId equals the id; with no match the selection stays as
        /// it was. Items must implement IJamesObject or the cast throws.
        /// </summary>
        private void selectItemById(ComboBox comboBox, long id)
        {
            foreach (var item in comboBox.Items)
            {
                IJamesObject temp = (IJamesObject)item;
                if (temp.GetId().Equals(id))
                {
                    comboBox.SelectedItem = item;
                    return;
                }
            }
        }

        /// <summary>
        /// Matches by ToString text; sendToJames stores ap_tz the same way, so a saved time zone is
        /// found again.
        /// </summary>
        private void selectItemByValue(ComboBox comboBox, string val)
        {
            foreach (var item in comboBox.Items)
            {
                String temp = item.ToString();
                if (temp.Equals(val))
                {
                    comboBox.SelectedItem = item;
                    return;
                }
            }
        }

        /// <summary>
        /// Clears every field of the contact tab; contactListChanged calls it with selected set to
        /// null so the events it raises write nothing.
        /// </summary>
        private void resetGUI()
        {
            editName.Text = "";
            editFirstname.Text = "";
            editOrganisation.Text = "";
            editMail.Text = "";
            checkBoxNotificationOnly.Checked = false;
            checkBoxCheckin.Checked = false;
            editDetail.Text = "";
            editDetailIntern.Text = "";
            // A bound list may move to its first entry on the first -1, so -1 is set twice.
            comboBoxVisitorCategory.SelectedIndex = -1;
            comboBoxVisitorCategory.SelectedIndex = -1;
            comboBoxReminder.SelectedIndex = -1;
            comboBoxReminder.SelectedIndex = -1;
            for (int i = 0; i < checkedListBoxGuipContact.Items.Count; i++)
            {
                checkedListBoxGuipContact.SetItemChecked(i, false);
            }
        }

        private void contactListChanged(object sender, EventArgs e)
        {
            // When the index changes, selected still points to the previous contact, so its
            // unsaved edits are stored before the form is reset.
            if(this.selected != null)
            {
                updateContact(selected, EventArgs.Empty);
            }
            // No contact is selected while the form is reset, so the lists' change events, which
            // call updateContact, write nothing.
            selected = null;
            this.resetGUI();
            // SelectedItem is null when the list is empty or nothing is selected, and the reset
            // form is then left empty.
            selected = (Contact)this.listBoxMails.SelectedItem;
            if (selected == null)
            {
                return;
            }
            editName.Text = selected.au_surname;
            editFirstname.Text = selected.au_name;
            editOrganisation.Text = selected.au_company;
            editMail.Text = selected.au_email;
            checkBoxNotificationOnly.Checked = selected.au_inform_only;
            checkBoxCheckin.Checked = selected.au_notify_on_checkin;
            editDetail.Text = selected.au_desc;
            editDetailIntern.Text = selected.au_desc_intern;
            selectItemsById(checkedListBoxGuipContact, selected.au_guip);
            selectItemById(comboBoxVisitorCategory, selected.au_type);
            foreach(var reminder in comboBoxReminder.Items)
            {
                // Reminders are matched by val against au_send_reminder, as updateContact stores
                // val; -1, "keine Erinnerung", is stored as "-1".
                if((reminder as Reminder).val.ToString().Equals(selected.au_send_reminder)){
                    comboBoxReminder.SelectedItem = reminder;
                }
            }
        }

        /// <summary>
        /// Loads the entries of the selected site from the service and binds them to the site entry
        /// combo; it runs synchronously on the pane's thread.
        /// </summary>
        private void loadSideEntrys(object sender, EventArgs e)
        {
            Site selectedSite = (Site)comboBoxSide.SelectedItem;
            if (selectedSite == null)
            {
                return;
            }
            // A failed request shows a message and leaves the previously bound entries in place.
            JamesResponse result = RestClient.get("site_entry/" + selectedSite.site_id);
            if (!result.statusCode.Equals("200"))
            {
                MessageBox.Show(Properties.Resources.error_services_failed +  result.statusCode);
                return;
            }
            String content = result.data;
            // The body must be a JSON array; each element is mapped onto a SiteEntry.
            JArray array = JArray.Parse(content);
            
            List<SiteEntry> entries = new List<SiteEntry>();
            foreach (JToken el in array)
            {
                entries.Add(el.ToObject<SiteEntry>());
            }
            this.comboBoxSiteEntry.DataSource = entries;
        }


        /// <summary>
        /// Asks for confirmation and then deletes the appointment with id appId on the service and
        /// the Outlook item; No leaves both unchanged.
        /// </summary>
        private void deleteAppointment(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(Properties.Resources.dialog_ap_cancel, Properties.Resources.dialog_appointment, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // The Outlook item is deleted only when the service deleted the appointment or does
                // not know it (404).
                JamesResponse result = RestClient.delete("appointment/" + appId);
                if (!result.statusCode.Equals("200") && !result.statusCode.Equals("404"))
                {
                    MessageBox.Show(Properties.Resources.error_services_failed + result.statusCode);
                    return;
                }
                appointmentItem.Delete();
            }
        }

        /// <summary>
        /// Owner-draws each contact: index 0 gets the host suffix, and a selected entry is drawn in
        /// the list's back color over the highlight background.
        /// </summary>
        private void listBoxMails_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index -1 comes when there is no item to draw, and nothing is drawn then.
            if (e.Index.Equals(-1) || e.Index > listBoxMails.Items.Count)
            {
                return;
            }
            e.DrawBackground();
            Font fonttype = null;
            Brush brush = ((e.State & DrawItemState.Selected) == DrawItemState.Selected) ? new SolidBrush(listBoxMails.BackColor) : new SolidBrush(listBoxMails.ForeColor);
            if (e.Index.Equals(0))
            {                
                fonttype = new Font(e.Font, FontStyle.Regular);
                e.Graphics.DrawString(listBoxMails.Items[e.Index].ToString()+ "(" + Resources.host + ")", fonttype, brush, e.Bounds);
            } else
            {                
                fonttype = new Font(e.Font, FontStyle.Regular);
                e.Graphics.DrawString(listBoxMails.Items[e.Index].ToString(), fonttype, brush, e.Bounds);

            }
            // Font and brush are created for each item and disposed here after drawing.
            fonttype.Dispose();
            brush.Dispose();
        }
    }
}
