namespace JamesLook.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The user texts of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("JamesLook.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string error_services_unreachable
        {
            get { return ResourceManager.GetString("error_services_unreachable", Culture); }
        }

        internal static string error_services_failed
        {
            get { return ResourceManager.GetString("error_services_failed", Culture); }
        }

        internal static string error_login_service_failed
        {
            get { return ResourceManager.GetString("error_login_service_failed", Culture); }
        }

        internal static string error_missing_title
        {
            get { return ResourceManager.GetString("error_missing_title", Culture); }
        }

        internal static string info_houseban
        {
            get { return ResourceManager.GetString("info_houseban", Culture); }
        }

        internal static string dialog_ap_cancel
        {
            get { return ResourceManager.GetString("dialog_ap_cancel", Culture); }
        }

        internal static string dialog_appointment
        {
            get { return ResourceManager.GetString("dialog_appointment", Culture); }
        }

        internal static string host
        {
            get { return ResourceManager.GetString("host", Culture); }
        }
    }
}
