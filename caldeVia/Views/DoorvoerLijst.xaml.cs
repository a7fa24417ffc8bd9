using caldeVia.Controls;
using caldeVia.Converters;
using caldeVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DoorvoerLijst : ContentPage
    {
        public DoorvoerLijst(caldeVia.Models.Opdracht item)
        {
            // The view model is created here only: a second one from the XAML would stay subscribed
            // to the item messages with an empty list.
            InitializeComponent();
            BindingContext = new DoorvoerLijstViewModel { CurrentOpdracht = item, Navigation = this.Navigation };
        }
    }
}
