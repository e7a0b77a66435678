using System.Diagnostics;
using System.Threading;
using Xunit;

namespace Portal.Tests
{
    /// <summary>
    /// A portal whose guests count as gone one second after their last ping.
    /// </summary>
    public class k_ShortTimeoutPortal : k_Portal
    {
        protected override string ExtraArguments
        {
            get { return EditedConfig("<clienttimeout>900</clienttimeout>", "<clienttimeout>1</clienttimeout>"); }
        }
    }

    public class k_DatabaseTimerTests : IClassFixture<k_ShortTimeoutPortal>
    {
        private readonly k_ShortTimeoutPortal mk_Portal;

        public k_DatabaseTimerTests(k_ShortTimeoutPortal ak_Portal)
        {
            mk_Portal = ak_Portal;
        }

        [Fact]
        public void TheDatabaseTimerDetachesAGuestWhoStoppedPinging()
        {
            // A guest who opened the counter without logging in is overdue first, but is not one of
            // the portal's clients.
            k_Guest lk_Visitor = new k_Guest("127.0.0.32", mk_Portal.mi_Port);
            lk_Visitor.Get("/Login.aspx");
            lk_Visitor.Get("/Counter.aspx");
            k_Guest lk_Guest = new k_Guest("127.0.0.31", mk_Portal.mi_Port);
            Assert.EndsWith("Success.aspx", k_CodeLoginTests.LoginWithCode(lk_Guest, "CODE4").ms_Location);
            lk_Guest.Get("/Counter.aspx");
            string ls_Overdue = "Clients overdue: " + System.Net.IPAddress.Parse("127.0.0.31").GetHashCode();

            Stopwatch lk_Watch = Stopwatch.StartNew();
            while (!k_PortalLog.Read(mk_Portal).Contains(ls_Overdue) && lk_Watch.Elapsed.TotalSeconds < 75)
                Thread.Sleep(1000);

            Assert.Contains(ls_Overdue, k_PortalLog.Read(mk_Portal));
            Assert.Equal(200, new k_Guest("127.0.0.31", mk_Portal.mi_Port).Get("/Login.aspx").mi_Status);
        }
    }
}
