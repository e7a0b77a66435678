// Stand-in for PayPal's Express Checkout SOAP service: PayPal is a billing service that can't be
// reached here, so this plain HTTP server on 127.0.0.1 answers the three calls that
// k_PaypalTransaction sends (SetExpressCheckout, GetExpressCheckoutDetails, DoExpressCheckoutPayment).
// It answers unpaid: a token is approved only by a test's own call to /approve?token=...&PayerID=...
// Start: mono PayPalStandIn.exe PORT (or the environment variable PAYPAL_STANDIN_PORT).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace PayPalStandIn
{
    /// <summary>
    /// One checkout: what SetExpressCheckout asked for, and who approved it.
    /// </summary>
    public class k_Checkout
    {
        public string ms_Amount;
        public string ms_Currency;
        public string ms_PayerId;
        public bool mb_Completed;
    }

    public static class k_PayPalStandIn
    {
        private const string ms_Namespace = "urn:ebay:api:PayPalAPI";
        private static readonly Dictionary<string, k_Checkout> mk_Checkouts = new Dictionary<string, k_Checkout>();

        public static void Main(string[] as_Args)
        {
            string ls_Port = as_Args.Length > 0 ? as_Args[0] : (Environment.GetEnvironmentVariable("PAYPAL_STANDIN_PORT") ?? "8099");
            HttpListener lk_Listener = new HttpListener();
            lk_Listener.Prefixes.Add(String.Format("http://127.0.0.1:{0}/", ls_Port));
            lk_Listener.Start();
            Console.WriteLine("PayPal stand-in listening on http://127.0.0.1:{0}/", ls_Port);
            while (true)
            {
                HttpListenerContext lk_Context = lk_Listener.GetContext();
                try
                {
                    Handle(lk_Context);
                }
                catch (Exception lk_Ex)
                {
                    Console.Error.WriteLine(lk_Ex);
                    lk_Context.Response.StatusCode = 500;
                }
                lk_Context.Response.Close();
            }
        }

        private static void Handle(HttpListenerContext ak_Context)
        {
            HttpListenerRequest lk_Request = ak_Context.Request;
            if (lk_Request.Url.AbsolutePath.EndsWith("/approve"))
            {
                k_Checkout lk_Checkout;
                lock (mk_Checkouts)
                {
                    if (!mk_Checkouts.TryGetValue(lk_Request.QueryString["token"] ?? String.Empty, out lk_Checkout))
                    {
                        Write(ak_Context, 404, "text/plain", "unknown token");
                        return;
                    }
                    lk_Checkout.ms_PayerId = lk_Request.QueryString["PayerID"] ?? "PAYER" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
                }
                Write(ak_Context, 200, "text/plain", "approved " + lk_Checkout.ms_PayerId);
                return;
            }

            string ls_Body;
            using (StreamReader lk_Reader = new StreamReader(lk_Request.InputStream, Encoding.UTF8))
                ls_Body = lk_Reader.ReadToEnd();
            XElement lk_Call = XDocument.Parse(ls_Body).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
            XElement lk_Answer;
            lock (mk_Checkouts)
                lk_Answer = Answer(lk_Call);
            XNamespace lk_Soap = "http://schemas.xmlsoap.org/soap/envelope/";
            XDocument lk_Envelope = new XDocument(new XElement(lk_Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", lk_Soap.NamespaceName), new XElement(lk_Soap + "Body", lk_Answer)));
            Write(ak_Context, 200, "text/xml; charset=utf-8", lk_Envelope.Declaration + lk_Envelope.ToString(SaveOptions.DisableFormatting));
        }

        private static XElement Answer(XElement ak_Call)
        {
            XNamespace lk_Ns = ms_Namespace;
            string ls_Token = Value(ak_Call, "Token");
            k_Checkout lk_Checkout = null;
            if (ls_Token != null)
                mk_Checkouts.TryGetValue(ls_Token, out lk_Checkout);

            switch (ak_Call.Name.LocalName)
            {
                case "SetExpressCheckoutReq":
                    XElement lk_Total = ak_Call.Descendants().First(e => e.Name.LocalName == "OrderTotal");
                    string ls_NewToken = "EC-" + Guid.NewGuid().ToString("N").Substring(0, 17).ToUpperInvariant();
                    // Tokens stay in the dictionary for the whole run, whereas PayPal's checkout
                    // tokens expire after three hours.
                    mk_Checkouts[ls_NewToken] = new k_Checkout { ms_Amount = lk_Total.Value, ms_Currency = (string)lk_Total.Attribute("currencyID") };
                    // The response holds only the Token, without the Ack element that PayPal's
                    // responses carry.
                    return new XElement(lk_Ns + "SetExpressCheckoutResponse", new XElement(lk_Ns + "Token", ls_NewToken));
                case "GetExpressCheckoutDetailsReq":
                    if (lk_Checkout == null)
                        return Error("GetExpressCheckoutDetailsResponse", "Invalid token.");
                    if (lk_Checkout.ms_PayerId == null)
                        return Error("GetExpressCheckoutDetailsResponse", "The payment was not approved by the buyer.");
                    return new XElement(lk_Ns + "GetExpressCheckoutDetailsResponse",
                        new XElement(lk_Ns + "GetExpressCheckoutDetailsResponseDetails",
                            new XElement(lk_Ns + "PayerInfo", new XElement(lk_Ns + "PayerID", lk_Checkout.ms_PayerId))));
                case "DoExpressCheckoutPaymentReq":
                    if (lk_Checkout == null)
                        return Error("DoExpressCheckoutPaymentResponse", "Invalid token.");
                    if (lk_Checkout.ms_PayerId == null || lk_Checkout.ms_PayerId != Value(ak_Call, "PayerID"))
                        return Error("DoExpressCheckoutPaymentResponse", "The payment was not approved by the buyer.");
                    if (lk_Checkout.mb_Completed)
                        return Error("DoExpressCheckoutPaymentResponse", "This payment has already been completed.");
                    lk_Checkout.mb_Completed = true;
                    // The response is empty, unlike PayPal, which returns
                    // DoExpressCheckoutPaymentResponseDetails with the payment's transaction
                    // information.
                    return new XElement(lk_Ns + "DoExpressCheckoutPaymentResponse");
                default:
                    return Error(ak_Call.Name.LocalName.Replace("Req", "Response"), "The stand-in does not answer " + ak_Call.Name.LocalName + ".");
            }
        }

        private static string Value(XElement ak_Call, string as_Name)
        {
            XElement lk_Element = ak_Call.Descendants().FirstOrDefault(e => e.Name.LocalName == as_Name);
            return lk_Element == null ? null : lk_Element.Value;
        }

        private static XElement Error(string as_Response, string as_Message)
        {
            XNamespace lk_Ns = ms_Namespace;
            // The Errors element carries only LongMessage, whereas PayPal's errors also give
            // ShortMessage, ErrorCode and SeverityCode.
            return new XElement(lk_Ns + as_Response, new XElement(lk_Ns + "Errors", new XElement(lk_Ns + "LongMessage", as_Message)));
        }

        private static void Write(HttpListenerContext ak_Context, int ai_Status, string as_Type, string as_Text)
        {
            byte[] lk_Bytes = Encoding.UTF8.GetBytes(as_Text);
            ak_Context.Response.StatusCode = ai_Status;
            ak_Context.Response.ContentType = as_Type;
            ak_Context.Response.OutputStream.Write(lk_Bytes, 0, lk_Bytes.Length);
        }
    }
}
