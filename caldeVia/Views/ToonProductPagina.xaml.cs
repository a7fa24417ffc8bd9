/*
 * Builds a page for the given drawing codes. It creates the view model with this page's
 * navigation, and on every resize copies the drawing layout's width and height into Breedte and
 * Hoogte. Then it binds the model and loads the drawing.
 */
using caldeVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToonProductPagina : ContentPage
    {
        public ToonProductPagina(string tekeningCodes)
        {
            InitializeComponent();
            var vm = new ToonProductPaginaViewModel(tekeningCodes) { Navigation = Navigation };
            // The pinch anchor is a fraction of the drawing's area.
            tekeningLayout.SizeChanged += (sender, e) =>
            {
                vm.Breedte = tekeningLayout.Width;
                vm.Hoogte = tekeningLayout.Height;
            };
            BindingContext = vm;
            vm.LaadTekening();
        }
    }
}
