namespace JamesLook
{
    using Microsoft.Office.Interop.Outlook;
    using Microsoft.Office.Tools;

    /// <summary>
    /// Shows the James pane for the appointment of one inspector window.
    /// </summary>
    public class InspectorWrapper
    {
        private Inspector inspector;
        private CustomTaskPane taskPane;

        public InspectorWrapper(Inspector Inspector)
        {
            inspector = Inspector;
            AddAppointmentControl control = new AddAppointmentControl((AppointmentItem)inspector.CurrentItem);
            taskPane = Globals.ThisAddIn.CustomTaskPanes.Add(control, "James", inspector);
            taskPane.Visible = true;
        }
    }
}
