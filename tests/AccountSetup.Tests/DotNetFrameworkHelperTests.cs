/*
 * Checks that checkAndInstallNetFramework_46 returns an installer entry when Release is missing or
 * below 393295, and returns null from that value up.
 */
using Xunit;

namespace AccountSetup.Tests
{
    public class DotNetFrameworkHelperTests
    {
        [Theory]
        [InlineData(null, true)]
        [InlineData(393294, true)]
        [InlineData(393295, false)]
        public void RuntimeIsFetchedOnlyBelowFramework46(int? release, bool fetched)
        {
            TestHost.SetRegistry(false, false, release);
            DownloadList downloadList = new DotNetFrameworkHelper().checkAndInstallNetFramework_46();
            Assert.Equal(fetched, downloadList != null);
            if (fetched)
            {
                Assert.Equal(TestHost.Address + downloadList.downloadList_filename, downloadList.downloadList_url);
            }
        }
    }
}
