// Stand-in for the Behaviors library (not served): InvokeCommandAction and ActionCollection.
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.Forms;

namespace Behaviors
{
    /// <summary>Runs Command when its behavior fires.</summary>
    public class InvokeCommandAction : BindableObject
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(InvokeCommandAction));

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        internal void Execute()
        {
            var command = Command;
            // The parameter is always null here, whereas the library's action can pass a
            // CommandParameter or converted event arguments.
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }
    }

    public class ActionCollection : ObservableCollection<InvokeCommandAction>
    {
    }
}
