/*
 * Provides an Outlook options page that edits the jamesurl, james_email, james_password, ad_auth
 * and rightToLeft settings. The constructor fills the controls from the settings, and the Load
 * handler fetches the page site that Outlook provides. Each later edit marks the page dirty and
 * calls OnStatusChange on that site so that Outlook rereads Dirty. Outlook then calls Apply, which
 * copies the controls back into the settings and saves them.
 */
namespace JamesLook.gui
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Outlook;

    [ComVisible(true)]
    public class OptionControl : UserControl, PropertyPage
    {
        /// <summary>
        /// Stays null until Load runs. Because of this, the TextChanged and CheckedChanged events
        /// raised while the constructor fills the fields do not mark the page dirty.
        /// </summary>
        private PropertyPageSite ppSite;
        public bool isDirty;

        /// <summary>
        ///      The Constructor for OptionControl.cs
        /// </summary>
        public OptionControl()
        {
            // The layout direction is read only here, and Apply stores the check box without
            // changing it, so a new choice shows the next time the page is built.
            if (JamesLook.Properties.Settings.Default.rightToLeft == true)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            } else
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            }

            this.InitializeComponent();

            this.SuspendLayout();
            this.Name = "MyOptionPage";

            this.Load += new EventHandler(this.MyOptionPage_Load);

            this.ResumeLayout();

            this.editJamesURL.Text = JamesLook.Properties.Settings.Default.jamesurl;
            this.checkAdAuth.Checked = JamesLook.Properties.Settings.Default.ad_auth;
            this.editMail.Text = JamesLook.Properties.Settings.Default.james_email;
            this.editPassword.Text = JamesLook.Properties.Settings.Default.james_password;
            this.rightToLeft.Checked = JamesLook.Properties.Settings.Default.rightToLeft;
        }

        private void MyOptionPage_Load(object sender, EventArgs e)
        {
            string formsPath = Regex.Replace(Regex.Replace(typeof(object).Assembly.CodeBase, "mscorlib.dll", "System.Windows.Forms.dll"), "file:///", "");
            string formsAssembly = AssemblyName.GetAssemblyName(formsPath).FullName;
            Type t = Type.GetType(Assembly.CreateQualifiedName(formsAssembly, "System.Windows.Forms.UnsafeNativeMethods"));
            Type oleObjectType = t.GetNestedType("IOleObject");
            // Calls the internal WinForms IOleObject.GetClientSite on this control through
            // reflection. The client site it returns is the host's PropertyPageSite.
            object clientSite = oleObjectType.GetMethod("GetClientSite").Invoke(this, null);
            ppSite = (PropertyPageSite)clientSite;
        }

        /// PropertyPage.GetPageInfo interface
        void PropertyPage.GetPageInfo(ref string HelpFile, ref int HelpContext)
        {
        }

        /// PropertyPage.Apply interface
        void PropertyPage.Apply()
        {
            JamesLook.Properties.Settings.Default.jamesurl = this.editJamesURL.Text;
            JamesLook.Properties.Settings.Default.james_email = this.editMail.Text;
            JamesLook.Properties.Settings.Default.james_password = this.editPassword.Text;
            JamesLook.Properties.Settings.Default.ad_auth = this.checkAdAuth.Checked;
            JamesLook.Properties.Settings.Default.rightToLeft = this.rightToLeft.Checked;

            // Save writes the changed values to the user settings store so that they remain after
            // Outlook restarts.
            JamesLook.Properties.Settings.Default.Save();
        }

        /// PropertyPage.Dirty property
        bool PropertyPage.Dirty
        {
            get
            {
                return isDirty;
            }
        }

        /// <summary>
        /// All three text boxes and both check boxes share this handler. Whenever ad_auth is
        /// checked, the mail and password boxes are disabled, and this also happens while the
        /// constructor sets that check box.
        /// </summary>
        private void textChanged(object sender, EventArgs e)
        {
            this.editMail.Enabled = !this.checkAdAuth.Checked;
            this.editPassword.Enabled = !this.checkAdAuth.Checked;

            if (ppSite != null)
            {
                isDirty = true;
                ppSite.OnStatusChange();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control takes its text, position and size from the resource entries under its own
        /// name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionControl));
            this.editJamesURL = new System.Windows.Forms.TextBox();
            this.labelJamesURL = new System.Windows.Forms.Label();
            this.editMail = new System.Windows.Forms.TextBox();
            this.editPassword = new System.Windows.Forms.TextBox();
            this.labelJamesMail = new System.Windows.Forms.Label();
            this.labelJamesPassword = new System.Windows.Forms.Label();
            this.checkAdAuth = new System.Windows.Forms.CheckBox();
            this.rightToLeft = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // editJamesURL
            // 
            resources.ApplyResources(this.editJamesURL, "editJamesURL");
            this.editJamesURL.Name = "editJamesURL";
            this.editJamesURL.TextChanged += new System.EventHandler(this.textChanged);
            // 
            // labelJamesURL
            // 
            resources.ApplyResources(this.labelJamesURL, "labelJamesURL");
            this.labelJamesURL.Name = "labelJamesURL";
            // 
            // editMail
            // 
            resources.ApplyResources(this.editMail, "editMail");
            this.editMail.Name = "editMail";
            this.editMail.TextChanged += new System.EventHandler(this.textChanged);
            // 
            // editPassword
            // 
            resources.ApplyResources(this.editPassword, "editPassword");
            this.editPassword.Name = "editPassword";
            this.editPassword.TextChanged += new System.EventHandler(this.textChanged);
            // 
            // labelJamesMail
            // 
            resources.ApplyResources(this.labelJamesMail, "labelJamesMail");
            this.labelJamesMail.Name = "labelJamesMail";
            // 
            // labelJamesPassword
            // 
            resources.ApplyResources(this.labelJamesPassword, "labelJamesPassword");
            this.labelJamesPassword.Name = "labelJamesPassword";
            // 
            // checkAdAuth
            // 
            resources.ApplyResources(this.checkAdAuth, "checkAdAuth");
            this.checkAdAuth.Name = "checkAdAuth";
            this.checkAdAuth.UseVisualStyleBackColor = true;
            this.checkAdAuth.CheckedChanged += new System.EventHandler(this.textChanged);
            // 
            // rightToLeft
            // 
            resources.ApplyResources(this.rightToLeft, "rightToLeft");
            this.rightToLeft.Name = "rightToLeft";
            this.rightToLeft.UseVisualStyleBackColor = true;
            this.rightToLeft.CheckedChanged += new System.EventHandler(this.textChanged);
            this.rightToLeft.TextChanged += new System.EventHandler(this.textChanged);
            // 
            // OptionControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rightToLeft);
            this.Controls.Add(this.checkAdAuth);
            this.Controls.Add(this.labelJamesPassword);
            this.Controls.Add(this.labelJamesMail);
            this.Controls.Add(this.editPassword);
            this.Controls.Add(this.editMail);
            this.Controls.Add(this.labelJamesURL);
            this.Controls.Add(this.editJamesURL);
            this.Name = "OptionControl";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TextBox editJamesURL;
        private TextBox editMail;
        private TextBox editPassword;
        private Label labelJamesURL;
        private Label labelJamesMail;
        private Label labelJamesPassword;
        private CheckBox checkAdAuth;
        private CheckBox rightToLeft;
        private IContainer components;
    }
}
