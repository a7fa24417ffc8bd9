// Stand-in for MR.Gestures (not served): the shared part of raising a gesture on an element.
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace MR.Gestures
{
    internal static class Gesture
    {
        public static BindableProperty CommandProperty(string name, Type declaringType) =>
            BindableProperty.Create(name, typeof(ICommand), declaringType);

        /// <summary>Raises the event, then runs the command (if the gesture has one) with the same arguments.</summary>
        public static void Raise<T>(BindableObject element, EventHandler<T> handler, BindableProperty commandProperty, T args)
        {
            if (args == null)
                throw new ArgumentNullException(nameof(args));
            handler?.Invoke(element, args);
            var command = commandProperty == null ? null : (ICommand)element.GetValue(commandProperty);
            if (command != null && command.CanExecute(args))
                command.Execute(args);
        }
    }
}
