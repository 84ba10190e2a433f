/*
 * Computes one year's simple-interest maturity after income tax cuts the interest rate, reading
 * three entries and writing two labels.
 */
namespace FinanceCalc.Pages
{
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PostTax : ContentPage
    {
        public PostTax()
        {
            this.InitializeComponent();
            this.Title = "Post Tax calculator";
        }

        private void btnCalculate_Clicked(object sender, EventArgs e)
        {
            string strPrincipalAmt = this.txtAmt.Text.Trim();
            // Blank or unparsable input shows a notice and returns before any result label
            // changes, and later fields go unchecked.
            if (string.IsNullOrEmpty(strPrincipalAmt) || !double.TryParse(strPrincipalAmt, out double amount))
            {
                this.ctlInfo.Show("Enter principal amount.", "Info");
                return;
            }

            string strInterestRate = this.txtRate.Text.Trim();
            if (string.IsNullOrEmpty(strInterestRate) || !double.TryParse(strInterestRate, out double interestRate))
            {
                this.ctlInfo.Show("Enter interest rate.", "Info");
                return;
            }

            // The tax bracket percent; the XAML caps it at two digits.
            string strIncomeTax = this.txtIncomeTax.Text.Trim();
            if (string.IsNullOrEmpty(strIncomeTax) || !double.TryParse(strIncomeTax, out double incomeTax))
            {
                this.ctlInfo.Show("Enter tenure(year)", "Info");
                return;
            }

            // Tax takes its percent of the interest rate, so 8% interest at 30% tax gives 8 - 2.4
            // = 5.6%.
            double effectiveRate = interestRate - ((interestRate * incomeTax) / 100);

            int t = 1;
            double r = effectiveRate / 100;
            // Simple interest for t = 1 year: 1000 at 5.6% matures to 1000 + 1000 × 1 × 0.056 =
            // 1056.
            double maturity = amount + amount * t * r;
            // "0.##" rounds to two decimals at most and drops trailing zeros, so 1056 shows
            // without a decimal point.
            this.lblMaturity.Text = maturity.ToString("0.##");
            this.lblEffectiveRate.Text = effectiveRate.ToString("0.##");
        }
    }
}
