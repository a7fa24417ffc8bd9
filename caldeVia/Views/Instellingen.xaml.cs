/*
 * Sets up a settings page whose binding context is a new view model holding the page's navigation
 * and a callback that re-measures the accounts cell whenever the view model reports changed
 * accounts.
 */
using Behaviors;
using caldeVia.Controls;
using caldeVia.ViewModels;
using Microsoft.AppCenter.Analytics;
using Telerik.XamarinForms.Primitives;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Instellingen : ContentPage
    {
        public Instellingen()
        {
            InitializeComponent();
            BindingContext = new InstellingenViewModel
            {
                Navigation = Navigation,
                AccountsUpdated = () =>
                {
                    // Makes the cell recompute its height so its row fits the updated accounts.
                    accountsCell.ForceUpdateSize();
                }
            };
        }
    }
}
