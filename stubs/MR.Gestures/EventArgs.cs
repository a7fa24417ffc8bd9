// Stand-in for MR.Gestures (not served): the gesture event arguments; the device (or a test) fills them in.
using System;
using Xamarin.Forms;

namespace MR.Gestures
{
    public class TapEventArgs : EventArgs
    {
        /// <summary>Touch points, relative to the element.</summary>
        public Point[] Touches { get; set; } = new Point[0];
    }

    public class PinchEventArgs : EventArgs
    {
        /// <summary>Scale since the gesture started (1 = unchanged).</summary>
        public double TotalScale { get; set; } = 1;

        public Point[] Touches { get; set; } = new Point[0];
    }

    public class PanEventArgs : EventArgs
    {
        /// <summary>Distance moved since the gesture started.</summary>
        public Point TotalDistance { get; set; }
    }
}
