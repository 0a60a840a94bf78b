/*
 * Pairs a guest category's id and name; getAll() reads the "visitor_category" list, GetId()
 * returns vt_id and ToString() vt_name, so a box shows the name.
 */
namespace JamesLook.model
{
    using System;

    /// <summary>
    /// The category of a guest.
    /// </summary>
    public class VisitorCategory : JamesList<VisitorCategory>, IJamesObject
    {
        public long vt_id;
        public String vt_name;

        public override String GetResName()
        {
            return "visitor_category";
        }

        public long GetId()
        {
            return vt_id;
        }

        public override String ToString()
        {
            return vt_name;
        }
    }
}
