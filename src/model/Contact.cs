namespace JamesLook.model
{
    using System;
    using System.Collections.Generic;
    using JamesLook.controler;
    using Newtonsoft.Json;

    /// <summary>
    /// A guest of a visit; jau_house_ban 1 marks a guest with a house ban.
    /// </summary>
    public class Contact
    {
        public String au_email;
        public String au_name;
        public String au_surname;
        public String au_company;
        public bool au_inform_only;
        public bool au_notify_on_checkin;
        public String au_desc;
        public String au_desc_intern;
        public long au_type;
        public String au_send_reminder;
        public List<long> au_guip = new List<long>();
        public long au_jau_id;
        public long jau_id;
        public int jau_house_ban;

        /// <summary>
        /// The service's contact for the mail address, or a new contact with that address when the
        /// service does not know it.
        /// </summary>
        public static Contact jamesSync(String mail)
        {
            JamesResponse result = RestClient.get("contact", "au_email=" + Uri.EscapeDataString(mail));
            if (!result.statusCode.Equals("200"))
            {
                return new Contact { au_email = mail };
            }
            return JsonConvert.DeserializeObject<Contact>(result.data);
        }

        public override String ToString()
        {
            return au_email;
        }
    }
}
