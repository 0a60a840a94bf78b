/*
 * Pairs a site's id and name; the inherited getAll() loads every site under "site", while GetId()
 * and ToString() expose site_id and site_name.
 */
namespace JamesLook.model
{
    using System;

    /// <summary>
    /// A site of the visited company.
    /// </summary>
    public class Site : JamesList<Site>, IJamesObject
    {
        public long site_id;
        public String site_name;

        public override String GetResName()
        {
            return "site";
        }

        public long GetId()
        {
            return site_id;
        }

        public override String ToString()
        {
            return site_name;
        }
    }
}
