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
            // Parses the XAML, which assigns its own DoorvoerLijstViewModel as BindingContext.
            InitializeComponent();
            DoorvoerLijstViewModel viewmodel = new DoorvoerLijstViewModel { CurrentOpdracht = item, Navigation = this.Navigation };
            // Must follow InitializeComponent, or the XAML-created view model, lacking
            // CurrentOpdracht and Navigation, would replace this one.
            BindingContext = viewmodel;
        }
    }
}
