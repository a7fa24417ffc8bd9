/*
 * Wraps an inner _checkbox element in a reusable view with two bindable properties: IsChecked,
 * which binds two-way by default and is pushed into _checkbox when it changes, and CheckboxLabel,
 * a one-way string.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckboxView : ContentView
    {
        /// <summary>
        /// The change callback copies each new value down onto _checkbox, so setting or binding
        /// IsChecked drives the inner control.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(CheckboxView), default(bool),
                                                                                        BindingMode.TwoWay, null, (bindable, oldValue, newValue) =>
                                                                                        {
                                                                                            ((CheckboxView)bindable)._checkbox.IsChecked = (bool)newValue;
                                                                                        });

        public static readonly BindableProperty CheckboxLabelProperty = BindableProperty.Create(nameof(CheckboxLabel), typeof(string), typeof(CheckboxView), default(string), BindingMode.OneWay);

        public CheckboxView()
        {
            // Loads the compiled XAML layout that supplies this view's child elements.
            InitializeComponent();
        }

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            // Going through SetValue lets bindings and the change callback above see the new
            // value.
            set { SetValue(IsCheckedProperty, value); }
        }

        public string CheckboxLabel
        {
            get { return (string)GetValue(CheckboxLabelProperty); }
            set { SetValue(CheckboxLabelProperty, value); }
        }
    }
}
