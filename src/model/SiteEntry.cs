namespace JamesLook.model
{
    using System;

    /// <summary>
    /// An entrance of a site; the service lists them per site (site_entry/{site_id}).
    /// </summary>
    public class SiteEntry : JamesList<SiteEntry>, IJamesObject
    {
        public long se_id;
        public String se_name;

        public override String GetResName()
        {
            return "site_entry";
        }

        public long GetId()
        {
            return se_id;
        }

        public override String ToString()
        {
            return se_name;
        }
    }
}
