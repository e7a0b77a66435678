/*
 * Runs one PayPal Express Checkout payment for a login code through three SOAP calls that must
 * happen in order. GetTokenAndRedirect requests a token for the amount and sends the guest to
 * PayPal. After the guest returns to the confirm page, Validate fetches the payer id for that
 * token, and DoCheckout then completes the same amount as a sale. Status moves from New to
 * Redirected, Validated and Completed, while an API error sets Failed and redirects to the login
 * page with the message. Every call uses HttpContext.Current, so each must run inside a request.
 */
using System;
using com.paypal.www;
using System.Globalization;
using System.Web;

/// <summary>
/// Saves all information about a paypal transaction
/// </summary>
public class k_PaypalTransaction
{
    /// <summary>
    /// Changed only by this class; Failed can follow any of the three calls.
    /// </summary>
    public enum r_Status
    {
        New,
        Redirected,
        Validated,
        Completed,
        Failed
    }

    /// <summary>
    /// API version sent with each of the three requests.
    /// </summary>
    private const string ms_Version = "2.2";
    private decimal md_Amount;
    private com.paypal.www.CurrencyCodeType mk_Currency;
    private r_SiteCafeCode mr_Code;
    /// <summary>
    /// Null until GetTokenAndRedirect succeeds; Validate and DoCheckout both need it.
    /// </summary>
    private string ms_Token;
    /// <summary>
    /// Null until GetPayerId succeeds; DoCheckout needs it.
    /// </summary>
    private string ms_PayerId;
    private r_Status mr_Status;

    #region Properties
    public decimal Amount
    {
        get { return md_Amount; }
    }

    public com.paypal.www.CurrencyCodeType Currency
    {
        get { return mk_Currency; }
    }

    public r_SiteCafeCode Code
    {
        get { return mr_Code; }
    }

    public string Token
    {
        get { return ms_Token; }
    }

    public string PayerId
    {
        get { return ms_PayerId; }
    }

    public r_Status Status
    {
        get { return mr_Status; }
    }
    #endregion

    /// <summary>
    /// Makes no remote call; the amount and currency are reused unchanged by the first and the
    /// final request, so both carry the same total.
    /// </summary>
    public k_PaypalTransaction(decimal ad_Amount, com.paypal.www.CurrencyCodeType ak_Currency, r_SiteCafeCode ar_Code)
    {
        md_Amount = ad_Amount;
        mk_Currency = ak_Currency;
        mr_Code = ar_Code;

        ms_Token = null;
        ms_PayerId = null;

        mr_Status = r_Status.New;
    }

    /// <summary>
    /// Builds a fresh binding for each request, carrying the API user name, password and signature
    /// from the config.
    /// </summary>
    private PayPalAPIAASoapBinding CreatePaypalSoap()
    {
        PayPalAPIAASoapBinding k_PayPalService = new PayPalAPIAASoapBinding();
        // The live flag must agree with the redirect host chosen in GetTokenAndRedirect, or the
        // token will not be known on the page the guest lands on. The setting
        // "com.paypal.www.PayPalSvc", where given, wins.
        if (System.Configuration.ConfigurationManager.AppSettings["com.paypal.www.PayPalSvc"] == null)
            k_PayPalService.Url = k_Config.Instance.UsePayPalLive ? "https://api-3t.paypal.com/2.0/" : "https://api-aa.sandbox.paypal.com/2.0/";

        k_PayPalService.RequesterCredentials = new CustomSecurityHeaderType();
        k_PayPalService.RequesterCredentials.Credentials = new UserIdPasswordType();
        k_PayPalService.RequesterCredentials.Credentials.Username = k_Config.Instance.PayPalUserName;
        k_PayPalService.RequesterCredentials.Credentials.Password = k_Config.Instance.PayPalPassword;
        k_PayPalService.RequesterCredentials.Credentials.Signature = k_Config.Instance.PayPalSignature;

        return k_PayPalService;
    }

