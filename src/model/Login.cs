namespace JamesLook.model
{
    using System;
    using JamesLook.controler;
    using JamesLook.Properties;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// The session with the service; RestClient appends SID to every call.
    /// </summary>
    public class Login
    {
        public static String SID;

        /// <summary>
        /// Signs in with the saved mail and password or, with domain sign-in, with the Windows
        /// account name, and keeps the session id; a refused sign-in leaves SID as it was.
        /// </summary>
        public static void doLogin()
        {
            String body;
            if (Settings.Default.ad_auth)
            {
                body = JsonConvert.SerializeObject(new { name = Environment.UserName, ad_auth = true });
            }
            else
            {
                body = "{name:'" + Settings.Default.james_email + "',pass:'" + Settings.Default.james_password + "'}";
            }
            JamesResponse result = RestClient.post("login", body);
            if (result.statusCode.Equals("200"))
            {
                SID = JObject.Parse(result.data).GetValue("SID").ToString();
            }
        }
    }
}
