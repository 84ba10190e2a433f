namespace FinanceCalc
{
    using Xamarin.Forms;

    public class App : Application
    {
        /// <summary>
        /// Every page navigates with Navigation.PushAsync, so the main page sits in a NavigationPage.
        /// </summary>
        public App()
        {
            MainPage = new NavigationPage(new MainPage());
        }
    }
}
