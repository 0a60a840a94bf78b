// Stand-in for Outlook's calendar window.
namespace Outlook
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Outlook;
    using Microsoft.Office.Tools.Outlook;

    /// <summary>
    /// Keeps the calendar in memory only, listing an item once its Save raises Saved and dropping
    /// it on Deleted; unlike Outlook, nothing is stored, so every appointment is gone when the
    /// program ends.
    /// </summary>
    public class MainWindow : Form
    {
        private readonly Microsoft.Office.Interop.Outlook.Application outlook;
        private readonly OutlookAddInBase addIn;
        private readonly List<AppointmentItem> calendar = new List<AppointmentItem>();
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill };

        public MainWindow(Microsoft.Office.Interop.Outlook.Application outlook, OutlookAddInBase addIn)
        {
            this.outlook = outlook;
            this.addIn = addIn;
            Text = "Outlook (Stand-in) - Kalender";
            Size = new Size(520, 400);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            buttons.Controls.Add(Button("Neuer Termin", () => Open(new AppointmentItem())));
            buttons.Controls.Add(Button("Öffnen", OpenSelected));
            buttons.Controls.Add(Button("Optionen", () => new OptionsDialog(outlook).ShowDialog(this)));
            list.DoubleClick += (sender, e) => OpenSelected();
            Controls.Add(list);
            Controls.Add(buttons);
        }

        private static Button Button(string text, System.Action click)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += (sender, e) => click();
            return button;
        }

        private void OpenSelected()
        {
            if (list.SelectedIndex >= 0)
            {
                Open(calendar[list.SelectedIndex]);
            }
        }

        /// <summary>
        /// Save() keeps the item in the calendar, Delete() takes it out.
        /// </summary>
        private void Open(AppointmentItem item)
        {
            if (!calendar.Contains(item))
            {
                item.Saved += () => { if (!calendar.Contains(item)) calendar.Add(item); Refill(); };
                item.Deleted += () => { calendar.Remove(item); Refill(); };
            }
            new InspectorWindow(outlook, addIn, item).Show(this);
        }

        private void Refill()
        {
            list.Items.Clear();
            foreach (AppointmentItem item in calendar)
            {
                list.Items.Add(item.Start.ToString("g") + "  " + item.Subject);
            }
        }
    }
}
