namespace JamesLook.config
{
    using System;
    using JamesLook.model;

    /// <summary>
    /// A timezone the service offers; ap_tz carries its name.
    /// </summary>
    public class Timezone : JamesList<Timezone>
    {
        public String name;

        public override String GetResName()
        {
            return "timezone";
        }

        public override String ToString()
        {
            return name;
        }
    }
}
