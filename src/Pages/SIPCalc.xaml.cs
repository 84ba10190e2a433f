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
            if (string.IsNullOrEmpty(strPrincipal) || !double.TryParse(strPrincipal, out double principal))
            {
                ctlInfo.Show("Enter principal amount.", "Info");
                return;
            }
            string strRate = txtRate.Text.Trim();
            if (string.IsNullOrEmpty(strRate) || !double.TryParse(strRate, out double rate))
            {
                ctlInfo.Show("Enter interest rate.", "Info");
                return;
            }
            string strTenure = txtIncomeTax.Text.Trim();
            if (string.IsNullOrEmpty(strTenure) || !double.TryParse(strTenure, out double tenure))
            {
                ctlInfo.Show("Enter tenure(year)", "Info");
                return;
            }
            double periodRate = 0.0;
            double periods = 0.0;
            switch (drp.SelectedIndex)
            {
                case 0:
                    //Monthly
                    periodRate = rate / 100 / 12;
                    periods = tenure;
                    break;
                case 1:
                    //Quaterly
                    periodRate = rate / 100 / 4;
                    // The count can be fractional, e.g. 10 months quarterly gives 3.33 periods,
                    // which Math.Pow accepts.
                    periods = tenure / 3;
                    break;
                case 2:
                    //Half Yearly
                    periodRate = rate / 100 / 2;
                    periods = tenure / 6;
                    break;
                case 3:
                    //Yearly
                    periodRate = rate / 100;
                    periods = tenure / 12;
                    break;
            }
            // Future value of an annuity due: each deposit compounds for the periods left, including
            // the one it is made in. Example: 1000 monthly at 12% for 12 months gives periodRate
            // 0.01, periods 12, about 12809.33. A zero rate is the deposits alone, and an unmatched
            // picker index leaves both at zero.
            double maturity = periodRate == 0 ? principal * periods : principal * ((Math.Pow(1 + periodRate, periods) - 1) / periodRate) * (1 + periodRate);
            lblMaturity.Text = maturity.ToString("0.##");
            // Total investment: one deposit for each of the periods the formula counts.
            lblEffectiveRate.Text = (principal * periods).ToString("0.##");
        }
    }
}
