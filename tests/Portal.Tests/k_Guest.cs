/*
 * Acts as a browser over raw TCP sockets. Each k_Guest binds its requests to its own loopback
 * source address and keeps the cookies the portal sets, so separate instances look like separate
 * clients while one instance keeps its session across calls. Get and PostBack both hand their
 * request to Send, which writes HTTP/1.0, reads until the server closes the connection and parses
 * the answer into a k_Response. PostBack needs a page that the same guest fetched earlier, because
 * it copies that page's hidden fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Portal.Tests
{
    /// <summary>
    /// An HTTP answer: status, redirect target and body.
    /// </summary>
    public class k_Response
    {
        /// <summary>
        /// Parsed from the second word of the status line; "HTTP/1.0 302 Found" gives 302.
        /// </summary>
        public int mi_Status;
        /// <summary>
        /// Stays null unless the answer had a Location header.
        /// </summary>
        public string ms_Location;
        public string ms_Body;
    }

    /// <summary>
    /// A guest's browser: plain HTTP/1.0 from its own source address, with its own cookies, so that
    /// the portal sees each guest as another client.
    /// </summary>
    public class k_Guest
    {
        private readonly IPAddress mk_Source;
        private readonly IPAddress mk_Server;
        private readonly int mi_Port;
        /// <summary>
        /// Cookies by name, taken from Set-Cookie headers and sent back on every later request; a
        /// later cookie of the same name replaces the earlier one.
        /// </summary>
        private readonly Dictionary<string, string> mk_Cookies = new Dictionary<string, string>();

        public k_Guest(string as_Source, int ai_Port, string as_Server = "127.0.0.1")
        {
            mk_Source = IPAddress.Parse(as_Source);
            mk_Server = IPAddress.Parse(as_Server);
            mi_Port = ai_Port;
        }

        public string Address { get { return mk_Source.ToString(); } }

        public k_Response Get(string as_Path, string as_Host = null)
        {
            return Send("GET", as_Path, null, as_Host);
        }

        /// <summary>
        /// Posts the page's form back as a click on the control named as_Target, with the page's
        /// hidden fields and the given fields.
        /// </summary>
        public k_Response PostBack(string as_Path, k_Response ak_Page, string as_Target, Dictionary<string, string> ak_Fields)
        {
            Dictionary<string, string> lk_Form = new Dictionary<string, string>();
            // Only hidden inputs written with type, name, id and value in exactly this order are
            // picked up; their values are HTML-decoded so they go back as the form holds them.
            foreach (Match lk_Match in Regex.Matches(ak_Page.ms_Body, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                lk_Form[lk_Match.Groups[1].Value] = HttpUtility.HtmlDecode(lk_Match.Groups[2].Value);
            // The event target names the clicked control and is set after the hidden fields, so it
            // overwrites the page's own empty value.
            lk_Form["__EVENTTARGET"] = as_Target;
            lk_Form["__EVENTARGUMENT"] = String.Empty;
            // The given fields come last, so they win over hidden fields of the same name.
            foreach (KeyValuePair<string, string> lk_Field in ak_Fields)
                lk_Form[lk_Field.Key] = lk_Field.Value;
            StringBuilder lk_Body = new StringBuilder();
            // Keys and values are URL-encoded and joined with "&"; {a: "1 2", b: "x"} gives
            // "a=1+2&b=x".
            foreach (KeyValuePair<string, string> lk_Field in lk_Form)
                lk_Body.AppendFormat("{0}{1}={2}", lk_Body.Length > 0 ? "&" : "", HttpUtility.UrlEncode(lk_Field.Key), HttpUtility.UrlEncode(lk_Field.Value));
            return Send("POST", as_Path, lk_Body.ToString(), null);
        }

        private k_Response Send(string as_Method, string as_Path, string as_Body, string as_Host)
        {
            using (Socket lk_Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
            {
                // Port 0 lets the system pick a local port, while the portal still sees the chosen
                // source address, such as 127.0.0.21.
                lk_Socket.Bind(new IPEndPoint(mk_Source, 0));
                lk_Socket.Connect(new IPEndPoint(mk_Server, mi_Port));
                // A receive that waits longer than two minutes throws and ends the request.
                lk_Socket.ReceiveTimeout = 120000;
                StringBuilder lk_Request = new StringBuilder();
                lk_Request.AppendFormat("{0} {1} HTTP/1.0\r\nHost: {2}\r\n", as_Method, as_Path, as_Host ?? mk_Server + ":" + mi_Port);
                if (mk_Cookies.Count > 0)
                    lk_Request.AppendFormat("Cookie: {0}\r\n", String.Join("; ", System.Linq.Enumerable.Select(mk_Cookies, c => c.Key + "=" + c.Value)));
                byte[] lk_Body = Encoding.UTF8.GetBytes(as_Body ?? String.Empty);
                // Only a POST has a body, so only then are the form content type and length sent;
                // the length counts UTF-8 bytes.
                if (as_Body != null)
                    lk_Request.AppendFormat("Content-Type: application/x-www-form-urlencoded\r\nContent-Length: {0}\r\n", lk_Body.Length);
                lk_Request.Append("\r\n");
                lk_Socket.Send(Encoding.ASCII.GetBytes(lk_Request.ToString()));
                lk_Socket.Send(lk_Body);

                MemoryStream lk_Answer = new MemoryStream();
                byte[] lk_Buffer = new byte[8192];
                int li_Read;
                // HTTP/1.0 without keep-alive makes the portal close the connection after its
                // answer, and a Receive of 0 bytes marks that end.
                while ((li_Read = lk_Socket.Receive(lk_Buffer)) > 0)
                    lk_Answer.Write(lk_Buffer, 0, li_Read);
                string ls_Answer = Encoding.UTF8.GetString(lk_Answer.ToArray());
                int li_End = ls_Answer.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                string[] lk_Head = ls_Answer.Substring(0, li_End).Split(new[] { "\r\n" }, StringSplitOptions.None);
                // The body is everything after the first blank line.
                k_Response lk_Response = new k_Response { mi_Status = int.Parse(lk_Head[0].Split(' ')[1]), ms_Body = ls_Answer.Substring(li_End + 4) };
                foreach (string ls_Header in lk_Head)
                {
                    if (ls_Header.StartsWith("Location:", StringComparison.OrdinalIgnoreCase))
                        lk_Response.ms_Location = ls_Header.Substring(9).Trim();
                    else if (ls_Header.StartsWith("Set-Cookie:", StringComparison.OrdinalIgnoreCase))
                    {
                        // Keeps only the name=value part before the first semicolon, split at its
                        // first "=", so attributes such as path and expiry are dropped.
                        string ls_Cookie = ls_Header.Substring(11).Trim().Split(';')[0];
                        mk_Cookies[ls_Cookie.Substring(0, ls_Cookie.IndexOf('='))] = ls_Cookie.Substring(ls_Cookie.IndexOf('=') + 1);
                    }
                }
                return lk_Response;
            }
        }
    }
}
