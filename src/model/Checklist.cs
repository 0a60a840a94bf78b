namespace JamesLook.model
{
    using System;

    /// <summary>
    /// A checklist for the visit's arrival or leave.
    /// </summary>
    public class Checklist : JamesList<Checklist>, IJamesObject
    {
        public long c_id;
        public String c_name;

        public override String GetResName()
        {
            return "checklist";
        }

        public long GetId()
        {
            return c_id;
        }

        public override String ToString()
        {
            return c_name;
        }
    }
}
