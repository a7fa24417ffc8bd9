/*
 * Page that creates its own view model and hands it this page's navigation and a way to close the
 * page.
 */
using caldeVia.ViewModels;
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OpdrachtToevoegen : BaseView
    {
        public OpdrachtToevoegen()
        {
            InitializeComponent();

            // SluitScherm pops this page off the navigation stack, so the view model can close the
            // page without a reference to it.
            this.BindingContext = new OpdrachtToevoegenViewModel() { SluitScherm = async () => await this.Navigation.PopAsync(), Navigation = this.Navigation };
        }
    }
}
