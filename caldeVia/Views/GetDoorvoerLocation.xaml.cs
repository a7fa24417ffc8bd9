/*
 * Shows the drawing of the Opdracht that owns the given OpdrDoorvoer, lets the user zoom it by
 * pinching and move it by panning, and puts a marker where they tap. The chosen point is kept as a
 * fraction of the visible drawing in _locatieX/_locatieY. The SizeChanged handler works out the
 * empty margins that AspectFit leaves around the drawing, which tapping and RedrawPunt both need.
 * Ongoing gestures only hide the marker, while finished gestures store the new scale or offset and
 * redraw it. Saving turns the fractions back into drawing units and sends them as
 * "LocatieVeranderd" after the page is popped.
 */
using System;
using System.IO;
using caldeVia.Models;
using Microsoft.AppCenter.Crashes;
using MR.Gestures;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace caldeVia.Views
{
  public partial class GetDoorvoerLocation : Xamarin.Forms.ContentPage
  {
    readonly OpdrDoorvoer _doorvoer;
    private double _imageX = 0;
    private double _imageY = 0;
    /// <summary>
    /// Fractions of the drawing's width and height; a value of 0 means no location is set.
    /// </summary>
    private double _locatieX = 0;
    private double _locatieY = 0;
    private bool _pinching = false;
    private readonly double _realH = 0;
    private readonly double _realW = 0;

    /// <summary>
    /// Scale stored by the last finished pinch; a running pinch multiplies it by TotalScale.
    /// </summary>
    private double _scale = 1;
    private double _h;
    private double _w;
    /// <summary>
    /// Empty bands that AspectFit leaves beside or above and below the drawing.
    /// </summary>
    private double _margeLinksRechts;
    private double _margeTopBottom;
    private double _viewH;
    private double _viewW;

    public GetDoorvoerLocation(OpdrDoorvoer doorvoer)
    {
      _doorvoer = doorvoer;
      InitializeComponent();
      Opdracht opdracht = App.Database.GetOpdracht(doorvoer.OpdrachtId);

      _realH = opdracht.Height;
      _realW = opdracht.Widht;

      try
      {
        byte[] returnImage;

        switch (Device.RuntimePlatform)
        {
          case "iOS":
            imgTekening.Source = ImageSource.FromStream(() => new MemoryStream(opdracht.Image));

            break;
          case "Android":
            returnImage = DependencyService.Get<Data.IImageTools>().ResizeImage(opdracht.Image, opdracht.Widht, opdracht.Height);

            imgTekening.Source = ImageSource.FromStream(() => new MemoryStream(returnImage));

            break;
        }

        // For example, CoordinaatX 300 on a drawing 1200 wide gives 0.25.
        if (_doorvoer.CoordinaatX > 0 && _doorvoer.CoordinaatY > 0)
        {
          _locatieX = _doorvoer.CoordinaatX / _realW;
          _locatieY = _doorvoer.CoordinaatY / _realH;
        }

        imgTekening.Aspect = Aspect.AspectFit;

        imgTekening.SizeChanged += (sender, e) =>
        {
          _h = imgTekening.Bounds.Height;
          _w = imgTekening.Bounds.Width;

          _margeLinksRechts = 0;
          _margeTopBottom = 0;

          // Units per view pixel on each axis decide which side fills the view: a 2000×1000
          // drawing in a 400×400 view gives x=5 and y=2.5, so the width fills, _viewH=200 and the
          // top and bottom margins are 100 each.
          double y = _realH / _h;
          double x = _realW / _w;

          _viewW = 0;
          _viewH = 0;

          if (x < y)
          {
            _viewH = _h;
            _viewW = _realW / y;

            _margeTopBottom = 0;
            _margeLinksRechts = (_w - _viewW) / 2;
          }
          else
          {
            _viewH = _realH / x;
            _viewW = _w;

            _margeTopBottom = (_h - _viewH) / 2;
            _margeLinksRechts = 0;
          }
          
          // The marker position depends on the margins just computed.
          RedrawPunt();
        };
      }
      catch (Exception exception)
      {
        Crashes.TrackError(exception);
      }
    }

    private void Image_Pinched(object sender, PinchEventArgs e)
    {
      // TotalScale counts from the start of this pinch, so it is combined with the stored scale;
      // anything below 1 is clamped and the pan offset reset.
      double newScale = _scale * e.TotalScale;

      if (newScale < 1)
      {
        newScale = 1;
        imgTekening.Scale = newScale;
        _imageX = 0;
        imgTekening.TranslationX = _imageX;
        _imageY = 0;
        imgTekening.TranslationY = _imageY;
      }
      else
      {
        imgTekening.Scale = newScale;
      }

      _scale = newScale;
      // Cleared so that the next pinch picks a new anchor.
      _pinching = false;
      RedrawPunt();
    }

    private void Image_Pinching(object sender, PinchEventArgs e)
    {
      Point[] touches = e.Touches;

      // The anchor is set once per pinch, at the midpoint of both touches as a fraction of the
      // view.
      if (touches.Length == 2 && !_pinching)
      {
        imgTekening.AnchorX = (touches[0].X + touches[1].X) / 2 / imgTekening.Width;
        imgTekening.AnchorY = (touches[0].Y + touches[1].Y) / 2 / imgTekening.Height;
        _pinching = true;
      }

      double scale = _scale * e.TotalScale;

      if (scale < 1)
      {
        scale = 1;
        imgTekening.Scale = scale;
        _imageX = 0;
        imgTekening.TranslationX = _imageX;
        _imageY = 0;
        imgTekening.TranslationY = _imageY;
      }
      else
      {
        imgTekening.Scale = scale;
      }

      imgPunt.IsVisible = false;
    }

    private void Image_Panned(object sender, PanEventArgs e)
    {
      // TotalDistance counts from the start of the pan and is added to the stored offset, which
      // only Image_Panned updates.
      double translateX = _imageX + e.TotalDistance.X;
      double translateY = _imageY + e.TotalDistance.Y;

      imgTekening.TranslationX = translateX;
      imgTekening.TranslationY = translateY;

      _imageX = translateX;
      _imageY = translateY;
      RedrawPunt();
    }

    private void Image_Panning(object sender, PanEventArgs e)
    {
      double translateX = _imageX + e.TotalDistance.X;
      double translateY = _imageY + e.TotalDistance.Y;

      imgTekening.TranslationX = translateX;
      imgTekening.TranslationY = translateY;

      imgPunt.IsVisible = false;
    }

    private void Image_Tapped(object sender, TapEventArgs e)
    {
      Point[] touches = e.Touches;

      double x = touches[0].X;
      double y = touches[0].Y;

      // Taps in the margins fall outside the drawing.
      if (x < _margeLinksRechts || x > _w - _margeLinksRechts)
      {
        return;
      }

      if (y < _margeTopBottom || y > _h - _margeTopBottom)
      {
        return;
      }

      // For example, with a margin of 50 and _viewW 300, a tap at x=200 gives 0.5.
      _locatieX = (x - _margeLinksRechts) / _viewW;
      _locatieY = (y - _margeTopBottom) / _viewH;

      DrawPunt(touches[0].X, touches[0].Y);
    }

    private void DrawPunt(double tapPosX, double tapPosY)
    {
      try
      {
        imgPunt.Source = _doorvoer.Gereed ? "PuntBlauw.png" : "PuntRood.png";


        double nx = tapPosX / _w;
        double ny = tapPosY / _h;

        // Maps the point through the scale around the anchor plus the translation: anchor 0.5,
        // scale 2, no translation and nx 0.75 give 0.5-1+1.5=1.0.
        double x = (imgTekening.AnchorX - imgTekening.AnchorX * imgTekening.Scale) + imgTekening.TranslationX / _w + nx * imgTekening.Scale;
        double y = (imgTekening.AnchorY - imgTekening.AnchorY * imgTekening.Scale) + imgTekening.TranslationY / _h + ny * imgTekening.Scale;

        Xamarin.Forms.AbsoluteLayout.SetLayoutFlags(imgPunt, (AbsoluteLayoutFlags.PositionProportional));
        Xamarin.Forms.AbsoluteLayout.SetLayoutBounds(imgPunt, new Rectangle(x, y, Xamarin.Forms.AbsoluteLayout.AutoSize, Xamarin.Forms.AbsoluteLayout.AutoSize));
        imgPunt.IsVisible = true;
      }
      catch (Exception e)
      {
        Crashes.TrackError(e);
      }
    }

    private void RedrawPunt()
    {
      // Nothing is drawn until a location exists.
      if (_locatieX > 0 && _locatieY > 0)
      {
        // Unzoomed view position; DrawPunt applies the current zoom and pan.
        double tx = _locatieX * _viewW + _margeLinksRechts;
        double ty = _locatieY * _viewH + _margeTopBottom;

        DrawPunt(tx, ty);
      }
    }

    async void OnOpslaanClicked(object sender, System.EventArgs e)
    {
      // Truncated to whole drawing units, so 0.25 on a width of 1200 gives 300.
      int[] values = {(int)(_locatieX * _realW), (int)(_locatieY * _realH)};
      await Navigation.PopAsync();
      MessagingCenter.Send(new Message(), "LocatieVeranderd", values);
    }

    void OnResetClicked(object sender, System.EventArgs e)
    {
      // Clears zoom and pan but keeps the chosen location.
      _scale = 1;
      imgTekening.Scale = _scale;
      _imageX = 0;
      imgTekening.TranslationX = _imageX;
      _imageY = 0;
      imgTekening.TranslationY = _imageY;
      RedrawPunt();
    }
  }
}
