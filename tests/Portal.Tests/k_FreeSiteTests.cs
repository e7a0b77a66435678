/*
 * Starts a portal whose sample configuration names this machine as the free site. It then checks
 * the portal's log to confirm that the driver got a block list of at least one address.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Portal.Tests
{
    /// <summary>
    /// A portal whose free site is this machine (http://localhost/).
    /// </summary>
    public class k_LocalFreeSitePortal : k_Portal
    {
        protected override string ExtraArguments
        {
            get { return EditedConfig("http://www.example.com/", "http://localhost/"); }
        }
    }

    public class k_FreeSiteTests : IClassFixture<k_LocalFreeSitePortal>
    {
        private readonly k_LocalFreeSitePortal mk_Portal;

        public k_FreeSiteTests(k_LocalFreeSitePortal ak_Portal)
        {
            mk_Portal = ak_Portal;
        }

        [Fact]
        public void TheFreeSitesAddressesReachTheDriversBlockList()
        {
            // The count must start with a digit from 1 to 9, so a line reporting 0 addresses does
            // not match.
            Assert.Matches(new Regex("NPGDrv: block list of [1-9][0-9]* addresses"), k_PortalLog.Read(mk_Portal));
        }
    }
}
