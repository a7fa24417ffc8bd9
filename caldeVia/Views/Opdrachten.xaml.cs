using Behaviors;
using caldeVia.Controls;
using caldeVia.Converters;
using caldeVia.ViewModels;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;

namespace caldeVia.Views
{
	/// <summary>
	/// Contentpage met de lijst van opgeslagen werkset opdrachten
	/// </summary>
	public partial class Opdrachten : BaseView
	{
		public Opdrachten()
		{
			InitializeComponent();

			// Must follow InitializeComponent, because the XAML sets its own view model; this one
			// replaces it to supply Navigation.
			this.BindingContext = new OpdrachtenViewModel()
			{
				Navigation = this.Navigation
			};
		}
	}
}
