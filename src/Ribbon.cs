namespace JamesLook
{
    using Microsoft.Office.Core;

    /// <summary>
    /// The add-in brings no ribbon controls of its own; the pane shows in each appointment window.
    /// </summary>
    public class Ribbon : IRibbonExtensibility
    {
        public string GetCustomUI(string RibbonID)
        {
            return "<customUI xmlns=\"http://schemas.microsoft.com/office/2009/07/customui\"><ribbon /></customUI>";
        }
    }
}
