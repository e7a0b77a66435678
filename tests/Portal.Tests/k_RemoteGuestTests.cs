using System;
using Xunit;

namespace Portal.Tests
{
    /// <summary>
    /// A portal whose gateway is 10.251.77.1, on one end of a veth pair; the other end,
    /// 10.251.77.2, lies in a network namespace of the test run: a guest from another address.
    /// </summary>
    public class k_RemotePortal : k_Portal
    {
        public const string ms_Namespace = "portal_guest";
        public const string ms_Gateway = "10.251.77.1";

        public k_RemotePortal() : base(CreateNamespace("SiteCafe.xml"), null)
        {
        }

        protected override string ExtraArguments
        {
            get { return "--listen " + ms_Gateway + " --gateway " + ms_Gateway; }
        }

        private static string CreateNamespace(string as_DataFile)
        {
            Bash("ip netns del " + ms_Namespace + "; ip link del pg_host; " +
                "ip netns add " + ms_Namespace + " && ip link add pg_host type veth peer name pg_guest && " +
                "ip link set pg_guest netns " + ms_Namespace + " && ip addr add " + ms_Gateway + "/24 dev pg_host && ip link set pg_host up && " +
                "ip netns exec " + ms_Namespace + " ip addr add 10.251.77.2/24 dev pg_guest && " +
                "ip netns exec " + ms_Namespace + " ip link set pg_guest up && ip netns exec " + ms_Namespace + " ip link set lo up");
            return as_DataFile;
        }

        /// <summary>
        /// Asks the portal from the guest's namespace, posting the form as_Form where one is given;
        /// returns the status line and headers.
        /// </summary>
        public string Get(string as_Path, string as_Host, string as_Form = null)
        {
            return Bash(string.Format("ip netns exec {0} curl -s -i -m 60 -o /dev/stderr -D - -H 'Host: {1}' {5} 'http://{2}:{3}{4}' 2>/dev/null", ms_Namespace, as_Host, ms_Gateway, mi_Port, as_Path,
                as_Form == null ? "" : "--data '" + as_Form + "'"));
        }

        public override void Dispose()
        {
            base.Dispose();
            Bash("ip netns del " + ms_Namespace + "; ip link del pg_host");
        }
    }

    public class k_RemoteGuestTests : IClassFixture<k_RemotePortal>
    {
        private readonly k_RemotePortal mk_Portal;

        public k_RemoteGuestTests(k_RemotePortal ak_Portal)
        {
            mk_Portal = ak_Portal;
        }

        [Fact]
        public void AGuestsRequestForAnotherHostIsRedirectedToTheGatewaysLogin()
        {
            string ls_Head = mk_Portal.Get("/news", "www.example.com");

            Assert.Contains("302", ls_Head.Split('\n')[0]);
            Assert.Contains("Location: http://" + k_RemotePortal.ms_Gateway + "/login.aspx?origUrl=http%3A%2F%2Fwww.example.com%3A" + mk_Portal.mi_Port + "%2Fnews", ls_Head);
        }

        [Fact]
        public void StatsRefusesARequestFromAnotherAddress()
        {
            string ls_Head = mk_Portal.Get("/Stats.aspx", k_RemotePortal.ms_Gateway);

            Assert.Contains("302", ls_Head.Split('\n')[0]);
            Assert.Contains("login.aspx", ls_Head);

            // A click on "Block all" posted back from there is refused the same way.
            ls_Head = mk_Portal.Get("/Stats.aspx", k_RemotePortal.ms_Gateway, "__EVENTTARGET=ctl00%24MainContent%24BlockBtn&__EVENTARGUMENT=");

            Assert.Contains("302", ls_Head.Split('\n')[0]);
            Assert.Contains("login.aspx", ls_Head);
        }
    }
}
