// Stand-in for Telerik UI for Xamarin (not served): RadListView, a list that runs ItemTapCommand for a tapped item.
using System.Windows.Input;
using Telerik.XamarinForms.DataControls.ListView.Commands;
using Xamarin.Forms;

namespace Telerik.XamarinForms.DataControls
{
    public class RadListView : Xamarin.Forms.ListView
    {
        public static readonly BindableProperty ItemTapCommandProperty =
            BindableProperty.Create(nameof(ItemTapCommand), typeof(ICommand), typeof(RadListView));

        public RadListView()
        {
            ItemTapped += OnItemTapped;
        }

        public ICommand ItemTapCommand
        {
            get => (ICommand)GetValue(ItemTapCommandProperty);
            set => SetValue(ItemTapCommandProperty, value);
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var context = new ItemTapCommandContext { Item = e.Item };
            var command = ItemTapCommand;
            if (command != null && command.CanExecute(context))
                command.Execute(context);
        }
    }
}
