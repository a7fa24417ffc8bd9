using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Views
{
public partial class EditDoorvoerV1 : ContentPage
{
}
}
