/*
 * Builds a month-by-month loan repayment table and shows it in lstView; the constructor fills an
 * observable list of string rows, beginning with a header row, then binds it.
 */
namespace FinanceCalc
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using System.Collections.ObjectModel;


    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EMIView : ContentPage
    {
        ObservableCollection<EMIdata> lst = new ObservableCollection<EMIdata>();
		public EMIView(double principal, double rate, double tenure, double emi)
        {
		    InitializeComponent();
            lst.Add(new EMIdata() { month = "Month", principal = "Principal", balance = "Balance", interest = "Interest" });

            // Turns the annual percentage into a monthly fraction; for example, 12 becomes 0.01.
            rate = rate / 100 / 12;
            EMIdata data;
            double interest;
            double balance = principal;
            // Tenure is in years, so a tenure of 1.5 gives 18 monthly rows.
            for (int i=1;i<= tenure*12;i++)
            {
                interest = balance * rate;
                data = new EMIdata();
                data.month = i.ToString();
                data.principal = (emi - interest).ToString("#.##");
                data.interest = interest.ToString("#.##");
                // The principal part of each payment is emi minus that month's interest, and it
                // lowers the balance used for the next month's interest.
                balance = balance - (emi - interest);
                data.balance = balance.ToString("#.##");
                lst.Add(data);
            }
            lstView.ItemsSource = lst;
        }
    }

    public class EMIdata
    {
        public string month { get; set; }
        public string principal { get; set; }
        public string interest { get; set; }
        public string balance { get; set; }
    }
}
