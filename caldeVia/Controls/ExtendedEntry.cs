/*
 * Filters and reformats an Entry's text as it is typed, according to two bindable properties:
 * DataType picks numeric, decimal or text handling, and Case picks upper, lower or unchanged
 * casing for text. The constructor wires three handlers: EditText runs on every text change, while
 * the focus pair, for numeric and decimal entries only, blanks a lone "0" on focus and puts "0"
 * back when the field is left empty.
 */
using System;

namespace caldeVia.Controls
{
    public class ExtendedEntry : Xamarin.Forms.Entry
    {
        public enum CaseTypes
        {
            NoChange,
            Upper,
            Lower
        }

        public enum DataTypes
        {
            Numeric,
            Decimal,
            Text
        }

        public static readonly Xamarin.Forms.BindableProperty CaseProperty =
            Xamarin.Forms.BindableProperty.Create(
                propertyName: "Case",
                returnType: typeof(CaseTypes),
                declaringType: typeof(ExtendedEntry),
                defaultValue: CaseTypes.NoChange,
                defaultBindingMode: Xamarin.Forms.BindingMode.TwoWay);

        public CaseTypes Case
        {
            get => (CaseTypes)GetValue(CaseProperty);
            set => SetValue(CaseProperty, value);
        }

        public static readonly Xamarin.Forms.BindableProperty DataTypeProperty =
            Xamarin.Forms.BindableProperty.Create(
                propertyName: "DataType",
                returnType: typeof(DataTypes),
                declaringType: typeof(ExtendedEntry),
                defaultValue: DataTypes.Text,
                defaultBindingMode: Xamarin.Forms.BindingMode.TwoWay);

        public DataTypes DataType
        {
            get => (DataTypes)GetValue(DataTypeProperty);
            set => SetValue(DataTypeProperty, value);
        }

        public ExtendedEntry() : base()
        {
            TextChanged += EditText;
            Focused += OnFocused;
            Unfocused += OnUnfocused;
        }

        /// <summary>
        /// Rewrites entry.Text with the filtered value; when that value differs, setting Text
        /// raises TextChanged again and reruns this handler on the already filtered text.
        /// </summary>
        public void EditText(object sender, Xamarin.Forms.TextChangedEventArgs args)
        {
            Xamarin.Forms.Entry entry = (Xamarin.Forms.Entry)sender;

            string value = entry.Text;

            // Null or empty text is left alone, so a cleared field stays empty until OnUnfocused
            // fills it.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            switch (DataType)
            {
                case DataTypes.Numeric:
                    // Keeps only the first run of digits, e.g. "12a34" becomes "12" and "-5"
                    // becomes "5"; text with no digits at all, such as "abc", becomes an empty
                    // string.
                    value = System.Text.RegularExpressions.Regex.Match(value, @"\d+").Value;
                    break;

                case DataTypes.Decimal:
                    // The whole text must match or the keystroke is undone, e.g. "-3.5" stays but
                    // "1.2.3" goes back to "1.2".
                    value = System.Text.RegularExpressions.Regex.IsMatch(value, @"^[-+]?\d*\.?\d*$") ? value : args.OldTextValue;
                    break;

                case DataTypes.Text:
                    // NoChange matches neither inner case, so the text stays as typed; ToLower and
                    // ToUpper follow the current culture's casing rules.
                    switch (Case)
                    {
                        case CaseTypes.Lower:
                            value = value.ToLower();
                            break;

                        case CaseTypes.Upper:
                            value = value.ToUpper();
                            break;
                    }
                    break;
            }

            entry.Text = value;
        }

        private void OnFocused(object sender, Xamarin.Forms.FocusEventArgs e)
        {
            // Only numeric and decimal entries get the zero placeholder handling.
            if (DataType != DataTypes.Numeric && DataType != DataTypes.Decimal)
            {
                return;
            }

            Xamarin.Forms.Entry entry = (Xamarin.Forms.Entry)sender;

            // Clearing a bare "0" lets typing replace it rather than append to it, e.g. focusing
            // "0" and typing "5" gives "5", not "05".
            if (entry.Text == "0")
            {
                entry.Text = "";
            }
        }

        private void OnUnfocused(object sender, Xamarin.Forms.FocusEventArgs e)
        {
            if (DataType != DataTypes.Numeric && DataType != DataTypes.Decimal)
            {
                return;
            }

            Xamarin.Forms.Entry entry = (Xamarin.Forms.Entry)sender;

            // Restores "0" when a numeric or decimal field is left empty; a null Text does not
            // equal "" and so is left as it is.
            if (entry.Text == "")
            {
                entry.Text = "0";
            }
        }
    }
}
