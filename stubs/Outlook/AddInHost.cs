// Stand-in for the VSTO runtime's part in loading an Outlook add-in.
namespace Outlook
{
    using System;
    using System.Linq;
    using System.Reflection;
    using Microsoft.Office.Core;
    using Microsoft.Office.Tools.Outlook;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using Application = Microsoft.Office.Interop.Outlook.Application;

    public class AddInHost
    {
        /// <summary>
        /// Constructs the assembly's [StartupObject] class with a Factory and the Application as
        /// service provider, runs its initialization as VSTO does (which fires Startup) and asks it
        /// for its ribbon markup.
        /// </summary>
        public AddInHost(Assembly assembly, Application application)
        {
            Type type = assembly.GetTypes().First(t => t.IsDefined(typeof(StartupObjectAttribute), false));
            AddIn = (OutlookAddInBase)Activator.CreateInstance(type, new Factory(), (IServiceProvider)application);
            Run("Initialize");
            Run("InitializeDataBindings");
            Run("FinishInitialization");
            IRibbonExtensibility ribbon = (IRibbonExtensibility)Run("CreateRibbonExtensibilityObject");
            RibbonXml = ribbon == null ? null : ribbon.GetCustomUI("Microsoft.Outlook.Appointment");
        }

        public OutlookAddInBase AddIn { get; private set; }

        public string RibbonXml { get; private set; }

        public void Unload()
        {
            Run("OnShutdown");
        }

        private object Run(string method)
        {
            MethodInfo info = typeof(OutlookAddInBase).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            return info.Invoke(AddIn, null);
        }
    }
}
