using System.Linq;
using FormsHost;
using Xamarin.Forms;
using Xunit;

// App, Device and DependencyService are process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FinanceCalc.Tests
{
    public class AppTests
    {
        readonly Host host = new Host();

        [Fact]
        public void MainListShowsTwelveCalculators()
        {
            var rows = host.Screen().Split('\n').Where(line => line.StartsWith("tap ")).ToList();

            Assert.IsType<MainPage>(host.Top);
            Assert.Equal(12, rows.Count);
            Assert.StartsWith("tap 1: Home Loan EMI", rows[0]);
            Assert.StartsWith("tap 12: SIP(Systematic Investment Plan)", rows[11]);
        }
    }
}
