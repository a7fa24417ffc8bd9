using System;
using caldeVia.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Opmerkingen : ContentPage
    {
        /// <summary>
        /// "Geen" is how the form shows an empty remark, so it opens as an empty editor.
        /// </summary>
        public Opmerkingen(string opmerkingen)
        {
            InitializeComponent();
            txtOpmerkingen.Text = opmerkingen == "Geen" ? "" : opmerkingen;
        }

        private async void OnOkClicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
            MessagingCenter.Send(new Message(), "OpmerkingVeranderd", txtOpmerkingen.Text ?? "");
        }
    }
}
