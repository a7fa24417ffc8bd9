/*
 * Page code-behind that only loads its compiled XAML; it derives from BaseView, not ContentPage.
 */
using Xamarin.Forms.Xaml;

namespace caldeVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OpenOpdracht : BaseView
    {
        public OpenOpdracht()
        {
            InitializeComponent();
        }
    }
}