    public bool GetTokenAndRedirect()
    {
        PayPalAPIAASoapBinding k_PayPalService = CreatePaypalSoap();
        SetExpressCheckoutReq r_Request = new SetExpressCheckoutReq();
        SetExpressCheckoutRequestType r_Details = new SetExpressCheckoutRequestType();
        r_Request.SetExpressCheckoutRequest = r_Details;
        r_Details.SetExpressCheckoutRequestDetails = new SetExpressCheckoutRequestDetailsType();
        r_Details.SetExpressCheckoutRequestDetails.PaymentDetails = new PaymentDetailsType();
        // Shows the guest the login code being bought.
        r_Details.SetExpressCheckoutRequestDetails.OrderDescription = String.Format("You can login on our HotSpot with the following code: {0}", this.mr_Code.Code);
        // Both return pages use PortalAuthority, so the guest comes back through a host that
        // BeginRequest does not redirect.
        r_Details.SetExpressCheckoutRequestDetails.ReturnURL = String.Format("http://{0}/Confirm.aspx", PortalAuthority());
        r_Details.SetExpressCheckoutRequestDetails.CancelURL = String.Format("http://{0}/Login.aspx", PortalAuthority());
        r_Details.SetExpressCheckoutRequestDetails.OrderTotal = new BasicAmountType();
        r_Details.SetExpressCheckoutRequestDetails.OrderTotal.currencyID = this.mk_Currency;
        // Invariant culture with F2 always gives a dot decimal separator and no group separator,
        // e.g. 3.5 becomes "3.50" and 1250 "1250.00"; a comma would not be accepted as an amount.
        r_Details.SetExpressCheckoutRequestDetails.OrderTotal.Value = String.Format(CultureInfo.InvariantCulture.NumberFormat, "{0:F2}", this.md_Amount);
        r_Request.SetExpressCheckoutRequest.Version = ms_Version;
        SetExpressCheckoutResponseType r_Response = k_PayPalService.SetExpressCheckout(r_Request);

        // HandlePayPalError redirects and ends the response, so no token is stored on failure.
        if (r_Response.Errors != null && r_Response.Errors.Length > 0)
        {
            HandlePayPalError(r_Response.Errors);
            return false;
        }
        
        // endResponse false lets the token and status below still be stored; the PayPal host
        // follows the same live flag as the API endpoint.
        HttpContext.Current.Response.Redirect(String.Format("https://www.{1}paypal.com/cgi-bin/webscr?cmd=_express-checkout&token={0}", r_Response.Token, k_Config.Instance.UsePayPalLive ? String.Empty : "sandbox."), false);

        this.ms_Token = r_Response.Token;
        this.mr_Status = r_Status.Redirected;

        return true;
    }

    /// <summary>
    /// False before GetTokenAndRedirect. A payer id from an earlier call is reused, so repeated
    /// calls make no further request.
    /// </summary>
    public bool Validate()
    {
        if (this.ms_Token == null)
            return false;

        if (this.ms_PayerId == null)
        {
            // we did not validate -> try to get the payer id
            if (GetPayerId(this.ms_Token) && !String.IsNullOrEmpty(this.ms_PayerId))
            {
                this.mr_Status = r_Status.Validated;
                return true;
            }
            return false;
        }
        
        this.mr_Status = r_Status.Validated;
        return true;
    }

    /// <summary>
    /// Stores the payer id from the checkout details; on an API error the id stays null.
    /// </summary>
    private bool GetPayerId(string as_Token)
    {
        PayPalAPIAASoapBinding k_PayPalService = CreatePaypalSoap();
        GetExpressCheckoutDetailsReq r_Request = new GetExpressCheckoutDetailsReq();
        r_Request.GetExpressCheckoutDetailsRequest = new GetExpressCheckoutDetailsRequestType();
        r_Request.GetExpressCheckoutDetailsRequest.Token = as_Token;
        r_Request.GetExpressCheckoutDetailsRequest.Version = ms_Version;
        GetExpressCheckoutDetailsResponseType r_Response = k_PayPalService.GetExpressCheckoutDetails(r_Request);

        if (r_Response.Errors != null && r_Response.Errors.Length > 0)
        {
            HandlePayPalError(r_Response.Errors);
            return false;
        }
        this.ms_PayerId = r_Response.GetExpressCheckoutDetailsResponseDetails.PayerInfo.PayerID;
        return true;
    }

