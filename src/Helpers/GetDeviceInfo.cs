// ShowInterstitialAd is a stand-in for the ad network, which is not rebuilt here: it shows no ad.
namespace FinanceCalc.Helpers
{
    using System;
    using Xamarin.Forms;

    public static class GetDeviceInfo
    {
        public static void ShowInterstitialAd()
        {
        }

        /// <summary>
        /// Opens the feedback mail, with the same address, subject and body as on other platforms.
        /// </summary>
        public static void SendEmail()
        {
            string emailAddress = "feedback@support.example";
            Device.OpenUri(new Uri("mailto:" + emailAddress + "?subject=Finance Calculator feedback&body= Type your feedback/Suggestion ."));
        }
    }
}
