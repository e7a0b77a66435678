/*
 * Drives the portal over HTTP as separate guests, each identified by its own loopback address. The
 * tests check the code login, its error and validator messages, and the page shown when the access
 * server is disconnected. The code-login tests share one running portal through the "Portal"
 * collection, and a logged-in address stays logged in for later requests, so each test uses
 * addresses the others do not. k_DisconnectedTests gets its own portal through a class fixture,
 * built from the same data file with the connected flag turned off.
 */
using System.Collections.Generic;
using Xunit;

namespace Portal.Tests
{
    /// <summary>
    /// The portal's start and the code login, as a guest in a browser does it.
    /// </summary>
    [Collection("Portal")]
    public class k_CodeLoginTests
    {
        /// <summary>
        /// Post-back names of the login box's code button and text field. ASP.NET builds the ctlNN
        /// parts from control order, so they change if the controls in the box change.
        /// </summary>
        internal const string ms_CodeBtn = "ctl00$MainContent$LoginBox$ctl00";
        internal const string ms_CodeEdt = "ctl00$MainContent$LoginBox$ctl04";
        private readonly k_Portal mk_Portal;

        public k_CodeLoginTests(k_Portal ak_Portal)
        {
            mk_Portal = ak_Portal;
        }

        internal static k_Response LoginWithCode(k_Guest ak_Guest, string as_Code)
        {
            // The page is fetched first and handed to PostBack, so the post is made from that
            // page's form. A failed start shows up here, not in the post.
            k_Response lk_Page = ak_Guest.Get("/Login.aspx");
            Assert.Equal(200, lk_Page.mi_Status);
            return ak_Guest.PostBack("/Login.aspx", lk_Page, ms_CodeBtn, new Dictionary<string, string> { { ms_CodeEdt, as_Code } });
        }

        [Fact]
        public void AValidCodeEndsOnSuccessAndTheLoginPageThenSendsTheGuestOn()
        {
            k_Guest lk_Guest = new k_Guest("127.0.0.11", mk_Portal.mi_Port);

            k_Response lk_Login = LoginWithCode(lk_Guest, "CODE1");

            Assert.Equal(302, lk_Login.mi_Status);
            Assert.EndsWith("Success.aspx", lk_Login.ms_Location);
            Assert.Contains("NPGDrv: allow 127.0.0.11", k_PortalLog.Read(mk_Portal));
            // A new guest object on the same address is still sent on. The redirect therefore
            // follows the address's session, not anything the first guest object kept.
            k_Response lk_Again = new k_Guest("127.0.0.11", mk_Portal.mi_Port).Get("/Login.aspx");
            Assert.Equal(302, lk_Again.mi_Status);
            Assert.EndsWith("Success.aspx", lk_Again.ms_Location);

            // A code typed in dash-separated groups is the same code.
            Assert.EndsWith("Success.aspx", LoginWithCode(new k_Guest("127.0.0.15", mk_Portal.mi_Port), "CO-DE6").ms_Location);
        }

        [Fact]
        public void AWrongCodeShowsTheAccessServersMessageAlsoOnTheErrorPage()
        {
            k_Guest lk_Guest = new k_Guest("127.0.0.12", mk_Portal.mi_Port);

            k_Response lk_Login = LoginWithCode(lk_Guest, "WRONG99");

            Assert.Equal(200, lk_Login.mi_Status);
            Assert.Contains("The code, user name or password is not valid.", lk_Login.ms_Body);
            Assert.Contains("The code, user name or password is not valid.", lk_Guest.Get("/Error.aspx").ms_Body);
        }

        [Fact]
        public void AnEmptyCodeOrOneWithOtherCharactersShowsTheValidatorsMessages()
        {
            // The validators refuse both inputs, so neither opens a session and the same address
            // can be used twice.
            Assert.Contains("Please enter your code.", LoginWithCode(new k_Guest("127.0.0.13", mk_Portal.mi_Port), "").ms_Body);
            Assert.Contains("Please use letters and digits only.", LoginWithCode(new k_Guest("127.0.0.13", mk_Portal.mi_Port), "AB$1").ms_Body);
        }
    }

    /// <summary>
    /// A portal whose access server is not connected.
    /// </summary>
    public class k_DisconnectedPortal : k_Portal
    {
        /// <summary>
        /// The data file's text is rewritten before use so the access server reports itself as not
        /// connected. This works only while the file spells the attribute exactly as
        /// connected="true".
        /// </summary>
        public k_DisconnectedPortal() : base("SiteCafe.xml", d => d.Replace("connected=\"true\"", "connected=\"false\""))
        {
        }
    }

    /// <summary>
    /// Uses a class fixture instead of the "Portal" collection, so it runs against its own
    /// disconnected portal and leaves the shared one untouched.
    /// </summary>
    public class k_DisconnectedTests : IClassFixture<k_DisconnectedPortal>
    {
        private readonly k_DisconnectedPortal mk_Portal;

        public k_DisconnectedTests(k_DisconnectedPortal ak_Portal)
        {
            mk_Portal = ak_Portal;
        }

        [Fact]
        public void AnAccessServerThatIsNotConnectedShowsItsMessage()
        {
            k_Response lk_Page = new k_Guest("127.0.0.14", mk_Portal.mi_Port).Get("/Login.aspx");

            Assert.Contains("Error: The access server is not connected.", lk_Page.ms_Body);
        }
    }
}
