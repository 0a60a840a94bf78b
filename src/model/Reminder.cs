namespace JamesLook.model
{
    using System;

    /// <summary>
    /// An entry of the guest's reminder list: val is sent, display is shown.
    /// </summary>
    public class Reminder
    {
        public int val;
        public String display;

        public Reminder(int val, String display)
        {
            this.val = val;
            this.display = display;
        }

        public override String ToString()
        {
            return display;
        }
    }
}
