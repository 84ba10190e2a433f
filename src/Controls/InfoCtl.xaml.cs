namespace FinanceCalc.Controls
{
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InfoCtl : ContentView
    {
        public InfoCtl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the title and the message on the control and shows it over the whole page.
        /// </summary>
        public void Show(string message, string title)
        {
            lblTitle.Text = title;
            lblMessage.Text = message;
            IsVisible = true;
        }

        void btnOk_Clicked(object sender, EventArgs e)
        {
            IsVisible = false;
        }
    }
}
