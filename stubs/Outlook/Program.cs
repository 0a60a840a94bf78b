// Stand-in for Outlook: loads the add-in (Outlook.exe [JamesLook.dll]), shows a calendar whose
// appointments open in inspector windows with the add-in's task panes, and Outlook's options dialog.
namespace Outlook
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (sender, e) => Console.Error.WriteLine(e.Exception);
            string path = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JamesLook.dll");
            Microsoft.Office.Interop.Outlook.Application outlook = new Microsoft.Office.Interop.Outlook.Application();
            AddInHost host = new AddInHost(Assembly.LoadFrom(Path.GetFullPath(path)), outlook);
            Console.WriteLine("Add-in geladen, Ribbon: " + host.RibbonXml);
            Application.Run(new MainWindow(outlook, host.AddIn));
            host.Unload();
        }
    }
}