    /// <summary>
    /// Needs both the token and the payer id, which means Validate has succeeded.
    /// </summary>
    public bool DoCheckout()
    {
        if (String.IsNullOrEmpty(this.ms_PayerId) || String.IsNullOrEmpty(this.ms_Token))
            return false;

        PayPalAPIAASoapBinding k_PayPalService = CreatePaypalSoap();
        DoExpressCheckoutPaymentReq r_Request = new DoExpressCheckoutPaymentReq();
        r_Request.DoExpressCheckoutPaymentRequest = new DoExpressCheckoutPaymentRequestType();
        r_Request.DoExpressCheckoutPaymentRequest.Version = ms_Version;
        r_Request.DoExpressCheckoutPaymentRequest.DoExpressCheckoutPaymentRequestDetails = new DoExpressCheckoutPaymentRequestDetailsType();
        // Sale completes the payment in this call.
        r_Request.DoExpressCheckoutPaymentRequest.DoExpressCheckoutPaymentRequestDetails.PaymentAction = PaymentActionCodeType.Sale;
        r_Request.DoExpressCheckoutPaymentRequest.DoExpressCheckoutPaymentRequestDetails.PayerID = this.ms_PayerId;
        r_Request.DoExpressCheckoutPaymentRequest.DoExpressCheckoutPaymentRequestDetails.Token = this.ms_Token;
        r_Request.DoExpressCheckoutPaymentRequest.DoExpressCheckoutPaymentRequestDetails.PaymentDetails = new PaymentDetailsType();
        r_Request.DoExpressCheckoutPaymentRequest.DoExpressCheckoutPaymentRequestDetails.PaymentDetails.OrderTotal = new BasicAmountType();
        r_Request.DoExpressCheckoutPaymentRequest.DoExpressCheckoutPaymentRequestDetails.PaymentDetails.OrderTotal.currencyID = this.mk_Currency;
        // Uses the same invariant F2 formatting as the token request, so both totals are written
        // alike.
        r_Request.DoExpressCheckoutPaymentRequest.DoExpressCheckoutPaymentRequestDetails.PaymentDetails.OrderTotal.Value = String.Format(CultureInfo.InvariantCulture.NumberFormat, "{0:F2}", this.md_Amount);
        DoExpressCheckoutPaymentResponseType r_Response = k_PayPalService.DoExpressCheckoutPayment(r_Request);
        if (r_Response.Errors != null && r_Response.Errors.Length > 0)
        {
            HandlePayPalError(r_Response.Errors);
            return false;
        }

        // Set only when the response carries no errors.
        this.mr_Status = r_Status.Completed;
        return true;
    }

    /// <summary>
    /// Redirect to error page, passing the error
    /// </summary>
    private void HandlePayPalError(ErrorType[] ak_ErrorType)
    {
        // Only the first error message is passed on. Redirect with endResponse true aborts the
        // thread, so the status is set first.
        this.mr_Status = r_Status.Failed;
        // A null LongMessage becomes an empty parameter, and the message is escaped for the query
        // string.
        HttpContext.Current.Response.Redirect(String.Format("http://{0}/Login.aspx?PaypalError={1}", PortalAuthority(), Uri.EscapeDataString(ak_ErrorType[0].LongMessage ?? String.Empty)), true);
    }

    /// <summary>
    /// Host under which guests reach the portal
    /// </summary>
    private static string PortalAuthority()
    {
        // Local requests keep their own host and port from Url.Authority, while remote guests get
        // Global.Gateway.
        HttpRequest k_Request = HttpContext.Current.Request;
        if (k_Request.IsLocal)
            return k_Request.Url.Authority;
        return Global.Gateway;
    }
}
