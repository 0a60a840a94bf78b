namespace JamesLook.model
{
    using System;

    /// <summary>
    /// A guidance (instruction) for the visit or for one guest.
    /// </summary>
    public class Guidence : JamesList<Guidence>, IJamesObject
    {
        public long gui_id;
        public String gui_name;

        public override String GetResName()
        {
            return "guidence";
        }

        public long GetId()
        {
            return gui_id;
        }

        public override String ToString()
        {
            return gui_name;
        }
    }
}
