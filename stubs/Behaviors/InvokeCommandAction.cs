// Stand-in for the Behaviors library (not served): InvokeCommandAction and ActionCollection.
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.Forms;

namespace Behaviors
{
    /// <summary>Runs Command with CommandParameter when its behavior fires.</summary>
    public class InvokeCommandAction : BindableObject
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(InvokeCommandAction));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(InvokeCommandAction));

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        internal void Execute()
        {
            var command = Command;
            var parameter = CommandParameter;
            if (command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }
    }

    public class ActionCollection : ObservableCollection<InvokeCommandAction>
    {
    }
}
