// Stand-in for MR.Gestures (not served): AbsoluteLayout with pinch and pan gestures; the device calls the Raise* methods.
using System;
using System.Windows.Input;

namespace MR.Gestures
{
    public class AbsoluteLayout : Xamarin.Forms.AbsoluteLayout
    {
        public static readonly Xamarin.Forms.BindableProperty PinchingCommandProperty = Gesture.CommandProperty(nameof(PinchingCommand), typeof(AbsoluteLayout));
        public static readonly Xamarin.Forms.BindableProperty PinchedCommandProperty = Gesture.CommandProperty(nameof(PinchedCommand), typeof(AbsoluteLayout));
        public static readonly Xamarin.Forms.BindableProperty PanningCommandProperty = Gesture.CommandProperty(nameof(PanningCommand), typeof(AbsoluteLayout));
        public static readonly Xamarin.Forms.BindableProperty PannedCommandProperty = Gesture.CommandProperty(nameof(PannedCommand), typeof(AbsoluteLayout));

        public event EventHandler<PinchEventArgs> Pinching;
        public event EventHandler<PinchEventArgs> Pinched;
        public event EventHandler<PanEventArgs> Panning;
        public event EventHandler<PanEventArgs> Panned;

        public ICommand PinchingCommand { get => (ICommand)GetValue(PinchingCommandProperty); set => SetValue(PinchingCommandProperty, value); }
        public ICommand PinchedCommand { get => (ICommand)GetValue(PinchedCommandProperty); set => SetValue(PinchedCommandProperty, value); }
        public ICommand PanningCommand { get => (ICommand)GetValue(PanningCommandProperty); set => SetValue(PanningCommandProperty, value); }
        public ICommand PannedCommand { get => (ICommand)GetValue(PannedCommandProperty); set => SetValue(PannedCommandProperty, value); }

        /// <summary>
        /// Each Raise method fires the event and then the bound command with the same event
        /// arguments. This stub has no command parameter properties, so the command always receives
        /// those arguments, and only when CanExecute allows it.
        /// </summary>
        public void RaisePinching(PinchEventArgs e) => Gesture.Raise(this, Pinching, PinchingCommandProperty, e);
        public void RaisePinched(PinchEventArgs e) => Gesture.Raise(this, Pinched, PinchedCommandProperty, e);
        public void RaisePanning(PanEventArgs e) => Gesture.Raise(this, Panning, PanningCommandProperty, e);
        public void RaisePanned(PanEventArgs e) => Gesture.Raise(this, Panned, PannedCommandProperty, e);
    }
}
