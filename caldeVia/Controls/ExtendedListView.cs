/*
 * Turns item taps on a ListView into calls of a bindable ItemClickCommand, passing the tapped item
 * as the command parameter, and clears the selection once the command has run.
 */
namespace caldeVia.Controls
{
    public class ExtendedListView : Xamarin.Forms.ListView
    {
        public static readonly Xamarin.Forms.BindableProperty ItemClickCommandProperty = Xamarin.Forms.BindableProperty.Create(propertyName: "ItemClickCommand", returnType: typeof(System.Windows.Input.ICommand), declaringType: typeof(ExtendedListView), defaultValue: null, defaultBindingMode: Xamarin.Forms.BindingMode.TwoWay);

        public System.Windows.Input.ICommand ItemClickCommand
        {
            get => (System.Windows.Input.ICommand)GetValue(ItemClickCommandProperty);
            set => SetValue(ItemClickCommandProperty, value);
        }

        public ExtendedListView()
            : base()
        {
            ItemTapped += OnItemTapped;
        }

        private void OnItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            // Nothing happens for a null item, an unset command, or a command whose CanExecute
            // rejects the item; in those cases the selection is also left in place.
            if (e.Item != null && ItemClickCommand != null && ItemClickCommand.CanExecute(e.Item))
            {
                ItemClickCommand.Execute(e.Item);
                // Resetting SelectedItem removes the selection highlight from the tapped row after
                // the command runs.
                SelectedItem = null;
            }
        }
    }
}
