namespace JamesLook
{
    using Outlook = Microsoft.Office.Interop.Outlook;

    public sealed partial class ThisAddIn
    {
        internal Outlook.Application Application;
        private object missing;

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            this.Application.Inspectors.NewInspector += Inspectors_NewInspector;
            this.Application.OptionsPagesAdd += Application_OptionsPagesAdd;
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
            this.Application.Inspectors.NewInspector -= Inspectors_NewInspector;
            this.Application.OptionsPagesAdd -= Application_OptionsPagesAdd;
        }
    }

    internal sealed partial class Globals
    {
        internal static ThisAddIn ThisAddIn { get; set; }

        internal static Microsoft.Office.Tools.Outlook.Factory Factory { get; set; }
    }
}
