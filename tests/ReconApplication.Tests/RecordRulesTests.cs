using System.Collections;
using System.Linq;
using ReconApplication;
using ReconApplication.SharedClasses;
using Xunit;

namespace ReconApplication.Tests
{
    public class RecordRulesTests
    {
        [Fact]
        public void OverlappingSearchPathsKeepOneCoveringPath()
        {
            SearchPath boot = new SearchPath("boot", @"C:\Data", "win");
            SearchPath user = new SearchPath("user", @"C:\Data\", "win");
            SearchPath below = new SearchPath("user", @"C:\Data\Reports", "win");
            SearchPath sibling = new SearchPath("user", @"C:\DataArchive", "win");
            ArrayList kept = SearchPath.cleanseSearchPath(new ArrayList { boot, user, below, sibling });
            Assert.Equal(new[] { @"C:\Data", @"C:\DataArchive" }, kept.Cast<SearchPath>().Select(p => p.getPath()));
        }

        [Fact]
        public void PurchasingAndPeripheralDefaults()
        {
            Assert.False(new PurchasingInfo().getHasPurchasingInfo());

            PeripheralInfo first = new PeripheralInfo("Scanner", "", "", "", "", "", "", "", "", "", new PurchasingInfo());
            PeripheralInfo second = new PeripheralInfo("Scanner", "", "", "", "", "", "", "", "", "", new PurchasingInfo());
            Assert.NotEqual(first.getPeripheralID(), second.getPeripheralID());
        }
    }
}
