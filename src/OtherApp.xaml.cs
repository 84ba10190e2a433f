/*
 * Lists four related apps and, when one is tapped, opens its store page for the running platform.
 * As on the main page, OnAppearing clears the shared list, refills it through AddData and then
 * binds it, so repeated appearances show each app once. The tap handler takes the Android link on
 * Android and the iOS link on every other platform, then hands it to Device.OpenUri.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FinanceCalc
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class OtherApp : ContentPage
	{
        /// <summary>
        /// Shared between AppearING-time filling and binding; cleared on each appearance before
        /// refill.
        /// </summary>
        List<AppData> lst = new List<AppData>();
		public OtherApp ()
		{
			InitializeComponent ();
		}
        protected override void OnAppearing()
        {
            Title = "Other Apps";
            lst.Clear();
            AddData();
            listview.ItemsSource = lst;
        }

        /// <summary>
        /// Any platform other than Android uses the iOS link; unlike the main page's rate handler,
        /// this call has no try block around opening the URI.
        /// </summary>
        void listviewExpenes_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            AppData ad = e.Item as AppData;
            string url = "";
            if (Device.RuntimePlatform == "Android")
            {
                url = ad.URLandroid;
            }
            else
            {
                url = ad.URLiOS;

            }
            Device.OpenUri(new Uri(url));
        }

        /// <summary>
        /// Each entry stores both platform links so the tap handler can choose one at tap time
        /// rather than at load time.
        /// </summary>
        void AddData()
        {
            AppData a = new AppData();
            a.image = "finacemanageicon.png";
            a.AppName = "Finance Manager";
            a.AppDesc = "Feature rich App to manage your routine expense and income of your multiple projects.";
            a.URLandroid = "https://play.google.com/store/apps/details?id=com.example.attendancetracker.ExpManager";
            a.URLiOS = "https://itunes.apple.com/us/app/finance-manager-cs/id1326623491";
            lst.Add(a);

            a = new AppData();
            a.image = "agecal.png";
            a.AppName = "Age Calculator";
            a.AppDesc = "Calulate difference between two dates in Year,Month,Days,Hours,Minutes and seconds";
            a.URLandroid = "https://play.google.com/store/apps/details?id=com.example.AgeCalculator";
            a.URLiOS = "https://itunes.apple.com/us/app/age-calculator-cs/id1297151778";
            lst.Add(a);

            a = new AppData();
            a.image = "worldclock.png";
            a.AppName = "World Clock";
            a.AppDesc = "Check current/future time in other cities";
            a.URLandroid = "https://play.google.com/store/apps/details?id=com.example.clock";
            a.URLiOS = "https://itunes.apple.com/us/app/world-clock-cs/id1300210844";
            lst.Add(a);

            a = new AppData();
            a.image = "mileage.png";
            a.AppName = "Mileage and Expense log";
            a.AppDesc = "Manage your vehicle expenses and check mileage history.";
            a.URLandroid = "https://play.google.com/store/apps/details?id=com.example.FuleApp";
            a.URLiOS = "https://itunes.apple.com/us/app/vehicle-mileage-expense/id1323777740";
            lst.Add(a);

        }
    }
    /// <summary>
    /// Row model for the other-apps list: image file name, name, description, and one store link
    /// per platform.
    /// </summary>
    public class AppData
    {
        public string image { get; set; }
        public string AppName { get; set; }
        public string AppDesc { get; set; }
        public string URLandroid { get; set; }
        public string URLiOS { get; set; }
        

    }
}
