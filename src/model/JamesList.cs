namespace JamesLook.model
{
    using System;
    using System.Collections.Generic;
    using JamesLook.controler;
    using Newtonsoft.Json;

    /// <summary>
    /// A list the service offers under GetResName(); the pane's boxes show its entries.
    /// </summary>
    public abstract class JamesList<T>
    {
        public abstract String GetResName();

        /// <summary>
        /// Reads the whole list with GET; an answer other than 200 gives an empty list, which the
        /// pane hides.
        /// </summary>
        public List<T> getAll()
        {
            JamesResponse result = RestClient.get(GetResName());
            if (!result.statusCode.Equals("200"))
            {
                return new List<T>();
            }
            return JsonConvert.DeserializeObject<List<T>>(result.data);
        }
    }
}
