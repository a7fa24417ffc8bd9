/*
 * Xamarin.Forms content page whose layout comes entirely from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BaseView : ContentPage
    {
        public BaseView()
        {
            // Builds the XAML-declared controls; they cannot be used before this call.
            InitializeComponent();
        }
    }
}
