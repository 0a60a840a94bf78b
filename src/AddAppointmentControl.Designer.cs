namespace JamesLook
{
    partial class AddAppointmentControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddAppointmentControl));
            this.topTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.btnApointmentDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tableLayoutAppRoot = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlAp = new System.Windows.Forms.TabControl();
            this.tabAppointment = new System.Windows.Forms.TabPage();
            this.tableLayoutAppointmantTab = new System.Windows.Forms.TableLayoutPanel();
            this.labelAPTitle = new System.Windows.Forms.Label();
            this.labelDetailIntern = new System.Windows.Forms.Label();
            this.textBoxDetailIntern = new System.Windows.Forms.TextBox();
            this.comboBoxRooms = new System.Windows.Forms.ComboBox();
            this.textBoxDetail = new System.Windows.Forms.TextBox();
            this.comboBoxSiteEntry = new System.Windows.Forms.ComboBox();
            this.labelDetail = new System.Windows.Forms.Label();
            this.labelBegin = new System.Windows.Forms.Label();
            this.checkBoxCheckinNotification = new System.Windows.Forms.CheckBox();
            this.labelChecklistLeave = new System.Windows.Forms.Label();
            this.comboBoxChecklistLeave = new System.Windows.Forms.ComboBox();
            this.editLocation = new System.Windows.Forms.TextBox();
            this.labelChecklist = new System.Windows.Forms.Label();
            this.editBegin = new System.Windows.Forms.TextBox();
            this.comboBoxChecklist = new System.Windows.Forms.ComboBox();
            this.labelEnde = new System.Windows.Forms.Label();
            this.checkAllDayEvent = new System.Windows.Forms.CheckBox();
            this.labelTimeZone = new System.Windows.Forms.Label();
            this.checkedListBoxGuide = new System.Windows.Forms.CheckedListBox();
            this.labelGuide = new System.Windows.Forms.Label();
            this.comboBoxTimeZone = new System.Windows.Forms.ComboBox();
            this.labelSide = new System.Windows.Forms.Label();
            this.checkedListBoxAttachment = new System.Windows.Forms.CheckedListBox();
            this.labelAttachment = new System.Windows.Forms.Label();
            this.comboBoxSide = new System.Windows.Forms.ComboBox();
            this.labelSiteEntry = new System.Windows.Forms.Label();
            this.checkedListBoxRes = new System.Windows.Forms.CheckedListBox();
            this.labelRes = new System.Windows.Forms.Label();
            this.editEnd = new System.Windows.Forms.TextBox();
            this.labelLocation = new System.Windows.Forms.Label();
            this.labelRooms = new System.Windows.Forms.Label();
            this.editApTitle = new System.Windows.Forms.TextBox();
            this.txtApTitle = new System.Windows.Forms.Label();
            this.tabAPContacts = new System.Windows.Forms.TabPage();
            this.tableLayoutContactTab = new System.Windows.Forms.TableLayoutPanel();
            this.labelName = new System.Windows.Forms.Label();
            this.editDetailIntern = new System.Windows.Forms.TextBox();
            this.labelContactDetailIntern = new System.Windows.Forms.Label();
            this.checkedListBoxGuipContact = new System.Windows.Forms.CheckedListBox();
            this.labelContactDetail = new System.Windows.Forms.Label();
            this.editDetail = new System.Windows.Forms.TextBox();
            this.editName = new System.Windows.Forms.TextBox();
            this.labelFirstname = new System.Windows.Forms.Label();
            this.editFirstname = new System.Windows.Forms.TextBox();
            this.labelGuipContact = new System.Windows.Forms.Label();
            this.labelMail = new System.Windows.Forms.Label();
            this.labelReminder = new System.Windows.Forms.Label();
            this.editMail = new System.Windows.Forms.TextBox();
            this.comboBoxReminder = new System.Windows.Forms.ComboBox();
            this.labelVisitorCategory = new System.Windows.Forms.Label();
            this.labelOrganisation = new System.Windows.Forms.Label();
            this.editOrganisation = new System.Windows.Forms.TextBox();
            this.comboBoxVisitorCategory = new System.Windows.Forms.ComboBox();
            this.checkBoxNotificationOnly = new System.Windows.Forms.CheckBox();
            this.checkBoxCheckin = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.listBoxMails = new System.Windows.Forms.ListBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.topTableLayout.SuspendLayout();
            this.tableLayoutAppRoot.SuspendLayout();
            this.tabControlAp.SuspendLayout();
            this.tabAppointment.SuspendLayout();
            this.tableLayoutAppointmantTab.SuspendLayout();
            this.tabAPContacts.SuspendLayout();
            this.tableLayoutContactTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // topTableLayout
            // 
            resources.ApplyResources(this.topTableLayout, "topTableLayout");
            this.topTableLayout.Controls.Add(this.btnApointmentDelete, 0, 0);
            this.topTableLayout.Controls.Add(this.btnSave, 1, 0);
            this.topTableLayout.Name = "topTableLayout";
            // 
            // btnApointmentDelete
            // 
            this.btnApointmentDelete.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.btnApointmentDelete, "btnApointmentDelete");
            this.btnApointmentDelete.FlatAppearance.BorderSize = 0;
            this.btnApointmentDelete.ForeColor = System.Drawing.Color.AntiqueWhite;
            this.btnApointmentDelete.Name = "btnApointmentDelete";
            this.btnApointmentDelete.UseVisualStyleBackColor = false;
            this.btnApointmentDelete.Click += new System.EventHandler(this.deleteAppointment);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(182)))), ((int)(((byte)(0)))));
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.sendToJames);
            // 
            // tableLayoutAppRoot
            // 
            resources.ApplyResources(this.tableLayoutAppRoot, "tableLayoutAppRoot");
            this.tableLayoutAppRoot.Controls.Add(this.tabControlAp);
            this.tableLayoutAppRoot.Controls.Add(this.topTableLayout, 0, 0);
            this.tableLayoutAppRoot.Name = "tableLayoutAppRoot";
            // 
            // tabControlAp
            // 
            this.tabControlAp.Controls.Add(this.tabAppointment);
            this.tabControlAp.Controls.Add(this.tabAPContacts);
            resources.ApplyResources(this.tabControlAp, "tabControlAp");
            this.tabControlAp.Name = "tabControlAp";
            this.tabControlAp.SelectedIndex = 0;
            // 
            // tabAppointment
            // 
            resources.ApplyResources(this.tabAppointment, "tabAppointment");
            this.tabAppointment.Controls.Add(this.tableLayoutAppointmantTab);
            this.tabAppointment.Controls.Add(this.txtApTitle);
            this.tabAppointment.Name = "tabAppointment";
            this.tabAppointment.UseVisualStyleBackColor = true;
            // 
            // tableLayoutAppointmantTab
            // 
            resources.ApplyResources(this.tableLayoutAppointmantTab, "tableLayoutAppointmantTab");
            this.tableLayoutAppointmantTab.Controls.Add(this.labelAPTitle, 0, 0);
            this.tableLayoutAppointmantTab.Controls.Add(this.labelDetailIntern, 0, 16);
            this.tableLayoutAppointmantTab.Controls.Add(this.textBoxDetailIntern, 1, 16);
            this.tableLayoutAppointmantTab.Controls.Add(this.comboBoxRooms, 1, 8);
            this.tableLayoutAppointmantTab.Controls.Add(this.textBoxDetail, 1, 15);
            this.tableLayoutAppointmantTab.Controls.Add(this.comboBoxSiteEntry, 1, 6);
            this.tableLayoutAppointmantTab.Controls.Add(this.labelDetail, 0, 15);
            this.tableLayoutAppointmantTab.Controls.Add(this.labelBegin, 0, 1);
            this.tableLayoutAppointmantTab.Controls.Add(this.checkBoxCheckinNotification, 1, 14);
            this.tableLayoutAppointmantTab.Controls.Add(this.labelChecklistLeave, 0, 13);
            this.tableLayoutAppointmantTab.Controls.Add(this.comboBoxChecklistLeave, 1, 13);
            this.tableLayoutAppointmantTab.Controls.Add(this.editLocation, 1, 7);
            this.tableLayoutAppointmantTab.Controls.Add(this.labelChecklist, 0, 12);
            this.tableLayoutAppointmantTab.Controls.Add(this.editBegin, 1, 1);
            this.tableLayoutAppointmantTab.Controls.Add(this.comboBoxChecklist, 1, 12);
            this.tableLayoutAppointmantTab.Controls.Add(this.labelEnde, 0, 2);
            this.tableLayoutAppointmantTab.Controls.Add(this.checkAllDayEvent, 1, 3);
            this.tableLayoutAppointmantTab.Controls.Add(this.labelTimeZone, 0, 4);
            this.tableLayoutAppointmantTab.Controls.Add(this.checkedListBoxGuide, 1, 11);
            this.tableLayoutAppointmantTab.Controls.Add(this.labelGuide, 0, 11);
            this.tableLayoutAppointmantTab.Controls.Add(this.comboBoxTimeZone, 1, 4);
            this.tableLayoutAppointmantTab.Controls.Add(this.labelSide, 0, 5);
            this.tableLayoutAppointmantTab.Controls.Add(this.checkedListBoxAttachment, 1, 10);
            this.tableLayoutAppointmantTab.Controls.Add(this.labelAttachment, 0, 10);
            this.tableLayoutAppointmantTab.Controls.Add(this.comboBoxSide, 1, 5);
            this.tableLayoutAppointmantTab.Controls.Add(this.labelSiteEntry, 0, 6);
            this.tableLayoutAppointmantTab.Controls.Add(this.checkedListBoxRes, 1, 9);
            this.tableLayoutAppointmantTab.Controls.Add(this.labelRes, 0, 9);
            this.tableLayoutAppointmantTab.Controls.Add(this.editEnd, 1, 2);
            this.tableLayoutAppointmantTab.Controls.Add(this.labelLocation, 0, 7);
            this.tableLayoutAppointmantTab.Controls.Add(this.labelRooms, 0, 8);
            this.tableLayoutAppointmantTab.Controls.Add(this.editApTitle, 1, 0);
            this.tableLayoutAppointmantTab.Name = "tableLayoutAppointmantTab";
            // 
            // labelAPTitle
            // 
            resources.ApplyResources(this.labelAPTitle, "labelAPTitle");
            this.labelAPTitle.Name = "labelAPTitle";
            // 
            // labelDetailIntern
            // 
            resources.ApplyResources(this.labelDetailIntern, "labelDetailIntern");
            this.labelDetailIntern.Name = "labelDetailIntern";
            // 
            // textBoxDetailIntern
            // 
            resources.ApplyResources(this.textBoxDetailIntern, "textBoxDetailIntern");
            this.textBoxDetailIntern.Name = "textBoxDetailIntern";
            // 
            // comboBoxRooms
            // 
            this.comboBoxRooms.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxRooms, "comboBoxRooms");
            this.comboBoxRooms.Name = "comboBoxRooms";
            // 
            // textBoxDetail
            // 
            resources.ApplyResources(this.textBoxDetail, "textBoxDetail");
            this.textBoxDetail.Name = "textBoxDetail";
            // 
            // comboBoxSiteEntry
            // 
            this.comboBoxSiteEntry.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxSiteEntry, "comboBoxSiteEntry");
            this.comboBoxSiteEntry.Name = "comboBoxSiteEntry";
            // 
            // labelDetail
            // 
            resources.ApplyResources(this.labelDetail, "labelDetail");
            this.labelDetail.Name = "labelDetail";
            // 
            // labelBegin
            // 
            resources.ApplyResources(this.labelBegin, "labelBegin");
            this.labelBegin.Name = "labelBegin";
            // 
            // checkBoxCheckinNotification
            // 
            resources.ApplyResources(this.checkBoxCheckinNotification, "checkBoxCheckinNotification");
            this.checkBoxCheckinNotification.Name = "checkBoxCheckinNotification";
            this.checkBoxCheckinNotification.UseVisualStyleBackColor = true;
            // 
            // labelChecklistLeave
            // 
            resources.ApplyResources(this.labelChecklistLeave, "labelChecklistLeave");
            this.labelChecklistLeave.Name = "labelChecklistLeave";
            // 
            // comboBoxChecklistLeave
            // 
            this.comboBoxChecklistLeave.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxChecklistLeave, "comboBoxChecklistLeave");
            this.comboBoxChecklistLeave.Name = "comboBoxChecklistLeave";
            // 
            // editLocation
            // 
            resources.ApplyResources(this.editLocation, "editLocation");
            this.editLocation.Name = "editLocation";
            // 
            // labelChecklist
            // 
            resources.ApplyResources(this.labelChecklist, "labelChecklist");
            this.labelChecklist.Name = "labelChecklist";
            // 
            // editBegin
            // 
            resources.ApplyResources(this.editBegin, "editBegin");
            this.editBegin.Name = "editBegin";
            this.editBegin.ReadOnly = true;
            // 
            // comboBoxChecklist
            // 
            this.comboBoxChecklist.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxChecklist, "comboBoxChecklist");
            this.comboBoxChecklist.Name = "comboBoxChecklist";
            // 
            // labelEnde
            // 
            resources.ApplyResources(this.labelEnde, "labelEnde");
            this.labelEnde.Name = "labelEnde";
            // 
            // checkAllDayEvent
            // 
            resources.ApplyResources(this.checkAllDayEvent, "checkAllDayEvent");
            this.checkAllDayEvent.Name = "checkAllDayEvent";
            this.checkAllDayEvent.UseVisualStyleBackColor = true;
            // 
            // labelTimeZone
            // 
            resources.ApplyResources(this.labelTimeZone, "labelTimeZone");
            this.labelTimeZone.Name = "labelTimeZone";
            // 
            // checkedListBoxGuide
            // 
            this.checkedListBoxGuide.FormattingEnabled = true;
            resources.ApplyResources(this.checkedListBoxGuide, "checkedListBoxGuide");
            this.checkedListBoxGuide.Name = "checkedListBoxGuide";
            // 
            // labelGuide
            // 
            resources.ApplyResources(this.labelGuide, "labelGuide");
            this.labelGuide.Name = "labelGuide";
            // 
            // comboBoxTimeZone
            // 
            this.comboBoxTimeZone.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxTimeZone, "comboBoxTimeZone");
            this.comboBoxTimeZone.Name = "comboBoxTimeZone";
            // 
            // labelSide
            // 
            resources.ApplyResources(this.labelSide, "labelSide");
            this.labelSide.Name = "labelSide";
            // 
            // checkedListBoxAttachment
            // 
            this.checkedListBoxAttachment.FormattingEnabled = true;
            resources.ApplyResources(this.checkedListBoxAttachment, "checkedListBoxAttachment");
            this.checkedListBoxAttachment.Name = "checkedListBoxAttachment";
            // 
            // labelAttachment
            // 
            resources.ApplyResources(this.labelAttachment, "labelAttachment");
            this.labelAttachment.Name = "labelAttachment";
            // 
            // comboBoxSide
            // 
            this.comboBoxSide.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxSide, "comboBoxSide");
            this.comboBoxSide.Name = "comboBoxSide";
            this.comboBoxSide.SelectedIndexChanged += new System.EventHandler(this.loadSideEntrys);
            // 
            // labelSiteEntry
            // 
            resources.ApplyResources(this.labelSiteEntry, "labelSiteEntry");
            this.labelSiteEntry.Name = "labelSiteEntry";
            // 
            // checkedListBoxRes
            // 
            this.checkedListBoxRes.FormattingEnabled = true;
            resources.ApplyResources(this.checkedListBoxRes, "checkedListBoxRes");
            this.checkedListBoxRes.Name = "checkedListBoxRes";
            // 
            // labelRes
            // 
            resources.ApplyResources(this.labelRes, "labelRes");
            this.labelRes.Name = "labelRes";
            // 
            // editEnd
            // 
            resources.ApplyResources(this.editEnd, "editEnd");
            this.editEnd.Name = "editEnd";
            this.editEnd.ReadOnly = true;
            // 
            // labelLocation
            // 
            resources.ApplyResources(this.labelLocation, "labelLocation");
            this.labelLocation.Name = "labelLocation";
            // 
            // labelRooms
            // 
            resources.ApplyResources(this.labelRooms, "labelRooms");
            this.labelRooms.Name = "labelRooms";
            // 
            // editApTitle
            // 
            resources.ApplyResources(this.editApTitle, "editApTitle");
            this.editApTitle.Name = "editApTitle";
            this.editApTitle.ReadOnly = true;
            // 
            // txtApTitle
            // 
            resources.ApplyResources(this.txtApTitle, "txtApTitle");
            this.txtApTitle.Name = "txtApTitle";
            // 
            // tabAPContacts
            // 
            resources.ApplyResources(this.tabAPContacts, "tabAPContacts");
            this.tabAPContacts.Controls.Add(this.tableLayoutContactTab);
            this.tabAPContacts.Controls.Add(this.label5);
            this.tabAPContacts.Controls.Add(this.listBoxMails);
            this.tabAPContacts.Name = "tabAPContacts";
            this.tabAPContacts.UseVisualStyleBackColor = true;
            // 
            // tableLayoutContactTab
            // 
            resources.ApplyResources(this.tableLayoutContactTab, "tableLayoutContactTab");
            this.tableLayoutContactTab.Controls.Add(this.labelName, 0, 0);
            this.tableLayoutContactTab.Controls.Add(this.editDetailIntern, 1, 10);
            this.tableLayoutContactTab.Controls.Add(this.labelContactDetailIntern, 0, 10);
            this.tableLayoutContactTab.Controls.Add(this.checkedListBoxGuipContact, 1, 8);
            this.tableLayoutContactTab.Controls.Add(this.labelContactDetail, 0, 9);
            this.tableLayoutContactTab.Controls.Add(this.editDetail, 1, 9);
            this.tableLayoutContactTab.Controls.Add(this.editName, 1, 0);
            this.tableLayoutContactTab.Controls.Add(this.labelFirstname, 0, 1);
            this.tableLayoutContactTab.Controls.Add(this.editFirstname, 1, 1);
            this.tableLayoutContactTab.Controls.Add(this.labelGuipContact, 0, 8);
            this.tableLayoutContactTab.Controls.Add(this.labelMail, 0, 2);
            this.tableLayoutContactTab.Controls.Add(this.labelReminder, 0, 7);
            this.tableLayoutContactTab.Controls.Add(this.editMail, 1, 2);
            this.tableLayoutContactTab.Controls.Add(this.comboBoxReminder, 1, 7);
            this.tableLayoutContactTab.Controls.Add(this.labelVisitorCategory, 0, 6);
            this.tableLayoutContactTab.Controls.Add(this.labelOrganisation, 0, 3);
            this.tableLayoutContactTab.Controls.Add(this.editOrganisation, 1, 3);
            this.tableLayoutContactTab.Controls.Add(this.comboBoxVisitorCategory, 1, 6);
            this.tableLayoutContactTab.Controls.Add(this.checkBoxNotificationOnly, 1, 4);
            this.tableLayoutContactTab.Controls.Add(this.checkBoxCheckin, 1, 5);
            this.tableLayoutContactTab.Name = "tableLayoutContactTab";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // editDetailIntern
            // 
            resources.ApplyResources(this.editDetailIntern, "editDetailIntern");
            this.editDetailIntern.Name = "editDetailIntern";
            this.editDetailIntern.LostFocus += new System.EventHandler(this.updateContact);
            // 
            // labelContactDetailIntern
            // 
            resources.ApplyResources(this.labelContactDetailIntern, "labelContactDetailIntern");
            this.labelContactDetailIntern.Name = "labelContactDetailIntern";
            // 
            // checkedListBoxGuipContact
            // 
            this.checkedListBoxGuipContact.FormattingEnabled = true;
            resources.ApplyResources(this.checkedListBoxGuipContact, "checkedListBoxGuipContact");
            this.checkedListBoxGuipContact.Name = "checkedListBoxGuipContact";
            this.checkedListBoxGuipContact.SelectedValueChanged += new System.EventHandler(this.updateContact);
            // 
            // labelContactDetail
            // 
            resources.ApplyResources(this.labelContactDetail, "labelContactDetail");
            this.labelContactDetail.Name = "labelContactDetail";
            // 
            // editDetail
            // 
            resources.ApplyResources(this.editDetail, "editDetail");
            this.editDetail.Name = "editDetail";
            this.editDetail.LostFocus += new System.EventHandler(this.updateContact);
            // 
            // editName
            // 
            resources.ApplyResources(this.editName, "editName");
            this.editName.Name = "editName";
            // 
            // labelFirstname
            // 
            resources.ApplyResources(this.labelFirstname, "labelFirstname");
            this.labelFirstname.Name = "labelFirstname";
            // 
            // editFirstname
            // 
            resources.ApplyResources(this.editFirstname, "editFirstname");
            this.editFirstname.Name = "editFirstname";
            this.editFirstname.LostFocus += new System.EventHandler(this.updateContact);
            // 
            // labelGuipContact
            // 
            resources.ApplyResources(this.labelGuipContact, "labelGuipContact");
            this.labelGuipContact.Name = "labelGuipContact";
            // 
            // labelMail
            // 
            resources.ApplyResources(this.labelMail, "labelMail");
            this.labelMail.Name = "labelMail";
            // 
            // labelReminder
            // 
            resources.ApplyResources(this.labelReminder, "labelReminder");
            this.labelReminder.Name = "labelReminder";
            // 
            // editMail
            // 
            resources.ApplyResources(this.editMail, "editMail");
            this.editMail.Name = "editMail";
            this.editMail.ReadOnly = true;
            // 
            // comboBoxReminder
            // 
            this.comboBoxReminder.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxReminder, "comboBoxReminder");
            this.comboBoxReminder.Name = "comboBoxReminder";
            this.comboBoxReminder.SelectedValueChanged += new System.EventHandler(this.updateContact);
            // 
            // labelVisitorCategory
            // 
            resources.ApplyResources(this.labelVisitorCategory, "labelVisitorCategory");
            this.labelVisitorCategory.Name = "labelVisitorCategory";
            // 
            // labelOrganisation
            // 
            resources.ApplyResources(this.labelOrganisation, "labelOrganisation");
            this.labelOrganisation.Name = "labelOrganisation";
            // 
            // editOrganisation
            // 
            resources.ApplyResources(this.editOrganisation, "editOrganisation");
            this.editOrganisation.Name = "editOrganisation";
            this.editOrganisation.LostFocus += new System.EventHandler(this.updateContact);
            // 
            // comboBoxVisitorCategory
            // 
            this.comboBoxVisitorCategory.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxVisitorCategory, "comboBoxVisitorCategory");
            this.comboBoxVisitorCategory.Name = "comboBoxVisitorCategory";
            this.comboBoxVisitorCategory.SelectedValueChanged += new System.EventHandler(this.updateContact);
            // 
            // checkBoxNotificationOnly
            // 
            resources.ApplyResources(this.checkBoxNotificationOnly, "checkBoxNotificationOnly");
            this.checkBoxNotificationOnly.Name = "checkBoxNotificationOnly";
            this.checkBoxNotificationOnly.UseVisualStyleBackColor = true;
            this.checkBoxNotificationOnly.LostFocus += new System.EventHandler(this.updateContact);
            // 
            // checkBoxCheckin
            // 
            resources.ApplyResources(this.checkBoxCheckin, "checkBoxCheckin");
            this.checkBoxCheckin.Name = "checkBoxCheckin";
            this.checkBoxCheckin.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // listBoxMails
            // 
            this.listBoxMails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBoxMails.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxMails.ForeColor = System.Drawing.SystemColors.WindowText;
            this.listBoxMails.FormattingEnabled = true;
            resources.ApplyResources(this.listBoxMails, "listBoxMails");
            this.listBoxMails.Name = "listBoxMails";
            this.listBoxMails.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxMails_DrawItem);
            this.listBoxMails.SelectedIndexChanged += new System.EventHandler(this.contactListChanged);
            // 
            // AddAppointmentControl
            // 
            this.Controls.Add(this.tableLayoutAppRoot);
            resources.ApplyResources(this, "$this");
            this.Name = "AddAppointmentControl";
            this.Load += new System.EventHandler(this.AddAppointmentControl_Load);
            this.topTableLayout.ResumeLayout(false);
            this.tableLayoutAppRoot.ResumeLayout(false);
            this.tabControlAp.ResumeLayout(false);
            this.tabAppointment.ResumeLayout(false);
            this.tabAppointment.PerformLayout();
            this.tableLayoutAppointmantTab.ResumeLayout(false);
            this.tableLayoutAppointmantTab.PerformLayout();
            this.tabAPContacts.ResumeLayout(false);
            this.tabAPContacts.PerformLayout();
            this.tableLayoutContactTab.ResumeLayout(false);
            this.tableLayoutContactTab.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TableLayoutPanel topTableLayout;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAppRoot;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.TabControl tabControlAp;
        private System.Windows.Forms.TabPage tabAppointment;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAppointmantTab;
        private System.Windows.Forms.Label labelAPTitle;
        private System.Windows.Forms.Label labelBegin;
        private System.Windows.Forms.Label labelEnde;
        private System.Windows.Forms.Label labelTimeZone;
        private System.Windows.Forms.Label labelSide;
        private System.Windows.Forms.Label labelSiteEntry;
        private System.Windows.Forms.Label labelDetailIntern;
        private System.Windows.Forms.Label labelDetail;
        private System.Windows.Forms.Label labelChecklistLeave;
        private System.Windows.Forms.Label labelChecklist;
        private System.Windows.Forms.Label labelGuide;
        private System.Windows.Forms.Label labelAttachment;
        private System.Windows.Forms.Label labelRes;
        private System.Windows.Forms.Label txtApTitle;
        private System.Windows.Forms.Label labelRooms;
        private System.Windows.Forms.Label labelLocation;
        private System.Windows.Forms.TabPage tabAPContacts;
        private System.Windows.Forms.CheckedListBox checkedListBoxGuipContact;
        private System.Windows.Forms.Label labelContactDetailIntern;
        private System.Windows.Forms.Label labelContactDetail;
        private System.Windows.Forms.Label labelGuipContact;
        private System.Windows.Forms.Label labelReminder;
        private System.Windows.Forms.Label labelVisitorCategory;
        private System.Windows.Forms.TextBox editDetailIntern;
        private System.Windows.Forms.TextBox editDetail;
        private System.Windows.Forms.TextBox editOrganisation;
        private System.Windows.Forms.TextBox editMail;
        private System.Windows.Forms.TextBox editFirstname;
        private System.Windows.Forms.TextBox editName;
        private System.Windows.Forms.ComboBox comboBoxReminder;
        private System.Windows.Forms.ComboBox comboBoxVisitorCategory;
        private System.Windows.Forms.CheckBox checkBoxCheckin;
        private System.Windows.Forms.CheckBox checkBoxNotificationOnly;
        private System.Windows.Forms.Label labelOrganisation;
        private System.Windows.Forms.Label labelMail;
        private System.Windows.Forms.Label labelFirstname;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListBox listBoxMails;
        private System.Windows.Forms.TableLayoutPanel tableLayoutContactTab;
        private System.Windows.Forms.Button btnApointmentDelete;
        private System.Windows.Forms.TextBox textBoxDetailIntern;
        private System.Windows.Forms.ComboBox comboBoxRooms;
        private System.Windows.Forms.TextBox textBoxDetail;
        private System.Windows.Forms.ComboBox comboBoxSiteEntry;
        private System.Windows.Forms.CheckBox checkBoxCheckinNotification;
        private System.Windows.Forms.ComboBox comboBoxChecklistLeave;
        private System.Windows.Forms.TextBox editLocation;
        private System.Windows.Forms.TextBox editBegin;
        private System.Windows.Forms.ComboBox comboBoxChecklist;
        private System.Windows.Forms.CheckBox checkAllDayEvent;
        private System.Windows.Forms.CheckedListBox checkedListBoxGuide;
        private System.Windows.Forms.ComboBox comboBoxTimeZone;
        private System.Windows.Forms.CheckedListBox checkedListBoxAttachment;
        private System.Windows.Forms.ComboBox comboBoxSide;
        private System.Windows.Forms.CheckedListBox checkedListBoxRes;
        private System.Windows.Forms.TextBox editEnd;
        private System.Windows.Forms.TextBox editApTitle;
    }
}
