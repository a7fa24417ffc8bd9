/*
 * Wraps the _entry and _label elements created by InitializeComponent in a reusable input view
 * whose bindable properties control how typed text is filtered. Each edit raises TextChanged, and
 * EditText reshapes the text by DataType (digits, a decimal pattern, or letter case for text),
 * trims it to MaxLength and writes it back into _entry. Focus events tint _label and, for numeric
 * and decimal entries, swap a lone "0" for an empty field and back again. IsPassword and Keyboard
 * are pushed to _entry when they change, and EntryText decides whether _entry's font is bold.
 */
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace caldeVia.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryView : ContentView
    {
        public EntryView()
        {
            // InitializeComponent must run first because it creates _entry and _label, which the
            // handler hookups below and every callback dereference.
            InitializeComponent();

            _entry.TextChanged += EditText;
            _entry.Focused += Entry_Focused;
            _entry.Unfocused += Entry_Unfocused;
        }

        /// <summary>
        /// Two-way by default, so a binding on EntryText also receives values set from this side;
        /// its change callback only switches _entry's font weight.
        /// </summary>
        public static readonly BindableProperty EntryTextProperty =
           BindableProperty.Create(propertyName: "EntryText",
           returnType: typeof(string),
           declaringType: typeof(EntryView),
           defaultValue: null,
           defaultBindingMode: BindingMode.TwoWay,
           propertyChanged: OnEntryTextChanged);

        /// <summary>
        /// The callback copies each new value into _entry; the IsPassword setter below also assigns
        /// it directly, so either path keeps them in step.
        /// </summary>
        public static readonly BindableProperty IsPasswordProperty =
            BindableProperty.Create(propertyName: "IsPassword",
            returnType: typeof(bool),
            declaringType: typeof(EntryView),
            defaultValue: false,
            defaultBindingMode: BindingMode.Default,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var entry = (EntryView)bindable;
                entry._entry.IsPassword = (bool)newValue;
            });

        public static readonly BindableProperty EntryFontSizeProperty =
            BindableProperty.Create(propertyName: "EntryFontSize",
            returnType: typeof(double),
            declaringType: typeof(EntryView),
            defaultValue: 12d,
            defaultBindingMode: BindingMode.Default,
            propertyChanged: (bindable, oldValue, newValue) =>
            {});

        public static readonly BindableProperty EntryLabelProperty =
         BindableProperty.Create(propertyName: "EntryLabel",
         returnType: typeof(string),
         declaringType: typeof(EntryView),
         defaultValue: null,
         defaultBindingMode: BindingMode.OneWay);

        public static BindableProperty KeyboardProperty =
            BindableProperty.Create(propertyName: "Keyboard",
            returnType: typeof(Keyboard),
            declaringType: typeof(EntryView),
            defaultValue: Keyboard.Default,
            defaultBindingMode: BindingMode.Default,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var entry = (EntryView)bindable;
                entry._entry.Keyboard = (Keyboard)newValue;
            });

        /// <summary>
        /// Case is read only when DataType is Text; numeric and decimal filtering ignore it.
        /// </summary>
        public static readonly BindableProperty CaseProperty =
         BindableProperty.Create(propertyName: "Case",
         returnType: typeof(ExtendedEntry.CaseTypes),
         declaringType: typeof(EntryView),
         defaultValue: ExtendedEntry.CaseTypes.NoChange,
         defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// The default of 0 turns the length limit off; only a positive value makes EditText trim.
        /// </summary>
        public static readonly BindableProperty MaxLengthProperty =
         BindableProperty.Create(propertyName: "MaxLength",
         returnType: typeof(int),
         declaringType: typeof(EntryView),
         defaultValue: 0,
         defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty DataTypeProperty =
         BindableProperty.Create(propertyName: "DataType",
         returnType: typeof(ExtendedEntry.DataTypes),
         declaringType: typeof(EntryView),
         defaultValue: ExtendedEntry.DataTypes.Text,
         defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Runs on every change of _entry's text, including the changes it makes itself, and always
        /// writes its result back to the same entry.
        /// </summary>
        void EditText(object sender, TextChangedEventArgs args)
        {
            var entry = (Entry)sender;
            var enteredText = entry.Text;
            //Return if null or empty. No need to run validation
            if (string.IsNullOrEmpty(enteredText))
            {
                return;
            }

            switch (DataType)
            {
                case ExtendedEntry.DataTypes.Numeric:
                    // Keeps only the first run of digits, e.g. "12a3" becomes "12"; with no digit
                    // at all the failed match yields an empty string.
                    enteredText = Regex.Match(enteredText, "\\d+").Value;
                    break;

                case ExtendedEntry.DataTypes.Decimal:
                    // The pattern is anchored at both ends, so the whole text must fit: "-3.5" is
                    // kept as is, while "3.5." fails to match and its empty Value replaces the
                    // text.
                    enteredText = Regex.Match(enteredText, "^[-+]?\\d*\\.?\\d*$").Value;
                    break;

                case ExtendedEntry.DataTypes.Text:
                    switch (Case)
                    {
                        case ExtendedEntry.CaseTypes.NoChange:
                            break;

                        case ExtendedEntry.CaseTypes.Lower:
                            // ToLower and ToUpper use the current culture's casing rules.
                            enteredText = enteredText.ToLower();
                            break;

                        case ExtendedEntry.CaseTypes.Upper:
                            enteredText = enteredText.ToUpper();
                            break;
                    }
                    break;
            }

            //When MaxLength is enabled, enforce the Max length
            if (MaxLength > 0 && enteredText.Length > MaxLength)
            {
                // Only one character is dropped per pass, e.g. MaxLength 3 and "abcd" gives "abc";
                // a longer overrun shrinks one character per TextChanged raised by the write
                // below.
                enteredText = enteredText.Remove(enteredText.Length - 1);
            }

            // Assigning a different value raises TextChanged again, so EditText re-runs on its own
            // output until the text stops changing.
            entry.Text = enteredText;
        }

        public ExtendedEntry.CaseTypes Case
        {
            get { return (ExtendedEntry.CaseTypes)GetValue(CaseProperty); }
            set { SetValue(CaseProperty, value); }
        }

        public int MaxLength
        {
            get { return (int)GetValue(MaxLengthProperty); }
            set { SetValue(MaxLengthProperty, value); }
        }

        public ExtendedEntry.DataTypes DataType
        {
            get { return (ExtendedEntry.DataTypes)GetValue(DataTypeProperty); }
            set { SetValue(DataTypeProperty, value); }
        }

        public string EntryText
        {
            get { return (string)GetValue(EntryTextProperty); }
            set
            {
                SetValue(EntryTextProperty, value);
            }
        }

        public bool IsPassword 
        {
            get { return (bool)GetValue(IsPasswordProperty); }
            set 
            {
                SetValue(IsPasswordProperty, value);
                _entry.IsPassword = value;
            }
        }

        public Keyboard Keyboard
        {
            get { return (Keyboard)GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }

        public string EntryLabel
        {
            get { return (string)GetValue(EntryLabelProperty); }
            set { SetValue(EntryLabelProperty, value); }
        }

        /// <summary>
        /// The converter lets XAML give named sizes such as "Small" as well as numbers.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double EntryFontSize
        {
            get { return (double)GetValue(EntryFontSizeProperty); }
            set { SetValue(EntryFontSizeProperty, value); }
        }

        static void OnEntryTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var entry = (EntryView)bindable;
            // An empty or null EntryText makes _entry bold; any other text sets FontAttributes
            // back to None.
            if (string.IsNullOrEmpty((string)newValue) == true)
            {
                entry._entry.FontAttributes = FontAttributes.Bold;
                return;
            }
            entry._entry.FontAttributes = FontAttributes.None;
        }

        void Entry_Focused(object sender, FocusEventArgs e)
        {
            _label.TextColor = Color.Accent;
            //Remove the default 0 value
            //Only for numeric or decimal entry
            if ((DataType == ExtendedEntry.DataTypes.Numeric || DataType == ExtendedEntry.DataTypes.Decimal))
            {
                // Clearing the placeholder zero lets the user type straight away; the empty text
                // this sets passes through EditText untouched because it returns early on empty
                // input.
                if (_entry.Text == "0")
                {
                    _entry.Text = "";
                }
            }
        }

        void Entry_Unfocused(object sender, FocusEventArgs e)
        {
            _label.TextColor = Color.Default;
            //Set default value to 0 to prevent null check on converter
            //Only for numeric or decimal entry
            if ((DataType == ExtendedEntry.DataTypes.Numeric || DataType == ExtendedEntry.DataTypes.Decimal))
            {
                // Restores "0" when the field is left empty, e.g. focus on "0" gives "", leaving
                // without typing gives "0" again, which the numeric and decimal filters keep
                // unchanged.
                if (_entry.Text == "")
                {
                    _entry.Text = "0";
                }
            }
        }

        public enum CaseTypes
        {
            NoChange = 0,
            Upper = 1,
            Lower = 2,
        }

        public enum DataTypes
        {
            Numeric = 0,
            Decimal = 1,
            Text = 2,
        }
    }
}
