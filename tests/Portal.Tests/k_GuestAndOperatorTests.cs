/*
 * Drives the portal shared by the "Portal" collection through k_Guest instances. Each test uses
 * its own source addresses so that one test's logins don't affect another's. Results are checked
 * in pages, redirects and the portal's log. Login buttons are clicked by fetching the login page
 * and posting it back with a control's name as the event target. The purchase test also calls the
 * portal run's payment port directly to approve a token. Timer tests poll the log until a line
 * appears or a time limit passes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Portal.Tests
{
    /// <summary>
    /// What guests, a PayPal buyer and the operator do at the portal, beside the code login.
    /// </summary>
    [Collection("Portal")]
    public class k_GuestAndOperatorTests
    {
        /// <summary>
        /// Control names as the login page renders them. Button names go in as postback targets and
        /// edit names as form fields, so a change in the page's control tree changes these.
        /// </summary>
        private const string ms_FreeBtn = "ctl00$MainContent$LoginBox$ctl01";
        private const string ms_UserBtn = "ctl00$MainContent$LoginBox$ctl02";
        private const string ms_PayPalBtn = "ctl00$MainContent$LoginBox$ctl03";
        private const string ms_FreeEdt = "ctl00$MainContent$LoginBox$ctl05";
        private const string ms_UserEdt = "ctl00$MainContent$LoginBox$ctl06";
        private const string ms_PasswordEdt = "ctl00$MainContent$LoginBox$ctl07";
        private const string ms_AmountEdt = "ctl00$MainContent$LoginBox$ctl08";
        private readonly k_Portal mk_Portal;

        public k_GuestAndOperatorTests(k_Portal ak_Portal)
        {
            mk_Portal = ak_Portal;
        }

        private static k_Response Click(k_Guest ak_Guest, string as_Button, Dictionary<string, string> ak_Fields)
        {
            // Fetches the page first so the postback carries that page's hidden fields and this
            // guest's cookies.
            return ak_Guest.PostBack("/Login.aspx", ak_Guest.Get("/Login.aspx"), as_Button, ak_Fields);
        }

        private static string Token(k_Response ak_Redirect)
        {
            // Returns the empty string when the location holds no token made of capitals, digits
            // and dashes.
            return Regex.Match(ak_Redirect.ms_Location, "token=([A-Z0-9-]+)").Groups[1].Value;
        }

        [Fact]
        public void AccountAndFreePasswordLoginsLogTheGuestIn()
        {
            k_Guest lk_User = new k_Guest("127.0.0.21", mk_Portal.mi_Port);
            k_Response lk_UserLogin = Click(lk_User, ms_UserBtn, new Dictionary<string, string> { { ms_UserEdt, "guest" }, { ms_PasswordEdt, "guest" } });
            Assert.EndsWith("Success.aspx", lk_UserLogin.ms_Location);
            // The counter shows this account's remaining credit.
            Assert.Contains("1.50", lk_User.Get("/Counter.aspx").ms_Body);

            k_Guest lk_Free = new k_Guest("127.0.0.22", mk_Portal.mi_Port);
            k_Response lk_FreeLogin = Click(lk_Free, ms_FreeBtn, new Dictionary<string, string> { { ms_FreeEdt, "coffee" } });
            Assert.EndsWith("Success.aspx", lk_FreeLogin.ms_Location);
            // The free password gives unlimited access rather than a credit.
            Assert.Contains("Unlimited access", lk_Free.Get("/Counter.aspx").ms_Body);
        }

        [Fact]
        public void AnApprovedPayPalPurchaseCreditsTheCodeAndLogsTheGuestIn()
        {
            k_Guest lk_Buyer = new k_Guest("127.0.0.23", mk_Portal.mi_Port);
            // The 250 entered here comes back as "2.5 EUR" on the confirm page and as a credit of
            // "2.50" on the counter.
            k_Response lk_ToPayPal = Click(lk_Buyer, ms_PayPalBtn, new Dictionary<string, string> { { ms_AmountEdt, "250" } });
            Assert.StartsWith("https://www.sandbox.paypal.com/cgi-bin/webscr?cmd=_express-checkout&token=", lk_ToPayPal.ms_Location);
            // Approves the token at the run's payment port, as the buyer would on the payment
            // site, before the guest returns to the confirm page.
            new WebClient().DownloadString(string.Format("http://127.0.0.1:{0}/approve?token={1}&PayerID=BUYER1", mk_Portal.mi_PayPalPort, Token(lk_ToPayPal)));

            k_Response lk_Confirm = lk_Buyer.Get("/Confirm.aspx?token=" + Token(lk_ToPayPal) + "&PayerID=BUYER1");
            Assert.Contains("2.5 EUR", lk_Confirm.ms_Body);
            // An empty string results if the page has no such cell, and the length check below
            // then fails.
            string ls_Code = Regex.Match(lk_Confirm.ms_Body, "id=\"ctl00_MainContent_CodeTd\">([0-9]+)<").Groups[1].Value;
            // MMDDYYYYHHmm and four random digits.
            Assert.Equal(16, ls_Code.Length);
            // Confirming posts the confirm page back with no fields of its own.
            k_Response lk_Paid = lk_Buyer.PostBack("/Confirm.aspx", lk_Confirm, "ctl00$MainContent$ConfirmBtn", new Dictionary<string, string>());

            Assert.EndsWith("Success.aspx", lk_Paid.ms_Location);
            Assert.Contains("2.50", lk_Buyer.Get("/Counter.aspx").ms_Body);
        }

        [Fact]
        public void APayPalPurchaseThatNobodyApprovedComesBackAsAnErrorOnTheLoginPage()
        {
            k_Guest lk_Buyer = new k_Guest("127.0.0.24", mk_Portal.mi_Port);
            k_Response lk_ToPayPal = Click(lk_Buyer, ms_PayPalBtn, new Dictionary<string, string> { { ms_AmountEdt, "100" } });
            // Nothing approved this token and no PayerID is passed, so confirming must fail.
            k_Response lk_Confirm = lk_Buyer.Get("/Confirm.aspx?token=" + Token(lk_ToPayPal));

            k_Response lk_Paid = lk_Buyer.PostBack("/Confirm.aspx", lk_Confirm, "ctl00$MainContent$ConfirmBtn", new Dictionary<string, string>());

            Assert.Contains("/Login.aspx?PaypalError=", lk_Paid.ms_Location);
            // The Location is absolute, while k_Guest sends a path, so only the path and query are
            // requested.
            Assert.Contains("PayPal Error: The payment was not approved by the buyer.", lk_Buyer.Get(new Uri(lk_Paid.ms_Location).PathAndQuery).ms_Body);
        }

        [Fact]
        public void AnAmountOutOfRangeShowsItsMessage()
        {
            // 99 lies outside the accepted range, while the test above goes on with 100.
            k_Response lk_Page = Click(new k_Guest("127.0.0.25", mk_Portal.mi_Port), ms_PayPalBtn, new Dictionary<string, string> { { ms_AmountEdt, "99" } });

            Assert.Contains("Please choose an amount within the allowed range.", lk_Page.ms_Body);
        }

        [Fact]
        public void TheSuccessPageOpensTheCounterWindowAndOffersThePageFirstAskedFor()
        {
            k_Guest lk_Guest = new k_Guest("127.0.0.29", mk_Portal.mi_Port);
            // The page first asked for goes in origUrl; the same guest then logs in, so the
            // success page can offer that page back.
            lk_Guest.Get("/Login.aspx?origUrl=" + Uri.EscapeDataString("http://www.example.net/news"));
            Assert.EndsWith("Success.aspx", k_CodeLoginTests.LoginWithCode(lk_Guest, "CODE5").ms_Location);

            string ls_Success = lk_Guest.Get("/Success.aspx").ms_Body;

            Assert.Contains("window.open(\"Counter.aspx\", \"Counter\"", ls_Success);
            Assert.Contains("href=\"http://www.example.net/news\"", ls_Success);
        }

        [Fact]
        public void TheCounterAndTheLogoutScriptLogTheGuestOut()
        {
            // Both logout routes run in turn with the same address and code. Each round's check
            // uses a fresh guest without the old cookies and expects the login page to answer 200.
            foreach (string ls_Logout in new[] { "/Counter.aspx?Operation=logout", "/Scripts/Default.aspx" })
            {
                k_Guest lk_Guest = new k_Guest("127.0.0.26", mk_Portal.mi_Port);
                Assert.EndsWith("Success.aspx", k_CodeLoginTests.LoginWithCode(lk_Guest, "CODE2").ms_Location);

                lk_Guest.Get(ls_Logout);

                Assert.Equal(200, new k_Guest("127.0.0.26", mk_Portal.mi_Port).Get("/Login.aspx").mi_Status);
            }
        }

        [Fact]
        public void StatsListsAGuestAndDisconnectRemovesIt()
        {
            k_Guest lk_Guest = new k_Guest("127.0.0.27", mk_Portal.mi_Port);
            k_CodeLoginTests.LoginWithCode(lk_Guest, "CODE3");
            // Stats is asked from the server's own address, 127.0.0.1.
            k_Guest lk_Operator = new k_Guest("127.0.0.1", mk_Portal.mi_Port);

            k_Response lk_Stats = lk_Operator.Get("/Stats.aspx");
            // Finds the guest's row and, matching lazily across lines, the postback target of the
            // first disconnect button after it; &#39; is the HTML-encoded quote.
            Match lk_Row = Regex.Match(lk_Stats.ms_Body, "127\\.0\\.0\\.27</td>.*?__doPostBack\\(&#39;([^&]*DisconnectBtn)&#39;", RegexOptions.Singleline);
            Assert.True(lk_Row.Success);
            Assert.Contains("Gateway: 127.0.0.1, driver: lo", lk_Stats.ms_Body);
            // Posting back with that target disconnects the guest; the log must then show the
            // driver blocking its address.
            k_Response lk_After = lk_Operator.PostBack("/Stats.aspx", lk_Stats, lk_Row.Groups[1].Value, new Dictionary<string, string>());

            Assert.DoesNotContain("127.0.0.27</td>", lk_After.ms_Body);
            Assert.Contains("NPGDrv: block 127.0.0.27", k_PortalLog.Read(mk_Portal));
        }

        [Fact]
        public void TheCreditTimerRemovesAGuestOutOfCredit()
        {
            k_Guest lk_Guest = new k_Guest("127.0.0.28", mk_Portal.mi_Port);
            // The test relies on SHORT1's credit running out within the 30 seconds the loop below
            // waits.
            Assert.EndsWith("Success.aspx", k_CodeLoginTests.LoginWithCode(lk_Guest, "SHORT1").ms_Location);

            Stopwatch lk_Watch = Stopwatch.StartNew();
            // Polls every half second for at most 30 seconds; if the line never comes, the
            // assertion after the loop reports it.
            while (!k_PortalLog.Read(mk_Portal).Contains("NPGDrv: block 127.0.0.28") && lk_Watch.Elapsed.TotalSeconds < 30)
                Thread.Sleep(500);

            Assert.Contains("NPGDrv: block 127.0.0.28", k_PortalLog.Read(mk_Portal));
            // A new login with the same code must then be refused with the no-credit message.
            Assert.Contains("There is no credit left on this account.", k_CodeLoginTests.LoginWithCode(new k_Guest("127.0.0.28", mk_Portal.mi_Port), "SHORT1").ms_Body);
        }
    }
}
