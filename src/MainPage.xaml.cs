/*
 * Builds a menu of twelve calculator entries, shows it in the list view each time the page
 * appears, and opens the matching calculator page when an entry is tapped. OnAppearing empties and
 * refills the shared list field before binding it, so returning to this page does not duplicate
 * rows. The tap handler dispatches on each entry's ID: IDs 10, 11 and 12 open their own pages, and
 * every other ID goes to the homeloan page constructor. The footer taps open a store review link,
 * the other-apps page, or a feedback email.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace FinanceCalc
{
	public partial class MainPage : ContentPage
	{
        /// <summary>
        /// Reused across appearances; OnAppearing clears it before refilling.
        /// </summary>
        List<AppCalData> lst = new List<AppCalData>();
		public MainPage ()
		{
			InitializeComponent ();
		}
        protected override void OnAppearing()
        {
            Title = "Finance Calculator";
            // Without Clear, every return from a pushed calculator page would append another
            // twelve rows.
            lst.Clear();
            AddData();
            // A plain List raises no change notifications, so ItemsSource is assigned only after
            // the list is filled.
            lstView.ItemsSource = lst;
        }

        async void listviewExpenes_ItemTapped(object sender, ItemTappedEventArgs e)
        {
             AppCalData ad = e.Item as AppCalData;
            // For example, "Car Loan EMI" has ID 2, falls to the default case and becomes
            // homeloan(2); "SIP" has ID 12 and opens SIPCalc.
            switch(ad.ID)
            {
                case 10:
                    await Navigation.PushAsync(new Pages.PostTax());
                    break;
                case 11:
                    await Navigation.PushAsync(new Pages.PurchasingPower());
                    break;
                case 12:
                    await Navigation.PushAsync(new Pages.SIPCalc());
                    break;
                default:
                    // IDs 1 to 9 all reach this one page, which receives the ID to choose its
                    // calculator.
                    await Navigation.PushAsync(new homeloan(ad.ID));
                    break;
            }
        }

        /// <summary>
        /// Entries get IDs 1 to 12 in display order, and these IDs are the keys the tap switch
        /// uses, so changing an ID changes which page opens. Several entries reuse the same image
        /// file.
        /// </summary>
        void AddData()
        {
            AppCalData ad = new AppCalData();
            ad.image = "home.png";
            ad.HeaderText = "Home Loan EMI";
            ad.Desc = "Home Loan EMI";
            ad.ID = 1;
            lst.Add(ad);

            ad = new AppCalData();
            ad.image = "car.png";
            ad.HeaderText = "Car Loan EMI";
            ad.Desc = "Car Loan EMI";
            ad.ID = 2;
            lst.Add(ad);

            ad = new AppCalData();
            ad.image = "personal.png";
            ad.HeaderText = "Personal Loan EMI";
            ad.Desc = "Personal Loan EMI";
            ad.ID = 3;
            lst.Add(ad);

            ad = new AppCalData();
            ad.image = "ppf.png";
            ad.HeaderText = "Provident Fund (PF /PPF)";
            ad.Desc = "Provident Fund (PF /PPF)";
            ad.ID = 4;
            lst.Add(ad);

            ad = new AppCalData();
            ad.image = "money.png";
            ad.HeaderText = "Gratuity";
            ad.Desc = "Gratuity";
            ad.ID = 5;
            lst.Add(ad);

            ad = new AppCalData();
            ad.image = "rd.png";
            ad.HeaderText = "Recurring Deposit";
            ad.Desc = "Recurring Deposit";
            ad.ID = 6;
            lst.Add(ad);

            ad = new AppCalData();
            ad.image = "coinstack.png";
            ad.HeaderText = "Simple Interest";
            ad.Desc = "Simple Interest";
            ad.ID = 7;
            lst.Add(ad);
            

            ad = new AppCalData();
            ad.image = "comp.png";
            ad.HeaderText = "Compound Interest";
            ad.Desc = "Compound Interest";
            ad.ID = 8;
            lst.Add(ad);

            ad = new AppCalData();
            ad.image = "rd.png";
            ad.HeaderText = "Fixed Deposit";
            ad.Desc = "Fixed Deposit";
            ad.ID = 9;
            lst.Add(ad);

            ad = new AppCalData();
            ad.image = "rd.png";
            ad.HeaderText = "Post Tax return";
            ad.Desc = "Post Tax return";
            ad.ID = 10;
            lst.Add(ad);

            ad = new AppCalData();
            ad.image = "coinstack.png";
            ad.HeaderText = "Purchasing Power";
            ad.Desc = "Purchasing Power";
            ad.ID = 11;
            lst.Add(ad);

            ad = new AppCalData();
            ad.image = "rd.png";
            ad.HeaderText = "SIP(Systematic Investment Plan)";
            ad.Desc = "SIP(Systematic Investment Plan)";
            ad.ID = 12;
            lst.Add(ad);
        }
       
         void lstView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Resetting the selection after each pick keeps the row from staying highlighted, so
            // the same row can be picked again.
            lstView.SelectedItem = null;
        }

        void TapGestureRecognizerRateME_Tapped(object sender, EventArgs e)
        {
            // Any exception from building or opening the URI is swallowed, so a failed tap simply
            // does nothing.
            try
            {
                string appShareString = string.Empty;

                // Chooses a store review link for the running platform; any other platform returns
                // before opening anything.
                if (Device.RuntimePlatform.Equals("iOS"))
                {
                    appShareString = "https://itunes.apple.com/us/app/bubble-level-cs/id1329396928?action=write-review";
                }
                else if (Device.RuntimePlatform.Equals("Android"))
                {
                    appShareString = "https://play.google.com/store/apps/details?id=com.example.financialcalculator";
                }
                else
                {
                    return;
                }
                Device.OpenUri(new System.Uri(appShareString));
            }
            catch (Exception)
            {
            }
        }

        async void TapGestureOtherApps_Tapped(object sender, EventArgs e)
        {
            // The page title is set here by the caller, and OnAppearing in that page sets it
            // again.
            await Navigation.PushAsync(new OtherApp { Title = "My Apps" });
        }

        void TapGestureFeedback_Tapped(object sender, EventArgs e)
        {
            // On iOS the helper sends the mail; elsewhere a mailto URI carries a prefilled subject
            // and body.
            if (Device.RuntimePlatform.Equals("iOS"))
            {
                Helpers.GetDeviceInfo.SendEmail();
            }
            else
            {
                string emailAddress = "feedback@support.example";
                Device.OpenUri(new Uri("mailto:" + emailAddress + "?subject=Finance Calculator feedback&body= Type your feedback/Suggestion ."));
            }
        }
    }

    /// <summary>
    /// Row model for the menu: image file name, header and description text, and the ID that picks
    /// the page to open.
    /// </summary>
    public class AppCalData
    {
        public string image { get; set; }
        public string HeaderText { get; set; }
        public string Desc { get; set; }
        public int ID { get; set; }
    }
}
