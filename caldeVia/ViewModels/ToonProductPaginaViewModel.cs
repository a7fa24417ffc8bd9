/*
 * Shows product drawings for a comma-separated list of codes, with one button per code, and lets
 * the user pinch to zoom and pan the shown drawing. The first time a code is selected, its image
 * bytes and Omschrijving are fetched from the server and cached in its CodeImages entry, so later
 * selections are served from memory. Schaal, TranslationX/Y and AnchorX/Y are bound view
 * transforms. _scale and _imageX/_imageY hold the committed values that each new gesture starts
 * from.
 */
using caldeVia.Data;
using caldeVia.Models;
using MR.Gestures;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Telerik.XamarinForms.DataControls.ListView.Commands;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace caldeVia.ViewModels
{
    public class ToonProductPaginaViewModel : BaseViewModel
    {
        /// <summary>
        /// _codeimages and Items hold the same CodeImages objects, so colours and cached drawings
        /// set through one are seen through the other.
        /// </summary>
        List<CodeImages> _codeimages;
        private ObservableCollection<CodeImages> _items;
        public ObservableCollection<CodeImages> Items
        {
            get { return _items; }
            set { _items = value; OnPropertyChanged("Items"); }
        }

        string[] _codeArray;
        /// <summary>
        /// Index of the shown code; _codeArray, _codeimages and Items all share this order.
        /// </summary>
        int _huidigeCode;

        /// <summary>
        /// Leaves commands, codes and Items unset.
        /// </summary>
        public ToonProductPaginaViewModel() { }

        public ToonProductPaginaViewModel(string tekeningCodes)
        {
            CodeSelected = new Command<ItemTapCommandContext>(OnCodeSelected);
            PinchedCommand = new Command<PinchEventArgs>(Image_Pinched);
            PinchingCommand = new Command<PinchEventArgs>(Image_Pinching);
            PannedCommand = new Command<PanEventArgs>(Image_Panned);
            PanningCommand = new Command<PanEventArgs>(Image_Panning);
            ResetCommand = new Command(ResetView);
            Schaal = 1;
            TranslationX = 0;
            TranslationY = 0;

            _huidigeCode = 0;
            // Codes are split on commas without trimming: "A1,B2" gives two codes, while "A1, B2"
            // gives "A1" and " B2" with a leading space.
            _codeArray = tekeningCodes.Split(',');
            _codeimages = _codeArray.Select(s => new CodeImages
            {
                Code = s,
                Kleur = System.Drawing.Color.DarkGray,
                Image = null
            }).ToList();
            Items = new ObservableCollection<CodeImages>(_codeimages);
            // No drawing is loaded here; LaadTekening must be called to show the first code.
            SetButtonKleur();
            // The code buttons are shown only when there is more than one code.
            ButtonBarVisible = (Items.Count > 1);
        }

        private bool _buttonBarVisible;
        public bool ButtonBarVisible
        {
            get { return _buttonBarVisible; }
            set { _buttonBarVisible = value; OnPropertyChanged("ButtonBarVisible"); }
        }

        /// <summary>
        /// Sets every button to DarkGray and then marks the current code Blue. Each Kleur
        /// assignment raises change notification, and _huidigeCode must be a valid index.
        /// </summary>
        private void SetButtonKleur()
        {
            foreach(CodeImages ci in Items)
            {
                ci.Kleur = System.Drawing.Color.DarkGray;
            }

            Items[_huidigeCode].Kleur = System.Drawing.Color.Blue;
        }

        private ImageSource _image;
        public ImageSource Image { 
            get { return _image; }
            set { _image = value; OnPropertyChanged("Image"); }
        }

        private string _omschrijving;
        public string Omschrijving
        {
            get { return _omschrijving; }
            set { _omschrijving = value; OnPropertyChanged("Omschrijving"); }
        }

        private double _schaal;
        public double Schaal
        {
            get { return _schaal; }
            set { _schaal = value; OnPropertyChanged("Schaal"); }
        }

        private double _translationX;
        public double TranslationX
        {
            get { return _translationX; }
            set
            {
                _translationX = value;
                OnPropertyChanged("TranslationX");
            }
        }

        private double _translationY;
        public double TranslationY
        {
            get { return _translationY; }
            set
            {
                _translationY = value;
                OnPropertyChanged("TranslationY");
            }
        }

        private double _anchorX;
        public double AnchorX
        {
            get { return _anchorX; }
            set
            {
                _anchorX = value;
                OnPropertyChanged("AnchorX");
            }
        }
        private double _anchorY;
        public double AnchorY
        {
            get { return _anchorY; }
            set
            {
                _anchorY = value;
                OnPropertyChanged("AnchorY");
            }
        }

        /// <summary>
        /// View size used to turn touch points into anchors from 0 to 1; both must be set before a
        /// pinch, since the anchors divide by them.
        /// </summary>
        public double Hoogte { get; set; }
        public double Breedte { get; set; }

        public ICommand CodeSelected { get; protected set; }

        public void OnCodeSelected(ItemTapCommandContext context)
        {
            CodeImages ci = (CodeImages)context.Item;

            // IndexOf returns the first match, so with duplicate codes a tap on a later duplicate
            // selects the first one.
            _huidigeCode = _codeArray.IndexOf(ci.Code);

            SetButtonKleur();

            LaadTekening();
        }

        #region pinchen
        private double _scale = 1.0;
        private bool _pinching;

        public ICommand PinchedCommand { get; set; }
        public ICommand PinchingCommand { get; set; }
        public ICommand PannedCommand { get; set; }
        public ICommand PanningCommand { get; set; }
        public ICommand ResetCommand { get; set; }

        /// <summary>
        /// Ends a pinch: the committed scale times TotalScale becomes the new committed scale.
        /// Example: _scale 2 and TotalScale 1.5 give 3. TotalScale 0.4 gives 0.8, which is below 1,
        /// so the whole view, pan included, is reset.
        /// </summary>
        private void Image_Pinched(PinchEventArgs e)
        {
            var scale = _scale * e.TotalScale;
            if (scale < 1)
            {
                scale = 1;
                ResetView();
            }
            else
            {
                Schaal = scale;
                _scale = scale;
            }

            _pinching = false;
        }
        private void Image_Pinching(PinchEventArgs e)
        {
            var touches = e.Touches;
            if (touches.Length == 2 && !_pinching)
            {
                // The anchor is set once per gesture, from the midpoint of the two touches;
                // touches at x 100 and 300 on a Breedte of 400 give AnchorX 0.5.
                AnchorX = ((touches[0].X + touches[1].X) / 2) / Breedte;
                AnchorY = ((touches[0].Y + touches[1].Y) / 2) / Hoogte;
                _pinching = true;
            }

            // While pinching, the scale follows the fingers without limits; only Image_Pinched
            // keeps it at 1 or more.
            var scale = _scale * e.TotalScale;
            Schaal = scale;
        }

        private double _imageX = 0;
        private double _imageY = 0;
        /// <summary>
        /// TotalDistance is measured from the start of the gesture, so the final offset is added to
        /// the committed position once, at the end.
        /// </summary>
        private void Image_Panned(PanEventArgs e)
        {
            var x = _imageX + e.TotalDistance.X;
            var y = _imageY + e.TotalDistance.Y;

            TranslationX = x;
            TranslationY = y;

            _imageX = x;
            _imageY = y;
        }
        /// <summary>
        /// Shows the live offset without committing it, so TotalDistance is not added twice.
        /// </summary>
        private void Image_Panning(PanEventArgs e)
        {
            var x = _imageX + e.TotalDistance.X;
            var y = _imageY + e.TotalDistance.Y;

            TranslationX = x;
            TranslationY = y;
        }

        /// <summary>
        /// Clears scale and pan, both the shown and the committed values; the anchors are left as
        /// they are.
        /// </summary>
        private void ResetView()
        {
            Schaal = 1;
            _imageX = 0;
            _imageY = 0;
            _scale = 1;
            TranslationX = 0;
            TranslationY = 0;
        }
        #endregion

        /// <summary>
        /// Shows the current code's drawing: from the CodeImages cache when the bytes are there,
        /// otherwise fetched from the server and then cached. Each ImageSource.FromStream call gets
        /// a factory that makes a new MemoryStream over the bytes, so the image can be read again.
        /// </summary>
        public async void LaadTekening()
        {
            CodeImages ci = _codeimages[_huidigeCode];
            if(ci.Image == null)
            {
                // Busy is set only around the server fetch, and is cleared after both success and
                // failure.
                Busy = true;
                try
                {
                    ServiceProxy sp = new ServiceProxy();
                    ProductImage pi = await sp.GetProductImage(_codeArray[_huidigeCode]);
                    Image = ImageSource.FromStream(() =>
                    {
                        return new MemoryStream(pi.Image);
                    });
                    Omschrijving = pi.Omschrijving;
                    // The cache is filled only on success, so a code whose fetch failed is fetched
                    // again the next time it is selected.
                    ci.Image = pi.Image;
                    ci.Omschrijving = pi.Omschrijving;
                    // The view is reset so the zoom and pan of the previous drawing do not carry
                    // over.
                    ResetView();
                }
                catch (Exception)
                {
                    // The previous code's drawing and description do not stay under this code.
                    Image = null;
                    Omschrijving = "";
                    await Application.Current.MainPage.DisplayAlert("Fout", "Fout bij ophalen tekening", "OK");
                }
                Busy = false;
            }
            else
            {
                Image = ImageSource.FromStream(() =>
                {
                    return new MemoryStream(ci.Image);
                });
                Omschrijving = ci.Omschrijving;
                ResetView();
            }
        }
    }
}
