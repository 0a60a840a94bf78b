namespace JamesLook.model
{
    using System;

    /// <summary>
    /// A room the visit can take place in.
    /// </summary>
    public class Room : JamesList<Room>, IJamesObject
    {
        public long ro_id;
        public String ro_name;

        public override String GetResName()
        {
            return "room";
        }

        public long GetId()
        {
            return ro_id;
        }

        public override String ToString()
        {
            return ro_name;
        }
    }
}
