/*
 * Sends a JSON body to the ERP's REST API with POST or DELETE, carrying the login's session id in
 * the fSessionId header, and returns the response text.
 */
using System;
using System.Net;
using System.Text;

namespace BraraVia
{
    /// <summary>Calls to the ERP's REST API, signed with the login's session id.</summary>
    public class Focus8API
    {
        public static string Post(string url, string data, string sessionId, ref string error) => Send("POST", url, data, sessionId, ref error);

        public static string Delete(string url, string data, string sessionId, ref string error) => Send("DELETE", url, data, sessionId, ref error);

        static string Send(string method, string url, string data, string sessionId, ref string error)
        {
            try
            {
                using (var client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers.Add("fSessionId", sessionId);
                    client.Headers.Add("Content-Type", "application/json");
                    return client.UploadString(url, method, data);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an error status that WebClient raises as an exception,
                // returns null with the message in error; on success error is left as passed.
                error = ex.Message;
                return null;
            }
        }
    }
}
