// Stand-in for Outlook's options dialog: a tab for each page that add-ins add. No OLE site can be
// given to a page here, so OK applies every page without waiting for its Dirty flag.
namespace Outlook
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Outlook;

    public class OptionsDialog : Form
    {
        public OptionsDialog(Microsoft.Office.Interop.Outlook.Application outlook)
        {
            Text = "Optionen";
            Size = new Size(560, 400);
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            List<PropertyPage> pages = new List<PropertyPage>();
            foreach (KeyValuePair<string, object> page in outlook.CollectOptionsPages().Pages)
            {
                TabPage tab = new TabPage(page.Key);
                Control control = (Control)page.Value;
                control.Dock = DockStyle.Fill;
                tab.Controls.Add(control);
                tabs.TabPages.Add(tab);
                pages.Add((PropertyPage)page.Value);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            Button cancel = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            ok.Click += (sender, e) => pages.ForEach(p => p.Apply());
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(tabs);
            Controls.Add(buttons);
        }
    }
}
