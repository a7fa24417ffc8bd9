/*
 * Zooms the content around the pinch point and keeps it inside the view. A pinch's Started step
 * saves the scale and moves the anchor to the top-left corner, each Running step changes the scale
 * and shifts the content so the pinched spot stays under the fingers, and Completed stores the
 * shift. The next pinch measures from that stored shift.
 */
using System;
using Xamarin.Forms;

namespace caldeVia.Controls
{
    /// <summary>
    /// Zooms its content around the pinch point; zooming out below 1 returns to the whole view.
    /// </summary>
    public class PinchToZoomContainer : ContentView
    {
        /// <summary>
        /// Scale when the current pinch began; it sets how strongly each pinch step changes the
        /// scale.
        /// </summary>
        private double _startScale = 1;
        /// <summary>
        /// Shift saved when the last pinch ended; zero or negative, since the clamp never moves the
        /// content right or down.
        /// </summary>
        private double _xOffset;
        private double _yOffset;

        public PinchToZoomContainer()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += OnPinchUpdated;
            GestureRecognizers.Add(pinch);
        }

        private void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            switch (e.Status)
            {
                case GestureStatus.Started:
                    _startScale = Content.Scale;
                    // With the anchor at the top-left corner, scaling grows the content right and
                    // down only, so the shift alone keeps the pinch point in place.
                    Content.AnchorX = 0;
                    Content.AnchorY = 0;
                    break;
                case GestureStatus.Running:
                    // Each update adds its change times the starting scale. Example: a start scale
                    // of 2 and an update of 1.05 add 0.1. The result never drops below 1.
                    double scale = Math.Max(1, Content.Scale + (e.Scale - 1) * _startScale);
                    // The pinch point in content coordinates stays under the fingers.
                    double originX = (e.ScaleOrigin.X * Width - _xOffset) / (Width * Content.Scale);
                    double originY = (e.ScaleOrigin.Y * Height - _yOffset) / (Height * Content.Scale);
                    double targetX = _xOffset - originX * Width * (scale - Content.Scale);
                    double targetY = _yOffset - originY * Height * (scale - Content.Scale);
                    // The shift stays between -Width*(scale-1) and 0, so no empty edge shows.
                    // Example: width 400 at scale 2 allows -400 to 0; at scale 1 it forces 0.
                    Content.TranslationX = Math.Min(0, Math.Max(targetX, -Width * (scale - 1)));
                    Content.TranslationY = Math.Min(0, Math.Max(targetY, -Height * (scale - 1)));
                    Content.Scale = scale;
                    break;
                case GestureStatus.Completed:
                    _xOffset = Content.TranslationX;
                    _yOffset = Content.TranslationY;
                    break;
            }
        }
    }
}
