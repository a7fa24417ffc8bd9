// Stand-in for MR.Gestures (not served): Image with a tap gesture; the device calls RaiseTapped.
using System;

namespace MR.Gestures
{
    public class Image : Xamarin.Forms.Image
    {
        public event EventHandler<TapEventArgs> Tapped;

        public void RaiseTapped(TapEventArgs e) => Gesture.Raise(this, Tapped, null, e);
    }
}
