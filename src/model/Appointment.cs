/*
 * Holds one visit as plain public fields with no logic of its own. The list fields start empty
 * rather than null, so ids and guests can be added to a new instance at once.
 */
namespace JamesLook.model
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A visit as the service stores it.
    /// </summary>
    public class Appointment
    {
        public int ap_id;
        public String ap_title;
        public String ap_begin;
        public String ap_end;
        public bool ap_all_day_event;
        public String ap_tz;
        /// <summary>
        /// Site, entrance, room and checklist ids are long, like the GetId() values of the matching
        /// list types; ap_id alone is an int.
        /// </summary>
        public long ap_site_id;
        public long ap_se_id;
        public String ap_place;
        public long ap_room;
        public List<long> ap_res = new List<long>();
        public List<long> ap_doc = new List<long>();
        public List<long> ap_guip = new List<long>();
        public long ap_checklist;
        public long ap_checklist_leave;
        public bool ap_soa;
        public String ap_detail;
        public String ap_detail_int;
        public List<Contact> ap_contacts = new List<Contact>();
    }
}
