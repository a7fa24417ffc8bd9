/*
 * A ViewCell subclass that carries one bindable colour, SelectedBackgroundColor, defaulting to
 * Color.Default; the class only stores the value and applies no colour itself.
 */
namespace caldeVia.Controls
{
    public class ExtendedViewCell : Xamarin.Forms.ViewCell
    {
        /// <summary>
        /// Registered under the property's own name through nameof and two-way by default, so a
        /// binding can also write the value back.
        /// </summary>
        public static readonly Xamarin.Forms.BindableProperty SelectedBackgroundColorProperty =
		    Xamarin.Forms.BindableProperty.Create(propertyName: nameof(SelectedBackgroundColor),
                returnType: typeof(Xamarin.Forms.Color),
					declaringType: typeof(ExtendedViewCell),
					defaultValue: Xamarin.Forms.Color.Default,
			defaultBindingMode: Xamarin.Forms.BindingMode.TwoWay);

        public Xamarin.Forms.Color SelectedBackgroundColor
        {
            get => (Xamarin.Forms.Color)GetValue(SelectedBackgroundColorProperty);
            set => SetValue(SelectedBackgroundColorProperty, value);
        }

        public ExtendedViewCell() : base()
        {
        }
    }
}
