// Stand-in for the James visitor service, which cannot be had here. It serves the REST calls the
// add-in makes (see README) on localhost, from the lists in james-data.json, and keeps sessions,
// appointments and the guests saved with them in memory while it runs.
namespace James
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using Newtonsoft.Json.Linq;

    public class JamesServer
    {
        private static readonly string[] Lists = { "timezone", "site", "room", "ressource", "document", "guidence", "checklist", "visitor_category" };
        private readonly JObject data;
        private readonly HashSet<string> sessions = new HashSet<string>();
        private readonly Dictionary<int, JObject> appointments = new Dictionary<int, JObject>();
        private int nextAppointmentId = 1;
        private HttpListener listener;

        public JamesServer(JObject data)
        {
            this.data = data;
        }

        public static JObject LoadData(string path)
        {
            return JObject.Parse(File.ReadAllText(path));
        }

        /// <summary>
        /// Listens on localhost at the port and answers each call on a thread of its own.
        /// </summary>
        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Handle(context);
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            string[] path = request.Url.AbsolutePath.Trim('/').Split('/');
            JToken answer = null;
            int status;
            lock (this)
            {
                try
                {
                    status = Answer(request.HttpMethod, path, request.QueryString["SID"], request.QueryString, body, out answer);
                }
                catch (Newtonsoft.Json.JsonException)
                {
                    status = 400;
                }
            }
            Console.WriteLine(request.HttpMethod + " " + request.Url.AbsolutePath + " " + status);
            context.Response.StatusCode = status;
            byte[] bytes = Encoding.UTF8.GetBytes(answer == null ? "" : answer.ToString());
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private int Answer(string method, string[] path, string sid, System.Collections.Specialized.NameValueCollection query, string body, out JToken answer)
        {
            answer = null;
            string call = method + " " + path[0];
            if (call == "POST login")
            {
                return Login(JObject.Parse(body), out answer);
            }
            if (sid == null || !sessions.Contains(sid))
            {
                return 419;
            }
            if (method == "GET" && Lists.Contains(path[0]) && path.Length == 1)
            {
                answer = data[path[0]];
                return 200;
            }
            if (call == "GET timezone_default")
            {
                answer = new JObject { ["name"] = data["timezone_default"] };
                return 200;
            }
            if (call == "GET site_entry" && path.Length == 2)
            {
                answer = new JArray(data["site_entry"].Where(e => (string)e["site_id"] == path[1]));
                return 200;
            }
            if (call == "GET contact")
            {
                answer = FindContact(query["au_email"]);
                return answer == null ? 404 : 200;
            }
            if (call == "POST appointment" && path.Length == 1)
            {
                JObject appointment = JObject.Parse(body);
                int id = nextAppointmentId++;
                Store(id, appointment);
                answer = new JObject { ["ap_id"] = id };
                return 200;
            }
            int apId;
            if (path[0] != "appointment" || path.Length != 2 || !int.TryParse(path[1], out apId))
            {
                return 404;
            }
            if (!appointments.ContainsKey(apId))
            {
                return 404;
            }
            if (method == "GET")
            {
                answer = appointments[apId];
            }
            else if (method == "PUT")
            {
                Store(apId, JObject.Parse(body));
                answer = new JObject { ["ap_id"] = apId };
            }
            else if (method == "DELETE")
            {
                appointments.Remove(apId);
            }
            else
            {
                return 405;
            }
            return 200;
        }

        /// <summary>
        /// A name and password, or with ad_auth a domain account's name alone, must match an account.
        /// </summary>
        private int Login(JObject login, out JToken answer)
        {
            answer = null;
            bool adAuth = (bool?)login["ad_auth"] ?? false;
            bool known = data["account"].Any(a => (string)a["name"] == (string)login["name"]
                && ((bool?)a["ad_auth"] ?? false) == adAuth
                && (adAuth || (string)a["pass"] == (string)login["pass"]));
            if (!known)
            {
                return 401;
            }
            string sid = Guid.NewGuid().ToString("N");
            sessions.Add(sid);
            answer = new JObject { ["SID"] = sid };
            return 200;
        }

        private JObject FindContact(string mail)
        {
            return data["contact"].Cast<JObject>().FirstOrDefault(c => string.Equals((string)c["au_email"], mail, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Keeps the appointment under its id; each guest becomes or updates the known contact of
        /// its mail address, and carries that contact's id as au_jau_id.
        /// </summary>
        private void Store(int id, JObject appointment)
        {
            appointment["ap_id"] = id;
            JArray contacts = (JArray)data["contact"];
            foreach (JObject guest in appointment["ap_contacts"] ?? new JArray())
            {
                JObject known = FindContact((string)guest["au_email"]);
                if (known == null)
                {
                    known = new JObject { ["jau_id"] = contacts.Select(c => (long)c["jau_id"]).DefaultIfEmpty(0).Max() + 1, ["jau_house_ban"] = 0 };
                    contacts.Add(known);
                }
                foreach (JProperty field in guest.Properties().Where(p => p.Name.StartsWith("au_") && p.Name != "au_jau_id"))
                {
                    known[field.Name] = field.Value.DeepClone();
                }
                guest["au_jau_id"] = known["jau_id"];
            }
            appointments[id] = appointment;
        }
    }
}
