/*
 * Acts as one calculator page for loans, deposits, provident fund and gratuity, with the kind
 * chosen by the integer passed to the constructor. OnAppearing uses that id to relabel the three
 * input fields and hide controls that do not apply. btnCalculate_Clicked reads the three entries,
 * checks them in order and switches on the same id to a formula. The formula writes its results
 * and captions into shared result labels, then shows grdResult, and for the loan and provident
 * fund cases also draws a pie chart. btnEmi_Clicked parses the entries again and opens EMIView
 * with the EMI currently shown.
 */
using FinanceCalc.Helpers;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Xamarin.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FinanceCalc
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class homeloan : ContentPage
    {
        /// <summary>
        /// Picks which calculator the page acts as. Values 1 to 9 are handled; any other value
        /// keeps the XAML captions and falls to the loan formula on Calculate.
        /// </summary>
        private int id;
        public homeloan(int ID)
        {
            InitializeComponent();
            id = ID;
           
        }

        /// <summary>
        /// Runs on every appearance, including a return from EMIView, so the ad call and
        /// relabelling repeat each time. Results already shown are left in place.
        /// </summary>
        protected override void OnAppearing()
        {
            GetDeviceInfo.ShowInterstitialAd();
            switch (id)
            {
                // Cases 1 to 3 differ only in Title; all three reach the default loan branch in
                // btnCalculate_Clicked.
                case 1:
                    Title = "Home Loan";
                    lblAmt.Text = "Principal Amount";
                    lblRate.Text = "Interest Rate(%)";
                    lblTenure.Text = "Tenure (Year)";
                    break;
                case 2:
                    Title = "Car Loan";
                    lblAmt.Text = "Principal Amount";
                    lblRate.Text = "Interest Rate(%)";
                    lblTenure.Text = "Tenure (Year)";
                    break;
                case 3:
                    Title = "Personal Loan";
                    lblAmt.Text = "Principal Amount";
                    lblRate.Text = "Interest Rate(%)";
                    lblTenure.Text = "Tenure (Year)";
                    break;
                // The provident fund result is a maturity value, not an instalment, so the EMI
                // button is hidden. The three result captions are renamed to match what case 4 of
                // the calculation writes.
                case 4:
                    Title = "Provident Fund";
                    lblAmt.Text = "Yearly Deposit";
                    lblRate.Text = "Interest Rate(%)";
                    lblTenure.Text = "Tenure (Year)";
                    btnEmi.IsVisible = false;
                    lblEMIDisplayText.Text = "Maturity Value";
                    lblInterestDisplayText.Text = "Interest Paid";
                    lblTotalDisplayText.Text = "Total Investment";
                    break;
                case 5:
                    // Gratuity reuses the rate field for the dearness allowance amount and fills
                    // only the first result row, so the other two captions are hidden.
                    Title = "Gratuity";
                    lblAmt.Text = "Last Basic Pay";
                    lblRate.Text = "Dearness Allowances (D.A.) if any";
                    lblTenure.Text = "Service Tenure (Year)";
                    btnEmi.IsVisible = false;
                    lblEMIDisplayText.Text = "Gratuity Value";
                    lblInterestDisplayText.IsVisible = false;
                    lblTotalDisplayText.IsVisible = false;
                    break;
                case 6:
                    // Cases 6 to 9 do not rename the result captions here, because their
                    // calculation methods write their own captions when they run.
                    Title = "Recurring Deposit";
                    lblAmt.Text = "Monthly Deposit";
                    lblRate.Text = "Interest Rate (%)";
                    lblTenure.Text = "Tenure (Month)";
                    break;
                case 7:
                    Title = "Simple Interest";
                    lblAmt.Text = "Initial Deposit";
                    lblRate.Text = "Interest Rate (%)";
                    lblTenure.Text = "Tenure (Year)";
                    break;
                    case 8:
                    Title="Compound Interest";
                    lblAmt.Text = "Initial Deposit";
                    lblRate.Text = "Interest Rate (%)";
                    lblTenure.Text = "Tenure (Year)";
                    break;
                    case 9:
                    Title="Fixed Deposit";
                    lblAmt.Text = "Initial Deposit";
                    lblRate.Text = "Interest Rate (%)";
                    lblTenure.Text = "Tenure (Year)";
                    break;
            }
        }


        /// <summary>
        /// Builds a two-slice pie with str1 labelling the first amount and str2 the second. Each
        /// slice gets its share of the sum, so interest 20000 against principal 80000 draws as 20%
        /// and 80%.
        /// </summary>
        PlotModel PieChart(double interest, double principal, string str1, string str2)
        {
            var plotModel = new PlotModel();
            var ps = new PieSeries
            {
                StrokeThickness = 0.25,
                InsideLabelPosition = 0.25,
                AngleSpan = 360,
                StartAngle = 0,
            };
            ps.Slices.Add(new PieSlice(str1, interest) { IsExploded = true });
            ps.Slices.Add(new PieSlice(str2, principal) { IsExploded = true });
            plotModel.Series.Add(ps);
            return plotModel;

        }
        /// <summary>
        /// Checks amount, then rate, then tenure, and stops at the first entry that is empty or not
        /// a number. Only after all three pass does it dispatch on id.
        /// </summary>
        void btnCalculate_Clicked(object sender, System.EventArgs e)
        {
            var amtstr = txtAmt.Text.Trim();
            // An empty field, or text that is not a number, stops with a prompt.
            if (string.IsNullOrEmpty(amtstr) || !double.TryParse(amtstr, out double amt))
            {
                ctlInfo.Show("Enter principal amount.", "Info");
                return;
            }
            var ratestr = txtRate.Text.Trim();
            if (string.IsNullOrEmpty(ratestr) || !double.TryParse(ratestr, out double rate))
            {
                ctlInfo.Show("Enter interest rate.", "Info");
                return;
            }
            // This check accepts any number, such as 2.5; case 4 narrows tenure to a whole number
            // afterwards.
            var tenurestr = txtTenure.Text.Trim();
            if (string.IsNullOrEmpty(tenurestr) || !double.TryParse(tenurestr, out _))
            {
                ctlInfo.Show("Enter tenure(year)", "Info");
                return;
            }
            // Tenure is turned into months here for the loan formula only; every other case
            // re-parses tenurestr in its own unit.
            double tenure = double.Parse(tenurestr) * 12;

            // Each branch fills the result labels it uses before making grdResult visible, so the
            // results appear only after a complete calculation.
            switch (id)
            {
                case 4:
                    double sum = 0;
                    // Deposits are yearly, so the provident fund takes whole years.
                    if (!int.TryParse(tenurestr, out int years))
                    {
                        ctlInfo.Show("Enter tenure(year)", "Info");
                        return;
                    }
                    // Each yearly deposit grows for the years it stays invested: the first deposit
                    // for years periods, the last for one. Example: amt=1000, rate=10, years=2
                    // gives 1000*1.21 + 1000*1.1 = 2310, with 310 of interest on 2000 deposited.
                    for (int i = years; i > 0; i--)
                    {
                        sum += amt * System.Math.Pow(1.0 + rate / 100, i);
                    }
                    lblEMi.Text = sum.ToString("0.##");
                    lblInterest.Text = (sum - amt * years).ToString("0.##");
                    lblTotal.Text = (amt * years).ToString("0.##");
                    grdResult.IsVisible = true;
                    oxyPie.Model = PieChart(sum - amt * years, amt * years, "Interest", "Total Investment");
                    break;

                case 5:
                    double t = double.Parse(tenurestr);
                    double dearnessAllowance = rate;
                    // Gratuity is (basic + DA) * 15 * years / 26. Example: basic 20000, DA 5000
                    // and 10 years give 25000*150/26, about 144230.77.
                    double gratuity = ((amt + dearnessAllowance) * 15 * t) / 26.0;
                    lblEMi.Text = gratuity.ToString("0.##");
                    grdResult.IsVisible = true;
                    break;

                case 6:
                    // Recurring deposit tenure stays in months here, while cases 7 to 9 pass
                    // years.
                    CalculateRD(amt, double.Parse(tenurestr), rate);
                    grdResult.IsVisible = true;
                    btnEmi.IsVisible = false;
                    break;
                case 7:

                    SimpleInterest(amt, double.Parse(tenurestr), rate);
                    grdResult.IsVisible = true;
                    btnEmi.IsVisible = false;
                    break;
                case 8:							
                    CompoundInterest(amt, double.Parse(tenurestr), rate);
                    grdResult.IsVisible = true;
                    btnEmi.IsVisible = false;
                    break;
                case 9:
                    FixedDeposit(amt, double.Parse(tenurestr), rate);
                    grdResult.IsVisible = true;
                    btnEmi.IsVisible = false;
                    break;
                default:
                    rate = rate / 12 / 100; //calculate monthly rate from annual interest 
                    double divider = System.Math.Pow(1 + rate, tenure);
                    // This is the standard annuity factor (1+r)^n / ((1+r)^n - 1), so emi =
                    // P*r*(1+r)^n/((1+r)^n-1). Example: P=100000, 12% a year gives r=0.01, n=12
                    // months, emi is about 8884.88. A zero rate splits the principal evenly over
                    // the months.
                    divider = divider / (divider - 1);
                    double emi = rate == 0 ? amt / tenure : amt * rate * divider;
                    // Continuing the example, 8884.88 times 12 months is about 106618.55, so the
                    // interest shown is about 6618.55.
                    double total = emi * tenure;
                    lblEMi.Text = emi.ToString("0.##");
                    lblInterest.Text = (total - amt).ToString("0.##");
                    lblTotal.Text = total.ToString("0.##");
                    grdResult.IsVisible = true;
                    oxyPie.Model = PieChart(total - amt, amt, "Interest", "Principal");
                    break;
            }
        }

        /// <summary>
        /// Writes four results for one monthly deposit, compounded quarterly, monthly, half-yearly
        /// and yearly, into the four caption and value label pairs, replacing their captions.
        /// Tenure is in months. A zero rate puts amt*tenure in every slot.
        /// </summary>
        void CalculateRD(double amt, double tenure, double rate)
        {
            double annualRate = rate / 100;
            double periodRate = annualRate / 4, periods = tenure / 3;
            // The monthly deposit stream is treated as compounding quarterly: the numerator grows
            // over tenure/3 quarters and the denominator turns one month into a third of a
            // quarter. Every block below follows this pattern with its own period length; a zero
            // rate leaves the deposits alone.
            double value = annualRate == 0 ? amt * tenure : amt * (System.Math.Pow(1 + periodRate, periods) - 1) / (1 - System.Math.Pow(1 + periodRate, (-1.0 / 3.0)));
            lblEMIDisplayText.Text = "Quarterly Compounding";
            lblEMi.Text = value.ToString("0.##");
            periodRate = annualRate / 12; periods = tenure;
            // With exponent -1 the denominator is i/(1+i), so this is amt*((1+i)^n-1)*(1+i)/i,
            // where every deposit earns interest during its own month. Example: 1000 a month for
            // 12 months at 12% gives i=0.01 and about 12809.33.
            value = annualRate == 0 ? amt * tenure : amt * (System.Math.Pow(1 + periodRate, periods) - 1) / (1 - System.Math.Pow(1 + periodRate, (-1.0 / 1.0)));
            lblInterestDisplayText.Text = "Monthly Compounding";
            lblInterest.Text = value.ToString("0.##");
            periodRate = annualRate / 2;
            // Half-year periods are months/12*2, and the -1/6 exponent scales growth down to one
            // month, a sixth of a half year.
            periods = tenure / 12 * 2;
            value = annualRate == 0 ? amt * tenure : amt * (System.Math.Pow(1 + periodRate, periods) - 1) / (1 - System.Math.Pow(1 + periodRate, (-1.0 / 6.0)));
            lblTotalDisplayText.Text = "Half Yearly Compounding";
            lblTotal.Text = value.ToString("0.##");
            // Years are months/12, and the -1/12 exponent takes one month's share of a yearly
            // period.
            periodRate = annualRate; periods = tenure / 12;
            value = annualRate == 0 ? amt * tenure : amt * (System.Math.Pow(1 + periodRate, periods) - 1) / (1 - System.Math.Pow(1 + periodRate, (-1.0 / 12.0)));
            lblOption4text.Text = "Yearly Compounding";
            lblOption4Val.Text = value.ToString("0.##");

        }

        /// <summary>
        /// Maturity is P*(1 + t*r). Example: 10000 at 8% for 3 years gives 12400, interest 2400,
        /// with principal shown in the third row. The fourth and fifth label pairs are not written
        /// here.
        /// </summary>
        void SimpleInterest(double principalAmount, double tenureInYear, double rate)
        {
            double r = rate / 100;
            double mAmount = principalAmount + (principalAmount * tenureInYear * r);
            lblEMIDisplayText.Text = "Maturity Amount";
            lblEMi.Text = mAmount.ToString("0.##");

            lblInterestDisplayText.Text = "Interest";
            lblInterest.Text = (mAmount - principalAmount).ToString("0.##");

            lblTotalDisplayText.Text = "Principal AMount";
            lblTotal.Text = principalAmount.ToString("0.##");

        }

        /// <summary>
        /// Computes P*(1 + r/m)^(m*t) for m = 1, 2, 4, 12 and 52 in turn, putting each result in
        /// its own label pair. Example: 10000 at 12% for one year gives 11200 yearly and about
        /// 11268.25 monthly.
        /// </summary>
        void CompoundInterest(double principalAmount, double noOfYears, double rateOfInterest)
        {


            try
            {
                double mAmount = principalAmount * System.Math.Pow(1 + rateOfInterest / 100, noOfYears);

                lblEMIDisplayText.Text = "Maturity Amount";
                lblEMi.Text = mAmount.ToString("0.##");


                mAmount = principalAmount * System.Math.Pow(1 + (rateOfInterest / 100) / 2, 2 * noOfYears);
                lblInterestDisplayText.Text = "Half yearly compound";
                lblInterest.Text = mAmount.ToString("0.##");

                mAmount = principalAmount * System.Math.Pow(1 + (rateOfInterest / 100) / 4, 4 * noOfYears);
                lblTotalDisplayText.Text = "Quarterly Compounding";
                lblTotal.Text = mAmount.ToString("0.##");

                mAmount = principalAmount * System.Math.Pow(1 + (rateOfInterest / 100) / 12, 12 * noOfYears);
                lblOption4text.Text = "Monthly Compounding";
                lblOption4Val.Text = mAmount.ToString("0.##");

                mAmount = principalAmount * System.Math.Pow(1 + (rateOfInterest / 100) / 52, 52 * noOfYears);
                lblOption5text.Text = "Weekly Compounding";
                lblOption5Val.Text = mAmount.ToString("0.##");

            }
            catch (System.Exception)
            {

            }




        }
        /// <summary>
        /// Rate and tenure go to EMIView as typed, as an annual percent and a count of years. They
        /// are not the monthly rate and month count used in the loan branch.
        /// </summary>
        async void btnEmi_Clicked(object sender, System.EventArgs e)
        {
            // These re-read the entry fields rather than the values used in the last calculation,
            // so edits made after Calculate reach EMIView, once they are numbers again.
            if (!double.TryParse(txtAmt.Text.Trim(), out double principal) || !double.TryParse(txtRate.Text.Trim(), out double rate)
                || !double.TryParse(txtTenure.Text, out double tenure))
            {
                ctlInfo.Show("Enter principal amount, interest rate and tenure(year)", "Info");
                return;
            }

            // lblEMi holds the text written with the "0.##" format, so the EMI passed on is
            // rounded to two decimals.
            double emi = double.Parse(lblEMi.Text);
            await Navigation.PushAsync(new EMIView(principal,rate,tenure, emi));
        }

        /// <summary>
        /// Computes the same five compounding frequencies and captions as CompoundInterest, for a
        /// sum deposited once and left for noOfYears.
        /// </summary>
        void FixedDeposit(double principalAmount, double noOfYears, double rateOfInterest)
        {
            try
            {
                double mAmount = principalAmount * System.Math.Pow(1 + rateOfInterest / 100, noOfYears);
                lblEMIDisplayText.Text="Maturity Amount";
                lblEMi.Text = mAmount.ToString("0.##");
               
                mAmount = principalAmount * System.Math.Pow(1 + (rateOfInterest / 100) / 2, 2 * noOfYears);
                lblInterestDisplayText.Text = "Half yearly compound";
                lblInterest.Text = mAmount.ToString("0.##");
                
                mAmount = principalAmount * System.Math.Pow(1 + (rateOfInterest / 100) / 4, 4 * noOfYears);
                lblTotalDisplayText.Text = "Quarterly Compounding";
                lblTotal.Text = mAmount.ToString("0.##");
               
                mAmount = principalAmount * System.Math.Pow(1 + (rateOfInterest / 100) / 12, 12 * noOfYears);
                lblOption4text.Text = "Monthly Compounding";
                lblOption4Val.Text = mAmount.ToString("0.##");
                
                mAmount = principalAmount * System.Math.Pow(1 + (rateOfInterest / 100) / 52, 52 * noOfYears);
                lblOption5text.Text = "Weekly Compounding";
                lblOption5Val.Text = mAmount.ToString("0.##");
              
            }
            catch (System.Exception)
            {
            }
        }

    }
}
