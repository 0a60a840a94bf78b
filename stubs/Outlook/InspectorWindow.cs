// Stand-in for Outlook's appointment window: the item's own fields, and the task panes that add-ins
// add for this inspector docked at its right.
namespace Outlook
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Outlook;
    using Microsoft.Office.Tools;
    using Microsoft.Office.Tools.Outlook;

    /// <summary>
    /// Shows the item's fields and docks the task panes once, while it is being built: only panes
    /// already added for the inspector created here appear, and a pane added later is never shown,
    /// unlike Outlook, where a pane added for an open inspector appears once it is made visible.
    /// </summary>
    public class InspectorWindow : Form
    {
        private readonly TableLayoutPanel fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };

        /// <summary>
        /// Each edit sets the item's property, which raises its PropertyChange; the recipients are
        /// taken when their box is left.
        /// </summary>
        public InspectorWindow(Microsoft.Office.Interop.Outlook.Application outlook, OutlookAddInBase addIn, AppointmentItem item)
        {
            Text = "Termin - " + item.Subject;
            Size = new Size(1100, 760);
            TextBox subject = Field("Betreff", new TextBox { Text = item.Subject });
            TextBox location = Field("Ort", new TextBox { Text = item.Location });
            DateTimePicker start = Field("Beginn", Picker(item.Start));
            DateTimePicker end = Field("Ende", Picker(item.End));
            CheckBox allDay = Field("Ganztägig", new CheckBox { Checked = item.AllDayEvent });
            TextBox recipients = Field("Teilnehmer (Name <Mail>; ...)", new TextBox { Text = item.RequiredAttendees, Multiline = true, Height = 60 });
            subject.TextChanged += (sender, e) => { item.Subject = subject.Text; Text = "Termin - " + item.Subject; };
            location.TextChanged += (sender, e) => item.Location = location.Text;
            start.ValueChanged += (sender, e) => item.Start = start.Value;
            end.ValueChanged += (sender, e) => item.End = end.Value;
            allDay.CheckedChanged += (sender, e) => item.AllDayEvent = allDay.Checked;
            recipients.Leave += (sender, e) =>
            {
                item.RequiredAttendees = recipients.Text;
                recipients.Text = item.RequiredAttendees;
            };
            item.Deleted += Close;
            Controls.Add(fields);

            Inspector inspector = outlook.Inspectors.Add(item);
            foreach (CustomTaskPane pane in addIn.CustomTaskPanes.Where(p => p.Window == inspector))
            {
                pane.Control.Dock = DockStyle.Right;
                pane.Control.Visible = pane.Visible;
                pane.VisibleChanged += (sender, e) => pane.Control.Visible = pane.Visible;
                Controls.Add(pane.Control);
            }
            FormClosed += (sender, e) => item.Deleted -= Close;
        }

        private static DateTimePicker Picker(DateTime value)
        {
            return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm", Value = value };
        }

        private T Field<T>(string label, T control) where T : Control
        {
            fields.Controls.Add(new Label { Text = label, AutoSize = true });
            control.Width = 420;
            fields.Controls.Add(control);
            return control;
        }
    }
}
