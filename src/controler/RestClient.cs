/*
 * Sends JSON requests to the server named in the settings and returns the numeric status and the
 * body text as a model.JamesResponse. Each public verb method passes its arguments to call. call
 * builds the URL from JAMES_URL, the resource name, the query string and the current
 * model.Login.SID, writes a body for methods other than GET and DELETE, and reads the answer. A
 * 419 status triggers model.Login.doLogin and a repeat of the request, and the static callCounter
 * limits how many of these retries happen in a row across all calls.
 */
namespace JamesLook.controler
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;

    using Newtonsoft.Json;

    public class RestClient
    {
        /// <summary>
        /// Counts consecutive 419 re-logins and is shared by every call; any successful response
        /// sets it back to 0.
        /// </summary>
        static int callCounter = 0;

        /// <summary>
        /// This is computed once, when the class is first used, so a later change to the jamesurl
        /// setting does not alter it.
        /// </summary>
        public static string JAMES_URL =  JamesLook.Properties.Settings.Default.jamesurl+"/$res$/?";

        /// <summary>
        /// delete and both get overloads send an empty body, while put and post send the given JSON
        /// text.
        /// </summary>
        public static model.JamesResponse delete(string res)
        {
            return call("DELETE", res, "", "");
        }

        public static model.JamesResponse get(string res)
        {
            return call("GET", res, "", "");
        }

        public static model.JamesResponse get(string res, string queryString)
        {
            return call("GET", res, "", queryString);
        }

        public static model.JamesResponse put(string res, string body)
        {
            return call("PUT", res, body, "");
        }

        public static model.JamesResponse post(string res, string body)
        {
            return call("POST", res, body, "");
        }

        static model.JamesResponse call(String method, string res, String body, String queryString)
        {

            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            String statusCode = "";
            String response = "";

            // The URL already ends in "?", so the session id is appended with "&". For resource
            // user, query id=5 and SID abc, the result is the base URL followed by
            // /user/?id=5&SID=abc.
            String sid = "";
            if (model.Login.SID != null)
            {
                sid = "&SID=" + model.Login.SID;
            }

            string url = (JAMES_URL.Replace("$res$", res) + queryString + sid);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            request.ContentType = "application/json";
            // Content length is the body's UTF-8 byte count, and an empty body gives 0.
            request.ContentLength = Encoding.UTF8.GetByteCount(body);

            try
            {
                if (!method.Equals("GET") && !method.Equals("DELETE"))
                {
                    // UTF8Encoding(false) writes no byte-order mark, so the bytes written match
                    // ContentLength.
                    StreamWriter requestWriter = new StreamWriter(request.GetRequestStream(), new UTF8Encoding(false));
                    requestWriter.Write(body);
                    requestWriter.Close();
                }

                WebResponse webResponse = request.GetResponse();
                HttpWebResponse httpResponse = (HttpWebResponse)webResponse;
                Stream webStream = webResponse.GetResponseStream();
                StreamReader responseReader = new StreamReader(webStream);

                response = responseReader.ReadToEnd();
                // The status is kept as decimal text, for example "200", so that it can be
                // compared with "419" in the error path.
                statusCode = ((int)httpResponse.StatusCode).ToString();
                responseReader.Close();
                callCounter = 0;
                return new model.JamesResponse
                {
                    statusCode = statusCode,
                    data = response
                };
            }
            catch (WebException webException)
            {
                HttpWebResponse httpResponse = webException.Response as HttpWebResponse;
                // Without an answer, for example when the server is unreachable, the status is the
                // exception's, such as "ConnectFailure".
                statusCode = httpResponse == null ? webException.Status.ToString() : ((int)httpResponse.StatusCode).ToString();
                webException.Response?.Close();
                // Status 419 means the session expired. The client signs in again and repeats the
                // same request. After three re-logins in a row without a success, it returns the 419.
                if (statusCode.Equals("419"))
                {
                    model.Login.doLogin();
                    callCounter++;
                    if(callCounter > 2)
                    {
                        return new model.JamesResponse { statusCode = statusCode, data = response };
                    } else
                    {
                        return call(method, res, body, queryString);
                    }
                }
            }
            
            
            // Any WebException other than 419 ends here with an empty data string. Exceptions of
            // other types are not caught and reach the caller.
            return new model.JamesResponse
            {
                statusCode = statusCode,
                data = response
            };
        }

    }

}
