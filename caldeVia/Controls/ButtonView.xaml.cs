/*
 * Wraps a XAML-defined button in a reusable view whose text, label, font size, colour, visibility
 * and command are bindable properties that a page can bind to. Each CLR property reads and writes
 * its BindableProperty. The text and visibility properties also have change callbacks: one puts in
 * a placeholder text, the other copies the value onto _button. A tap runs the bound command.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ButtonView : ContentView
    {
        public ButtonView()
        {
            // Builds the children declared in XAML, so it must run before any setter touches
            // _button.
            InitializeComponent();
        }

        
        public string ButtonText
        {
            get => (string)GetValue(ButtonTextProperty);
            set => SetValue(ButtonTextProperty, value);
        }

        public string ButtonLabel
        {
            get => (string)GetValue(ButtonLabelProperty);
            set => SetValue(ButtonLabelProperty, value);
        }

        /// <summary>
        /// Bindings write through SetValue and skip this setter, so the change callback below calls
        /// this setter to keep _button in step.
        /// </summary>
        public bool ButtonIsVisible
        {
            get => (bool)GetValue(ButtonIsVisibleProperty);
            set
            {
                SetValue(ButtonIsVisibleProperty, value);
                _button.IsVisible = value;
            }
        }

        /// <summary>
        /// Lets XAML give a named size as well as a plain number.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double ButtonTextFontSize
        {
            get => (double)GetValue(ButtonTextFontSizeProperty);
            set => SetValue(ButtonTextFontSizeProperty, value);
        }

        public Color ButtonTextColor
        {
            get => (Color)GetValue(ButtonTextColorProperty);
            set => SetValue(ButtonTextColorProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        /// <summary>
        /// A null or empty text is replaced by "Button", and writing that raises this callback once
        /// more. Because "Button" is not empty, the value then stays put. The "" default does not
        /// run the callback, so ButtonText reads "" until a value is set.
        /// </summary>
        public static readonly BindableProperty ButtonTextProperty = BindableProperty.Create(nameof(ButtonText), typeof(string), typeof(ButtonView), "", defaultBindingMode: BindingMode.TwoWay, propertyChanged: (bindable, oldValue, newValue) =>
        {
            ((ButtonView) bindable).ButtonText = string.IsNullOrEmpty((string) newValue) ? "Button" : (string) newValue;
        });

        public static readonly BindableProperty ButtonTextFontSizeProperty = BindableProperty.Create(nameof(ButtonTextFontSize), typeof(double), typeof(ButtonView), defaultValue: 12.0, defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty ButtonTextColorProperty = BindableProperty.Create(nameof(ButtonTextColor), typeof(Color), typeof(ButtonView), Color.Black, BindingMode.OneWay);

        public static readonly BindableProperty ButtonLabelProperty = BindableProperty.Create(nameof(ButtonLabel), typeof(string), typeof(ButtonView), defaultValue: null, defaultBindingMode: BindingMode.OneWay);
        
        public static readonly BindableProperty ButtonIsVisibleProperty = BindableProperty.Create(nameof(ButtonIsVisible), typeof(bool), typeof(ButtonView), true, BindingMode.TwoWay, propertyChanged: (bindable, oldValue, newValue) =>
        {
            ((ButtonView) bindable).ButtonIsVisible = (bool) newValue;
        });

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ButtonView), defaultValue: null, defaultBindingMode: BindingMode.OneWay);


        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            // With no Command set, a tap does nothing; otherwise this view is passed to Execute as
            // the parameter.
            Command?.Execute(this);
        }
    }
}
