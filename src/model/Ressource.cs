/*
 * Pairs a resource's id and name; getAll() from JamesList requests the list under "ressource",
 * GetId() hands out re_id and ToString() the name.
 */
namespace JamesLook.model
{
    using System;

    /// <summary>
    /// A resource booked for the visit.
    /// </summary>
    public class Ressource : JamesList<Ressource>, IJamesObject
    {
        public long re_id;
        public String re_name;

        public override String GetResName()
        {
            return "ressource";
        }

        public long GetId()
        {
            return re_id;
        }

        public override String ToString()
        {
            return re_name;
        }
    }
}
