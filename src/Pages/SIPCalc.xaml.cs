namespace FinanceCalc.Pages
{
    using System;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SIPCalc : ContentPage
    {
        public SIPCalc()
        {
            InitializeComponent();
            Title = "SIP Calculator";
            // Starts on Monthly so the switch always sees a valid index.
            drp.SelectedIndex = 0;
        }

        void btnCalculate_Clicked(object sender, EventArgs e)
        {
            string strPrincipal = txtAmt.Text.Trim();
            if (string.IsNullOrEmpty(strPrincipal) || !double.TryParse(strPrincipal, out _))
            {
                ctlInfo.Show("Enter principal amount.", "Info");
                return;
            }
            string strRate = txtRate.Text.Trim();
            if (string.IsNullOrEmpty(strRate) || !double.TryParse(strRate, out _))
            {
                ctlInfo.Show("Enter interest rate.", "Info");
                return;
            }
            string strTenure = txtIncomeTax.Text.Trim();
            if (string.IsNullOrEmpty(strTenure) || !double.TryParse(strTenure, out _))
            {
                ctlInfo.Show("Enter tenure(year)", "Info");
                return;
            }
            // Trimmed fields are known to be numbers here.
            double principal = double.Parse(strPrincipal);
            double rate = double.Parse(strRate);
            double tenure = double.Parse(strTenure);
            double _R = 0.0;
            double _N = 0.0;
            switch (drp.SelectedIndex)
            {
                case 0:
                    //Monthly
                    _R = (rate / 100 / 12);
                    _N = tenure;
                    break;
                case 1:
                    //Quaterly
                    _R = (rate / 100 / 4);
                    // _N can be fractional, e.g. 10 months quarterly gives 3.33 periods, which
                    // Math.Pow accepts.
                    _N = tenure / 3;
                    break;
                case 2:
                    //Half Yearly
                    _R = (rate / 100 / 2);
                    _N = tenure / 6;
                    break;
                case 3:
                    //Yearly
                    _R = (rate / 100 / 1);
                    _N = (tenure / 12);
                    break;
            }
            // Future value of an annuity due: each deposit compounds _N periods including the one
            // it is made in. Example: 1000 monthly at 12% for 12 months gives _R 0.01, _N 12,
            // about 12809.33. A zero rate is the deposits alone, and an unmatched picker index
            // leaves both at zero.
            double maturity = _R == 0 ? principal * _N : principal * (((Math.Pow(1 + _R, _N) - 1) / _R)) * (1 + _R);
            lblMaturity.Text = maturity.ToString("0.##");
            // Total investment: one deposit for each of the _N periods the formula counts.
            lblEffectiveRate.Text = (principal * _N).ToString("0.##");
        }
    }
}
