/*
 * Shows a tappable dropdown that opens the enclosing page's action sheet with the Items strings
 * and stores the chosen string in SelectedText. Both SelectedText and Items default to two-way
 * binding, and their change callbacks keep the selection consistent. An empty selection, or one
 * not found in the list, is replaced by the placeholder "Maak een keuze". Command runs after every
 * non-empty selection, including re-picking the current item. An array of exactly one item is
 * auto-selected.
 */
using System;
using Xamarin.Forms;
using System.Windows.Input;
using caldeVia.Helpers;
using System.Linq;
using Xamarin.Forms.Xaml;

namespace caldeVia.Controls
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DropdownView : ContentView
    {
        public DropdownView()
        {
            InitializeComponent();
        }

        #region SelectedTextProperty

        /// <summary>
        /// Bindable properties raise propertyChanged only when the value actually differs. So an
        /// empty value changed to the placeholder re-enters this callback once with the
        /// placeholder, which then falls into the non-empty branch.
        /// </summary>
        public static readonly BindableProperty SelectedTextProperty =
                BindableProperty.Create("SelectedText",
                                    typeof(string),
                                    typeof(DropdownView),
                                    "",
                                    propertyChanged: (bindable, oldValue, newValue) =>
                                    {
                                        var customEntry = (DropdownView)bindable;

                                        if (string.IsNullOrEmpty((string)newValue))
                                        {
                                            // Null or "" never stays in SelectedText. The second
                                            // pass, with the placeholder, also executes Command.
                                            customEntry.SelectedText = "Maak een keuze";
                                        }
                                        else
                                        {
                                            // The value is reassigned unchanged, so no further
                                            // change event fires. The call below is what notifies
                                            // Command of a new selection.
                                            customEntry.SelectedText = (string)newValue;
                                            customEntry.Command?.Execute(null);
                                        }

                                    },
                                    defaultBindingMode: BindingMode.TwoWay
                                    );

        #endregion

        #region SelectedTextFontSizeProperty

        /// <summary>
        /// Defaults to 12.0. The TypeConverter on the wrapper lets XAML supply named sizes as well
        /// as numbers.
        /// </summary>
        public static readonly BindableProperty SelectedTextFontSizeProperty =
                BindableProperty.Create("SelectedTextFontSize",
                                    typeof(double),
                                    typeof(DropdownView),
                                    12.0);

        #endregion

        #region DropdownLabelProperty

        public static readonly BindableProperty DropdownLabelProperty =
                BindableProperty.Create("DropdownLabel",
                                    typeof(string),
                                    typeof(DropdownView),
                                    null);

        #endregion

        #region ItemsProperty

        /// <summary>
        /// Starts as an empty array rather than null, so the action sheet always has a button list.
        /// </summary>
        public static readonly BindableProperty ItemsProperty =
                BindableProperty.Create("Items",
                                    typeof(string[]),
                                    typeof(DropdownView),
                                    new string[0],
                                    propertyChanged: (bindable, oldValue, newValue) =>
                                    {
                                        var customEntry = (DropdownView)bindable;
                                        string[] items = (string[])newValue;

                                        // A null assignment leaves SelectedText untouched. The tap
                                        // handler later swaps it for an empty array.
                                        if (items == null)
                                            return;

                                        // With a single choice there is nothing to pick, so it
                                        // becomes the selection immediately. For example, ["A"]
                                        // sets SelectedText to "A" and runs Command, even if "A"
                                        // was already selected.
                                        if (items.Length == 1)
                                        {
                                            customEntry.SelectedText = items[0];
                                            customEntry.Command?.Execute(null);
                                            return;
                                        }
                                        else
                                        {
                                            // Assigns the same array again, so no new change event
                                            // is raised.
                                            customEntry.Items = items;
                                        }

                                        // An empty array or a list without the current text resets
                                        // the selection to the placeholder. For example, a current
                                        // "B" with new items ["A","C"] ends up showing "Maak een
                                        // keuze".
                                        if (!items.Contains(customEntry.SelectedText))
                                        {
                                            customEntry.SelectedText = "Maak een keuze";
                                        }
                                    },
                                    defaultBindingMode: BindingMode.TwoWay
                                    );

        #endregion

        #region CommandProperty

        public static readonly BindableProperty CommandProperty =
                BindableProperty.Create("Command",
                                    typeof(ICommand),
                                    typeof(DropdownView),
                                    null);

        public string SelectedText
        {
            get { return (string)GetValue(SelectedTextProperty); }
            set { SetValue(SelectedTextProperty, value); }
        }
        public string DropdownLabel
        {
            get { return (string)GetValue(DropdownLabelProperty); }
            set { SetValue(DropdownLabelProperty, value); }
        }
        /// <summary>
        /// FontSizeConverter maps names such as "Small" to a platform-specific double.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double SelectedTextFontSize
        {
            get { return (double)GetValue(SelectedTextFontSizeProperty); }
            set { SetValue(SelectedTextFontSizeProperty, value); }
        }

        public string[] Items
        {
            get { return (string[])GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
        #endregion

        async void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            var page = this.GetParent<Page>();
            // Null Items is replaced before the sheet is shown. This also writes the empty array
            // back through the two-way binding.
            if (Items == null)
            {
                Items = new string[0];
            }
            var action = await page.DisplayActionSheet(DropdownLabel, "Annuleer", null, Items);
            // The cancel button returns its own text, and dismissing the sheet returns null. Any
            // other result is treated as a selection.
            if (action != null && action != "Annuleer")
            {
                // Picking the already selected item would not change the property or fire its
                // callback, so Command is executed directly to keep "selection made" consistent.
                if (SelectedText == action)
                {
                    Command?.Execute(null);
                }
                else
                {
                    // The SelectedText callback runs Command for this new value.
                    SelectedText = action;
                }
            }
        }
    }
}
