/*
 * Pairs a document's id and name; the inherited getAll() fetches the "document" list, GetId()
 * yields d_id and ToString() the name shown.
 */
namespace JamesLook.model
{
    using System;

    /// <summary>
    /// A document handed to the visitors.
    /// </summary>
    public class Document : JamesList<Document>, IJamesObject
    {
        public long d_id;
        public String d_name;

        public override String GetResName()
        {
            return "document";
        }

        public long GetId()
        {
            return d_id;
        }

        public override String ToString()
        {
            return d_name;
        }
    }
}
