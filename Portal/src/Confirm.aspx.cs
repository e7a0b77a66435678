/*
 * Shows the amount, currency and code of a PayPal transaction kept in session and, when the
 * visitor confirms, completes the checkout, credits the code and logs the client in. Page_Load
 * sends a visitor whose transaction is missing or not in the Redirected state back to Login.aspx.
 * The confirm handler checks that state again itself. The session keys PayPalTransaction, client
 * and ClientIp are shared with the login flow, and the transaction leaves the session only after a
 * successful login.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using CysaTra;

public partial class Confirm : System.Web.UI.Page
{
	protected void Page_Load(object sender, EventArgs e)
	{
		Title = Global.SiteCafe.LoadString(41800);

		ConfirmLbl.Text = Global.SiteCafe.LoadString(41800);
		DescriptionLbl.Text = Global.SiteCafe.LoadString(41801);
		AmountLbl.Text = Global.SiteCafe.LoadString(41802);
		CodeLbl.Text = Global.SiteCafe.LoadString(41803);

		// The handler is attached on every load, postbacks included, because ASP.NET raises Click
		// after Page_Load; without this the button would do nothing on postback.
		ConfirmBtn.Click += new EventHandler(this.ConfirmBtn_Click);

		k_PaypalTransaction paypalTransaction = HttpContext.Current.Session["PayPalTransaction"] as k_PaypalTransaction;
		// Only a transaction that the PayPal round trip has marked Redirected may be shown; a
		// missing one or one in any other state sends the visitor to log in.
		if (paypalTransaction == null || paypalTransaction.Status != k_PaypalTransaction.r_Status.Redirected)
		{
			Response.Redirect("Login.aspx");
			return;
		}

		AmountTd.InnerText = string.Format("{0} {1}", paypalTransaction.Amount, paypalTransaction.Currency);
		CodeTd.InnerText = paypalTransaction.Code.Code;

    }

	private void ConfirmBtn_Click(object sender, EventArgs e)
	{
        k_PaypalTransaction paypalTransaction = HttpContext.Current.Session["PayPalTransaction"] as k_PaypalTransaction;
        Client client = this.Page.Session["client"] as Client;
        string clientIp = this.Page.Session["ClientIp"] as string;
        
        // A missing or empty ClientIp leaves ip null, which skips the checkout entirely; a
        // malformed one makes IPAddress.Parse throw.
        System.Net.IPAddress ip = null;
        if (!string.IsNullOrEmpty(clientIp))
            ip = System.Net.IPAddress.Parse(clientIp);

        // The && chain short-circuits: DoCheckout runs only after Validate succeeds, and the code
        // is credited only after both succeed.
        if (paypalTransaction != null && client != null && ip != null)
            if (paypalTransaction.Status == k_PaypalTransaction.r_Status.Redirected && paypalTransaction.Validate() && paypalTransaction.DoCheckout())
            {
                //Adding credit to the code
                Global.SiteCafeServer.AddAmountToCode(paypalTransaction.Code, paypalTransaction.Amount);
                //Recheck code and try to login
                client.Code = paypalTransaction.Code.Code;
                // If verification fails, the credit stays on the code, the client is not
                // registered and the page just renders again.
                if (client.Verify(Client.LoginMode.Code))
                {
                    client.Session = this.Page.Session;
                    Global.AddClient(ip, client);
                    // With the transaction gone, a later click or reload finds it null and does
                    // nothing, so the same payment is not credited twice.
                    HttpContext.Current.Session.Remove("PayPalTransaction");
                    Response.Redirect("Success.aspx", true);
                }
            }
	}
}
