/*
 * Tests the finance calculator end to end through the console host: each test gets a new Host,
 * which starts App on a fresh NavigationPage, and then drives it only with the host's typed
 * commands. It reads results either from named labels on the top page or from the text that
 * Host.Screen prints. The expected figures can be checked by hand; the comments below trace
 * several of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FinanceCalc.Controls;
using FormsHost;
using OxyPlot.Series;
using OxyPlot.Xamarin.Forms;
using Xamarin.Forms;
using Xunit;

// App, Device and DependencyService are process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FinanceCalc.Tests
{
    /// <summary>
    /// Each test starts App under the host's platform stand-in and uses it as a person would.
    /// </summary>
    public class AppTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts from the main list with
        /// empty fields.
        /// </summary>
        readonly Host host = new Host();

        /// <summary>
        /// Only list rows start with "tap ", so this returns the rows of the top page's list in
        /// their numbered order.
        /// </summary>
        List<string> Rows() => host.Screen().Split(Environment.NewLine).Where(line => line.StartsWith("tap ")).ToList();

        /// <summary>
        /// Looks a label up by its x:Name on the current top page, so call it only after the page
        /// that holds the label is on top.
        /// </summary>
        string Text(string name) => host.Top.FindByName<Label>(name).Text;

        void Calculate(int row, string amount, string rate, string third)
        {
            host.Run("tap " + row);
            host.Run("type txtAmt " + amount);
            host.Run("type txtRate " + rate);
            // Rows 10 to 12 open pages whose third field is named txtIncomeTax; rows below 10 use
            // txtTenure.
            host.Run("type " + (row < 10 ? "txtTenure " : "txtIncomeTax ") + third);
            host.Run("click btnCalculate");
        }

        [Fact]
        public void MainListShowsTwelveCalculatorsAndNoMoreAfterBack()
        {
            var rows = Rows();
            Assert.IsType<MainPage>(host.Top);
            Assert.Equal(12, rows.Count);
            Assert.StartsWith("tap 1: Home Loan EMI", rows[0]);
            Assert.StartsWith("tap 6: Recurring Deposit", rows[5]);
            Assert.StartsWith("tap 12: SIP(Systematic Investment Plan)", rows[11]);

            // Going back re-sends Appearing to the main page; the list must still show 12 rows and
            // not add them again.
            host.Run("tap 3");
            host.Run("back");
            Assert.Equal(12, Rows().Count);
        }

        [Theory]
        [InlineData(1, typeof(homeloan), "Home Loan")]
        [InlineData(10, typeof(Pages.PostTax), "Post Tax calculator")]
        [InlineData(11, typeof(Pages.PurchasingPower), "Purchasing Power calculator")]
        [InlineData(12, typeof(Pages.SIPCalc), "SIP Calculator")]
        public void TappingARowOpensItsPage(int row, Type page, string title)
        {
            host.Run("tap " + row);
            Assert.IsType(page, host.Top);
            Assert.Equal(title, host.Top.Title);
        }

        [Fact]
        public void LoanEmiGivesEmiInterestTotalAndPie()
        {
            Calculate(1, "100000", "12", "1");
            // Interest is total minus principal: 106618.55 − 100000 = 6618.55.
            Assert.Equal(new[] { "8884.88", "6618.55", "106618.55" }, new[] { Text("lblEMi"), Text("lblInterest"), Text("lblTotal") });

            var pie = (PieSeries)host.Top.FindByName<PlotView>("oxyPie").Model.Series.Single();
            Assert.Equal(new[] { "Interest", "Principal" }, pie.Slices.Select(slice => slice.Label));
            Assert.Equal(100000, pie.Slices[1].Value, 2);
        }

        [Fact]
        public void EmiDetailShowsAMonthlySchedule()
        {
            Calculate(1, "100000", "12", "1");
            host.Run("click btnEmi");

            Assert.IsType<EMIView>(host.Top);
            var rows = host.Top.FindByName<ListView>("lstView").ItemsSource.Cast<EMIdata>().ToList();
            // The first item is a header row; the other 12 are one per month of a one-year loan.
            Assert.Equal(13, rows.Count);
            Assert.Equal("Month", rows[0].month);
            // The first month's interest is 1% of 100000, and the principal part is the EMI less
            // that: 8884.88 − 1000 = 7884.88.
            Assert.Equal(new[] { "1", "7884.88", "1000" }, new[] { rows[1].month, rows[1].principal, rows[1].interest });

            host.Run("back");
            host.Run("type txtTenure 1.5");
            host.Run("click btnCalculate");
            host.Run("click btnEmi");
            // A tenure of 1.5 years gives 18 months plus the header row.
            Assert.Equal(19, host.Top.FindByName<ListView>("lstView").ItemsSource.Cast<EMIdata>().Count());

            host.Run("back");
            // A non-numeric amount must keep the page from navigating and show the info control
            // instead.
            host.Run("type txtAmt x");
            host.Run("click btnEmi");
            Assert.IsType<homeloan>(host.Top);
            Assert.True(host.Top.FindByName<InfoCtl>("ctlInfo").IsVisible);
        }

        [Fact]
        public void ProvidentFundCompoundsEachYearlyDeposit()
        {
            Calculate(4, "1000", "10", "2");
            // 2310 matches each 1000 deposit compounding yearly at 10%: 1000 × 1.1² + 1000 × 1.1 =
            // 1210 + 1100. Interest is that total less the 2000 deposited.
            Assert.Equal(new[] { "2310", "310", "2000" }, new[] { Text("lblEMi"), Text("lblInterest"), Text("lblTotal") });
            Assert.False(host.Top.FindByName<Button>("btnEmi").IsVisible);
        }

        [Fact]
        public void GratuityIsFifteenDaysPayAYear()
        {
            Calculate(5, "26000", "0", "10");
            // That is 15000 per year of service; the half-year case further down expects 7500, in
            // proportion.
            Assert.Equal("150000", Text("lblEMi"));
        }

        [Fact]
        public void RecurringDepositShowsFourCompoundings()
        {
            Calculate(6, "1000", "10", "12");
            Assert.Equal(new[] { "12664.6", "12670.28", "12656.32", "12640.54" },
                new[] { Text("lblEMi"), Text("lblInterest"), Text("lblTotal"), Text("lblOption4Val") });
        }

        [Fact]
        public void SimpleInterest()
        {
            Calculate(7, "1000", "5", "3");
            // 1000 × 5% × 3 years = 150 of interest.
            Assert.Equal(new[] { "1150", "150", "1000" }, new[] { Text("lblEMi"), Text("lblInterest"), Text("lblTotal") });
        }

        [Theory]
        [InlineData(5, "26000", "0", "0.5", "7500")]
        [InlineData(6, "1000", "10", "13.5", "14337.45")]
        [InlineData(7, "1000", "5", "1.5", "1075")]
        [InlineData(8, "1000", "10", "1.5", "1153.69")]
        [InlineData(9, "1000", "10", "1.5", "1153.69")]
        public void AFractionalTenureIsComputed(int row, string amount, string rate, string tenure, string expected)
        {
            // The tenure is applied as a fraction and is not rounded: 1.1^1.5 × 1000 = 1153.69 for
            // compound interest, and simple interest at 5% over 1.5 years gives 1075.
            Calculate(row, amount, rate, tenure);
            Assert.Equal(expected, Text("lblEMi"));
        }

        [Theory]
        [InlineData(8, "1000", "10", "1", "1100 1102.5 1103.81 1104.71 1105.06")]
        [InlineData(9, "5000", "7", "3", "6125.22 6146.28 6157.2 6164.63 6167.52")]
        public void CompoundInterestAndFixedDepositShowFiveCompoundings(int row, string amount, string rate, string years, string expected)
        {
            Calculate(row, amount, rate, years);
            // The first two figures for 1000 at 10% are 1000 × 1.1 and 1000 × 1.05², that is, once
            // and twice a year. The later ones grow as compounding gets more frequent.
            Assert.Equal(expected, string.Join(" ", new[] { "lblEMi", "lblInterest", "lblTotal", "lblOption4Val", "lblOption5Val" }.Select(Text)));
        }

        [Fact]
        public void PostTaxReturnRemovesTheTaxFromTheRate()
        {
            Calculate(10, "10000", "8", "30");
            Assert.Equal("10560", Text("lblMaturity"));
            // The rate drops by the tax share: 8 × (1 − 0.30) = 5.6. The maturity is 10000 grown
            // once at that rate: 10560.
            Assert.Equal("5.6", Text("lblEffectiveRate"));
        }

        [Fact]
        public void PurchasingPowerDiscountsByInflation()
        {
            Calculate(11, "1000", "5", "2");
            // 1000 / 1.05² = 907.03.
            Assert.Equal("The value of amount 1000 will decline to 907.03 in 2 years", Text("lblMaturity"));
        }

        [Fact]
        public void SipGivesFutureValueAndTotalInvestment()
        {
            Calculate(12, "1000", "12", "12");
            Assert.Equal("12809.33", Text("lblMaturity"));
            // The total investment is 12 instalments of 1000.
            Assert.Equal("12000", Text("lblEffectiveRate"));

            // With the picker's fourth choice, a third field of 24 gives a total investment of
            // 2000.
            host.Run("pick drp 4");
            host.Run("type txtIncomeTax 24");
            host.Run("click btnCalculate");
            Assert.Equal("2374.4", Text("lblMaturity"));
            Assert.Equal("2000", Text("lblEffectiveRate"));
        }

        [Fact]
        public void LinksOpenTheStoreOtherAppsAndFeedbackMail()
        {
            var opened = new StringWriter();
            // PlatformServices prints each opened URI to the console, so redirecting it here
            // captures them in the order the links were clicked.
            Console.SetOut(opened);

            host.Run("click lblRateMe");
            host.Run("click lblFeedback");
            host.Run("click lblOtherApps");
            Assert.IsType<OtherApp>(host.Top);
            // Once lblOtherApps has been clicked, the other-apps page lists four apps, and tapping
            // the second one opens its store page.
            Assert.Equal(4, Rows().Count);
            host.Run("tap 2");

            Assert.Equal(new[]
            {
                "open URI https://play.google.com/store/apps/details?id=com.example.financialcalculator",
                "open URI mailto:feedback@support.example?subject=Finance Calculator feedback&body= Type your feedback/Suggestion .",
                "open URI https://play.google.com/store/apps/details?id=com.example.AgeCalculator",
            }, opened.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Theory]
        [InlineData(1, "", "12", "1", "Enter principal amount.")]
        [InlineData(1, "100", "", "1", "Enter interest rate.")]
        [InlineData(1, "100", "12", "", "Enter tenure(year)")]
        [InlineData(10, "", "8", "30", "Enter principal amount.")]
        [InlineData(10, "100", "", "30", "Enter interest rate.")]
        [InlineData(10, "100", "8", "", "Enter tenure(year)")]
        [InlineData(11, "", "5", "2", "Enter principal amount.")]
        [InlineData(11, "100", "", "2", "Enter interest rate.")]
        [InlineData(11, "100", "5", "", "Enter tenure(year)")]
        [InlineData(12, "", "12", "12", "Enter principal amount.")]
        [InlineData(12, "100", "", "12", "Enter interest rate.")]
        [InlineData(12, "100", "12", "", "Enter tenure(year)")]
        [InlineData(1, ".", "12", "1", "Enter principal amount.")]
        [InlineData(4, "1000", "10", "2.5", "Enter tenure(year)")]
        [InlineData(10, "100", "-", "30", "Enter interest rate.")]
        [InlineData(11, "100", "5", ".", "Enter tenure(year)")]
        [InlineData(12, "abc", "12", "12", "Enter principal amount.")]
        public void AnEmptyOrNonNumericFieldShowsItsMessageUntilOk(int row, string amount, string rate, string third, string message)
        {
            Calculate(row, amount, rate, third);
            var info = host.Top.FindByName<InfoCtl>("ctlInfo");
            Assert.True(info.IsVisible);
            // The screen lists the info control's title line and then its message line, so both
            // appear next to each other in the printed text.
            Assert.Contains("Info" + Environment.NewLine + message + Environment.NewLine, host.Screen());

            // Pressing OK only hides the control; the page stays where it is.
            host.Run("click btnOk");
            Assert.False(info.IsVisible);
        }
    }
}
