// Stand-in for Telerik UI for Xamarin (not served): RadCheckBox, a box that toggles IsChecked when tapped.
using Xamarin.Forms;

namespace Telerik.XamarinForms.Primitives
{
    public class RadCheckBox : ContentView
    {
        public static readonly BindableProperty IsCheckedProperty =
            BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(RadCheckBox), false, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((RadCheckBox)bindable).UpdateGlyph());

        readonly Label _glyph = new Label { HorizontalOptions = LayoutOptions.Start };

        public RadCheckBox()
        {
            Content = _glyph;
            UpdateGlyph();
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Toggle) });
        }

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        void Toggle()
        {
            if (IsEnabled)
                IsChecked = !IsChecked;
        }

        void UpdateGlyph()
        {
            _glyph.Text = IsChecked ? "\u2611" : "\u2610";
        }
    }
}
