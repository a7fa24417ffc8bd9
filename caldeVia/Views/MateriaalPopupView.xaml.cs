/*
 * A popup for entering a material name: adding broadcasts the text under "MateriaalToegevoegd",
 * cancelling sends "MateriaalToevoegenGeannuleerd" with no text, and both then close the popup.
 */
using System;
using caldeVia.Models;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MateriaalPopupView : PopupPage
    {
        public MateriaalPopupView()
        {
            InitializeComponent();
        }


        private void TaskEntry_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Disables adding while the entry is null or empty; whitespace alone still enables it.
            btnToevoegen.IsEnabled = !string.IsNullOrEmpty(txtMateriaal.Text);
        }

        private async void btnToevoegen_OnClicked(object sender, EventArgs e)
        {
            MessagingCenter.Send(new Message(), "MateriaalToegevoegd", txtMateriaal.Text);
            // Sent before popping, so subscribers get the text while this popup is still open.
            await PopupNavigation.Instance.PopAsync();
        }

        private async void btnAnnuleren_OnClicked(object sender, EventArgs e)
        {
            MessagingCenter.Send(new Message(), "MateriaalToevoegenGeannuleerd");
            await PopupNavigation.Instance.PopAsync();
        }

        protected override void OnAppearing()
        {
            // Focuses the entry when the popup appears so typing can start at once.
            txtMateriaal.Focus();
            base.OnAppearing();
        }
    }
}
