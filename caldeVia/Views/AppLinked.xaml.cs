/*
 * Xamarin.Forms page that loads its XAML and, when given an id, binds to a new AppLinkedViewModel
 * holding that id.
 */
using caldeVia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppLinked : BaseView
    {
        public AppLinked()
        {
            InitializeComponent();
        }

        public AppLinked(string id)
        {
            InitializeComponent();
            // The object initializer sets Id before the view model becomes BindingContext, so
            // bindings see the id from the start.
            BindingContext = new AppLinkedViewModel() { Id = id };
        }
    }
}
