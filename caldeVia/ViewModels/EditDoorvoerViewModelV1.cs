/*
 * Drives an edit page for one OpdrDoorvoer record, working on a copy taken when EditItem is
 * assigned and keeping a second copy as a snapshot to detect changes. Most properties read and
 * write that working copy directly, but the numeric fields are held as text and only parsed back
 * into the copy when saving. Picker choices cascade: each selection narrows the next list through
 * database queries, from wall or floor down to finish. Photos, a QR-scanned sticker number and a
 * position marked on a drawing feed into the same copy. Save, cancel and delete then pop the page,
 * and save and delete also announce the result through MessagingCenter.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using KellermanSoftware.CompareNetObjects;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Essentials;
using ZXing.Net.Mobile.Forms;
using Command = Xamarin.Forms.Command;
using Color = Xamarin.Forms.Color;
using Application = Xamarin.Forms.Application;
using MessagingCenter = Xamarin.Forms.MessagingCenter;
using static caldeVia.Helpers.PermissionManager;
using caldeVia.Models;

namespace caldeVia.ViewModels
{
    /// <summary>
    /// Assigning EditItem resets the whole view model, so it must happen before the page uses any
    /// other member; the constructor assigns a blank item so the bindings always have an object to
    /// read.
    /// </summary>
    class EditDoorvoerViewModelV1 : BaseViewModel
    {
        /// <summary>
        /// Working copy that every bound property edits; it is never the object the caller passed
        /// in.
        /// </summary>
        OpdrDoorvoer _editItem;
        /// <summary>
        /// Snapshot of the working copy right after loading, compared against in Annuleer and
        /// Opslaan to tell whether anything changed.
        /// </summary>
        OpdrDoorvoer _origItem;
        string[] _wandVloerItems;
        string[] _soortDoorvoerItems;
        string[] _soortSparingItems;
        bool _sparingMatenVisible;
        string[] _isolatieItems;
        string[] _afwerkingItems;
        Color _markeerKleur;
        string _markeerTekst;
        ZXingScannerPage _scanPage;

        /// <summary>
        /// Text typed into the numeric entries; parsed into _editItem only by Opslaan, so until
        /// then the item keeps its load-time numbers.
        /// </summary>
        string _doorvoerNummer;
        string _doorvoerHoogte;
        string _doorvoerBreedte;
        string _doorvoerDiameter;
        string _aantalDoorvoeren;
        string _sparingHoogte;
        string _sparingBreedte;
        /// <summary>
        /// Load-time join of the numeric texts, so Annuleer can notice numeric edits that have not
        /// yet reached _editItem.
        /// </summary>
        string _origGetallen;

        public EditDoorvoerViewModelV1()
        {
            // Runs the full EditItem setter, including its database lookups, for an empty record.
            EditItem = new OpdrDoorvoer();
            WandVloerCommand = new Command(wandVloerGewijzigd);
            SoortDoorvoerCommand = new Command(soortDoorvoerGewijzigd);
            SoortSparingCommand = new Command(soortSparingGewijzigd);
            IsolatieCommand = new Command(IsolatieGewijzigd);
            MarkeerCommand = new Command(MarkeerOpTekening);
            BewerkOpmerkingCommand = new Command(BewerkOpmerking);
            WisInvoerCommand = new Command(WisInvoer);
            MaakFotoVoorCommand = new Command(MaakFotoVoor);
            MaakFotoNaCommand = new Command(MaakFotoNa);
            KiesAlbumVoorCommand = new Command(KiesAlbumVoor);
            KiesAlbumNaCommand = new Command(KiesAlbumNa);
            ScanQRCommand = new Command(ScanQR);
            AnnuleerCommand = new Command(Annuleer);
            OpslaanCommand = new Command(Opslaan);
            DeleteCommand = new Command(DeleteDoorvoer);
            // Read once here; later changes to the setting do not reach an open page.
            ToonDoorvoerQR = Helpers.Settings.DoorvoerQR;
        }

        public OpdrDoorvoer EditItem
        {
            get => _editItem;
            set
            {
                // A null value fails here with a NullReferenceException, since ShallowCopy is
                // called on it.
                _editItem = value.ShallowCopy();
                // A zero number marks a record without one yet; it gets the highest number stored
                // for the same OpdrachtId plus one, so with numbers 1 to 7 already saved the new
                // one becomes 8.
                if( _editItem.DoorvoerNummer == 0)
                {
                    _editItem.DoorvoerNummer = App.Database.MaxOpdrDoorvoerNummer(_editItem.OpdrachtId) + 1;
                }
                // These two are cleared before the snapshot below is taken, so clearing them never
                // counts as an unsaved change.
                _editItem.Afdichting = "";
                _editItem.Materiaal = "";
                MarkeerKleur = (_editItem.CoordinaatX > 0) ? Color.Blue : Color.Red;
                MarkeerTekst = (_editItem.CoordinaatX > 0) ? "Gemarkeerd" : "Markeer";
                // Format "D1" pads to at least one digit, so 0 becomes "0" and 25 stays "25"; the
                // backing fields are set directly, so no change notifications are raised here.
                _doorvoerNummer = _editItem.DoorvoerNummer.ToString("D1");
                _doorvoerHoogte = _editItem.DoorvoerHoogte.ToString("D1");
                _doorvoerBreedte = _editItem.DoorvoerBreedte.ToString("D1");
                _doorvoerDiameter = _editItem.DoorvoerDiameter.ToString("D1");
                _aantalDoorvoeren = _editItem.AantalDoorvoeren.ToString("D1");
                _sparingBreedte = _editItem.SparingBreedte.ToString("D1");
                _sparingHoogte = _editItem.SparingHoogte.ToString("D1");
                // Refreshes every dependent list from the loaded selections, so the pickers of an
                // existing record show their options at once.
                WandVloerItems = App.Database.GetObjecten();
                wandVloerGewijzigd();
                soortDoorvoerGewijzigd();
                soortSparingGewijzigd();
                IsolatieGewijzigd();
                // Taken last, after renumbering and list loading, so only edits made by the user
                // afterwards make the comparison fail.
                _origItem = _editItem.ShallowCopy();
                _origGetallen = Getallen();
            }
        }

        public bool Editmode { get; set; }
        public bool TekeningAanwezig { get; set; }

        public string DoorvoerNummer
        {
            get => _doorvoerNummer;
            set
            {
                _doorvoerNummer = value;
                OnPropertyChanged(nameof(DoorvoerNummer));
            }
        }

        public string StickerNummer
        {
            get => _editItem.StickerNummer;
            set
            {
                _editItem.StickerNummer = value;
                OnPropertyChanged(nameof(StickerNummer));
            }
        }

        public DateTime? DatumUitvoer
        {
            get => _editItem.DatumUitvoer;
            set
            {
                _editItem.DatumUitvoer = value;
                OnPropertyChanged(nameof(DatumUitvoer));
            }
        }

        public string NaamMonteur
        {
            get => _editItem.NaamMonteur;
            set
            {
                _editItem.NaamMonteur = value;
                OnPropertyChanged(nameof(NaamMonteur));
            }
        }

        public string Locatie
        {
            get => _editItem.Locatie;
            set
            {
                _editItem.Locatie = value;
                OnPropertyChanged(nameof(Locatie));
            }
        }

        /// <summary>
        /// A positive X marks the item as placed on the drawing: the marker button turns blue with
        /// "Gemarkeerd", otherwise red with "Markeer".
        /// </summary>
        public int CoordinaatX
        {
            get => _editItem.CoordinaatX;
            set
            {
                _editItem.CoordinaatX = value;
                MarkeerKleur = (value > 0) ? Color.Blue : Color.Red;
                MarkeerTekst = (value > 0) ? "Gemarkeerd" : "Markeer";
            }
        }

        public int CoordinaatY
        {
            get => _editItem.CoordinaatY;
            set => _editItem.CoordinaatY = value;
        }

        public Color MarkeerKleur
        {
            get => _markeerKleur;
            set
            { 
                _markeerKleur = value;
                OnPropertyChanged(nameof(MarkeerKleur));
            }
        }

        public string MarkeerTekst
        {
            get => _markeerTekst;
            set
            {
                _markeerTekst = value;
                OnPropertyChanged(nameof(MarkeerTekst));
            }
        }

        /// <summary>
        /// With no photo stored, returns the embedded Camera.png resource as a placeholder, read
        /// again on every get; setting null therefore shows the placeholder instead of an empty
        /// image.
        /// </summary>
        public byte[] FotoVoor
        {
            get
            {
                if (_editItem.FotoVoor != null)
                    return _editItem.FotoVoor;
                else
                {
                    using (System.IO.Stream imageStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("caldeVia.Camera.png"))
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                    {
                        imageStream.CopyTo(stream);
                        return stream.ToArray();
                    }
                }
            }
            set
            {
                _editItem.FotoVoor = value;
                OnPropertyChanged(nameof(FotoVoor));
            }
        }

        public byte[] FotoNa
        {
            get
            {
                if (_editItem.FotoNa != null)
                    return _editItem.FotoNa;
                else
                {
                    using (System.IO.Stream imageStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("caldeVia.Camera.png"))
                    using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
                    {
                        imageStream.CopyTo(stream);
                        return stream.ToArray();
                    }
                }
            }
            set
            {
                _editItem.FotoNa = value;
                OnPropertyChanged(nameof(FotoNa));
            }
        }

        public string WandVloer
        {
            get => _editItem.WandVloer;
            set
            {
                _editItem.WandVloer = value;
                OnPropertyChanged(nameof(WandVloer));
            }
        }

        public string SoortDoorvoer
        {
            get => _editItem.SoortDoorvoer;
            set
            {
                _editItem.SoortDoorvoer = value;
                OnPropertyChanged(nameof(SoortDoorvoer));
            }
        }

        public string DoorvoerHoogte
        {
            get => _doorvoerHoogte;
            set
            {
                _doorvoerHoogte = value;
                OnPropertyChanged(nameof(DoorvoerHoogte));
            }
        }

        public string DoorvoerBreedte
        {
            get => _doorvoerBreedte;
            set
            {
                _doorvoerBreedte = value;
                OnPropertyChanged(nameof(DoorvoerBreedte));
            }
        }

        public string DoorvoerDiameter
        {
            get => _doorvoerDiameter;
            set
            {
                _doorvoerDiameter = value;
                OnPropertyChanged(nameof(DoorvoerDiameter));
            }
        }

        public string AantalDoorvoeren
        {
            get => _aantalDoorvoeren;
            set
            {
                _aantalDoorvoeren = value;
                OnPropertyChanged(nameof(AantalDoorvoeren));
            }
        }

        public string SoortSparing
        {
            get => _editItem.SoortSparing;
            set
            {
                _editItem.SoortSparing = value;
                OnPropertyChanged(nameof(SoortSparing));
            }
        }

        public string SparingHoogte
        {
            get => _sparingHoogte;
            set
            {
                _sparingHoogte = value;
                OnPropertyChanged(nameof(SparingHoogte));
            }
        }

        public string SparingBreedte
        {
            get => _sparingBreedte;
            set
            {
                _sparingBreedte = value;
                OnPropertyChanged(nameof(SparingBreedte));
            }
        }

        public bool SparingMatenVisible
        {
            get => _sparingMatenVisible;
            set
            {
                _sparingMatenVisible = value;
                OnPropertyChanged(nameof(SparingMatenVisible));
            }
        }

        public string Isolatie
        {
            get => _editItem.Isolatie;
            set
            {
                _editItem.Isolatie = value;
                OnPropertyChanged(nameof(Isolatie));
            }
        }

        public string Afwerking
        {
            get => _editItem.Afwerking;
            set
            {
                _editItem.Afwerking = value;
                OnPropertyChanged(nameof(Afwerking));
            }
        }

        public bool Gereed
        {
            get => _editItem.Gereed;
            set
            {
                _editItem.Gereed = value;
                OnPropertyChanged(nameof(Gereed));
            }
        }

        /// <summary>
        /// An empty or null remark reads as "Geen", so that text is what the page shows and what
        /// BewerkOpmerking passes on.
        /// </summary>
        public string Opmerkingen
        {
            get => !string.IsNullOrEmpty(_editItem.Opmerkingen) ? _editItem.Opmerkingen : "Geen";
            set
            {
                _editItem.Opmerkingen = value;
                OnPropertyChanged(nameof(Opmerkingen));
            }
        }

        public bool ToonDoorvoerQR { get; set; }

        public string[] WandVloerItems
        {
            get => _wandVloerItems;
            set
            {
                _wandVloerItems = value;
                OnPropertyChanged(nameof(WandVloerItems));
            }
        }

        public ICommand WandVloerCommand { get; set; }
        /// <summary>
        /// Called by the wall or floor picker; only the next list is reloaded, and the existing
        /// downstream selections are left as they are.
        /// </summary>
        private void wandVloerGewijzigd()
        {
            SoortDoorvoerItems = App.Database.GetDoorvoerPerObject(WandVloer);
        }

        public string[] SoortDoorvoerItems
        {
            get => _soortDoorvoerItems;
            set
            {
                _soortDoorvoerItems = value;
                OnPropertyChanged(nameof(SoortDoorvoerItems));
            }
        }

        public ICommand SoortDoorvoerCommand { get; set; }
        private void soortDoorvoerGewijzigd()
        {
            // Narrowed by both the wall or floor choice and the kind of penetration.
            SoortSparingItems = App.Database.GetSparingTypes(WandVloer, SoortDoorvoer);
        }

        public string[] SoortSparingItems
        {
            get => _soortSparingItems;
            set
            {
                _soortSparingItems = value;
                OnPropertyChanged(nameof(SoortSparingItems));
            }
        }

        public ICommand SoortSparingCommand { get; set; }
        private void soortSparingGewijzigd()
        {
            // Opening dimensions are shown only when the opening type contains "ruime" in any
            // letter case, for example "Ruime sparing"; a null type hides them.
            SparingMatenVisible = SoortSparing?.ToLower().Contains("ruime") ?? false;
            IsolatieItems = App.Database.GetIsolaties(WandVloer, SoortDoorvoer, SoortSparing);
        }

        public string[] IsolatieItems
        {
            get => _isolatieItems;
            set
            {
                _isolatieItems = value;
                OnPropertyChanged(nameof(IsolatieItems));
            }
        }

        public ICommand IsolatieCommand { get; set; }
        private void IsolatieGewijzigd()
        {
            // The last step of the cascade, filtered by all four earlier selections.
            AfwerkingItems = App.Database.GetAfwerkingen(WandVloer, SoortDoorvoer, SoortSparing, Isolatie);
        }

        public string[] AfwerkingItems
        {
            get => _afwerkingItems;
            set
            {
                _afwerkingItems = value;
                OnPropertyChanged(nameof(AfwerkingItems));
            }
        }

        public ICommand MarkeerCommand { get; set; }
        private void MarkeerOpTekening()
        {
            // Passes the working copy itself rather than a copy, so the location page receives the
            // same object this view model edits and saves.
            Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new Views.GetDoorvoerLocation(_editItem));
        }

        public ICommand BewerkOpmerkingCommand { get; set; }
        private void BewerkOpmerking()
        {
            // Sends the displayed remark text, which is "Geen" when no remark has been entered.
            Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(new Views.Opmerkingen(Opmerkingen));
        }

        public ICommand WisInvoerCommand { get; set; }
        /// <summary>
        /// Resets every field on the page to a blank entry while keeping the same record; the
        /// fitter name falls back to the one in settings when empty, Gereed keeps its value and the
        /// date becomes now.
        /// </summary>
        private void WisInvoer()
        {  
            WandVloerItems = App.Database.GetObjecten();
            // Renumbering happens only in the EditItem setter, so a save after clearing stores
            // number 0 unless the user types another number.
            DoorvoerNummer = "0";
            StickerNummer = "";
            DatumUitvoer = DateTime.Now;
            NaamMonteur = string.IsNullOrEmpty(_editItem.NaamMonteur) ? Helpers.Settings.Monteur :_editItem.NaamMonteur;
            Locatie = ""; 
            CoordinaatX = 0; 
            MarkeerKleur = (CoordinaatX > 0) ? Color.Blue : Color.Red; 
            CoordinaatY = 0;
            FotoVoor = null;
            FotoNa = null;
            WandVloer = null;
            SoortDoorvoer = null;
            DoorvoerHoogte = "0";
            DoorvoerBreedte = "0";
            DoorvoerDiameter = "0";
            AantalDoorvoeren = "0";
            SoortSparing = null;
            SparingHoogte = "0";
            SparingBreedte = "0";
            Isolatie = null;
            Afwerking = null;
            Gereed = _editItem.Gereed;
            // Stores the literal text "Geen", which the getter would otherwise only substitute for
            // an empty value.
            Opmerkingen = "Geen";
        }

        /// <summary>
        /// Returns the chosen photo as bytes, scaled so that its width and height are at most 640,
        /// or null when the camera is missing, permission is refused or no photo comes back; every
        /// caller keeps its current photo on null.
        /// </summary>
        private async Task<byte[]> GetPicture(bool useCamera)
        {
            await CrossMedia.Current.Initialize();
            // Only taking a photo needs a camera; album picks go on without one.
            if (useCamera && (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported))
            {
                await MessageService.ShowAsync("Geen camera", ":( Geen camera aanwezig.", "OK");
                return null;
            }

            MediaFile file = null;
            if (useCamera)
            {
                // Camera and photo library use different permissions, so each branch asks only for
                // the one it needs.
                var cameraStatus = await CheckAndRequestCameraPermission();
                if (cameraStatus != PermissionStatus.Granted)
                {
                    await MessageService.ShowAsync("Geen toegang tot camera", "Zorg er voor dat deze app toegang tot de camera heeft.", "OK");
                    return null;
                }
                file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                {
                    PhotoSize = PhotoSize.MaxWidthHeight,
                    MaxWidthHeight = 640,
                    RotateImage = true,
                    SaveMetaData = true
                });
            }
            else
            {
                var photosStatus = await CheckAndRequestPhotosPermission();
                if (photosStatus != PermissionStatus.Granted)
                {
                    await MessageService.ShowAsync("Geen toegang tot de foto's", "Zorg er voor dat deze app toegang tot de foto's heeft.", "OK");
                    return null;
                }
                file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
                {
                    PhotoSize = PhotoSize.MaxWidthHeight,
                    MaxWidthHeight = 640,
                    RotateImage = true,
                    SaveMetaData = true
                });
            }
            // Covers the case where taking or picking a photo ends without a file.
            if (file == null)
                return null;

            byte[] data;
            // Reads the rotated image stream fully into memory before disposing the media file, so
            // the returned bytes no longer depend on it.
            using (var stream = file.GetStreamWithImageRotatedForExternalStorage())
            using (var memoryStream = new System.IO.MemoryStream())
            {
                await stream.CopyToAsync(memoryStream);
                data = memoryStream.ToArray();
            }
            file.Dispose();
            return data;
        }

        public ICommand MaakFotoVoorCommand { get; set; }
        private async void MaakFotoVoor()
        {
            var foto = await GetPicture(true);
            if (foto != null)
                FotoVoor = foto;
        }

        public ICommand MaakFotoNaCommand { get; set; }
        private async void MaakFotoNa()
        {
            var foto = await GetPicture(true);
            if (foto != null)
                FotoNa = foto;
        }

        public ICommand KiesAlbumVoorCommand { get; set; }
        private async void KiesAlbumVoor()
        {
            var foto = await GetPicture(false);
            if (foto != null)
                FotoVoor = foto;
        }

        public ICommand KiesAlbumNaCommand { get; set; }
        private async void KiesAlbumNa()
        {
            var foto = await GetPicture(false);
            if (foto != null)
                FotoNa = foto;
        }

        public ICommand ScanQRCommand { get; set; }
        private async void ScanQR()
        {
            // A new scanner page is made on every call, and the handler is attached to that
            // instance only.
            _scanPage = new ZXingScannerPage(null, null) { DefaultOverlayTopText = "Houd de camera ongeveer 15cm van de QR-code", DefaultOverlayBottomText = "Wacht tot de QR-code automatisch herkend wordt" };
            _scanPage.OnScanResult += (result) =>
            {
                // Scanning stops on the first result, before the page is closed on the main thread
                // and the decoded text becomes the sticker number.
                _scanPage.IsScanning = false;
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    Xamarin.Forms.Application.Current.MainPage.Navigation.PopAsync();
                    StickerNummer = result.Text;
                });
            };

            await Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(_scanPage);
        }

        /// <summary>The numeric fields as typed; they reach the item only in Opslaan.</summary>
        private string Getallen() => string.Join(",", _doorvoerNummer, _doorvoerHoogte, _doorvoerBreedte, _doorvoerDiameter, _aantalDoorvoeren, _sparingBreedte, _sparingHoogte);

        public ICommand AnnuleerCommand { get; set; }
        /// <summary>
        /// The object comparison can be slow, so it runs on a background task while Busy is shown.
        /// </summary>
        private async void Annuleer()
        {
            ComparisonResult compareres = null;
            Busy = true;
            await Task.Run(() =>
            {
                CompareLogic comparelogic = new CompareLogic();
                compareres = comparelogic.Compare(_origItem, _editItem);
            });
            Busy = false;
            // Any difference from the snapshot, however small, or in a numeric field from its text
            // at loading, asks for confirmation before leaving. "Nee" keeps the page open.
            if (!compareres.AreEqual || Getallen() != _origGetallen)
            {
                if (await Application.Current.MainPage.DisplayAlert("Annuleren", "De wijzigingen zijn nog niet opgeslagen!. Toch sluiten?", "Ja", "Nee"))
                {
                    // Logged only when the user confirms; choosing "Nee" writes nothing and stays
                    // on the page.
                    App.Database.WriteLog($"Sparing geannuleerd na bevestiging {_editItem.Uid}, project {_editItem.OpdrachtId}");
                    await Application.Current.MainPage.Navigation.PopAsync();
                }
            }
            else
            {
                App.Database.WriteLog($"Sparing geannuleerd (geen wijzigingen) {_editItem.Uid}, project {_editItem.OpdrachtId}");
                await Application.Current.MainPage.Navigation.PopAsync();
            }
        }

        public ICommand OpslaanCommand { get; set; }
        /// <summary>
        /// Each numeric text is parsed into the working copy first, so the comparison below also
        /// sees numeric edits; text that does not parse, such as "", "12a" or a value too large for
        /// an int, is saved as 0.
        /// </summary>
        private async void Opslaan()
        {
            int value;
            value = int.TryParse(_doorvoerNummer, out value) ? value : 0;
            _editItem.DoorvoerNummer = value;
            value = int.TryParse(_doorvoerHoogte, out value) ? value : 0;
            _editItem.DoorvoerHoogte = value;
            value = int.TryParse(_doorvoerBreedte, out value) ? value : 0;
            _editItem.DoorvoerBreedte = value;
            value = int.TryParse(_doorvoerDiameter, out value) ? value : 0;
            _editItem.DoorvoerDiameter = value;
            value = int.TryParse(_aantalDoorvoeren, out value) ? value : 0;
            _editItem.AantalDoorvoeren = value;
            value = int.TryParse(_sparingBreedte, out value) ? value : 0;
            _editItem.SparingBreedte = value;
            value = int.TryParse(_sparingHoogte, out value) ? value : 0;
            _editItem.SparingHoogte = value;

            // With ValidateInput returning true, the save branch is the one taken.
            if (ValidateInput())
            {
                Busy = true;
                await Task.Run(() =>
                {
                    CompareLogic comparelogic = new CompareLogic();
                    ComparisonResult compareres = comparelogic.Compare(_origItem, _editItem);
                    // The flag only ever turns on here: once Gewijzigd is true it stays true, and
                    // any difference from the snapshot sets it.
                    _editItem.Gewijzigd = _editItem.Gewijzigd || !compareres.AreEqual;
                    // In edit mode an empty fitter name and a missing date are filled from
                    // settings and the current time before saving; the message name tells
                    // listeners whether the record was changed or newly added.
                    if (Editmode)
                    {
                        if (string.IsNullOrEmpty(_editItem.NaamMonteur))
                        {
                            _editItem.NaamMonteur = Helpers.Settings.Monteur;
                        }
                        if (!_editItem.DatumUitvoer.HasValue)
                        {
                            _editItem.DatumUitvoer = DateTime.Now;
                        }
                        App.Database.SaveOpdrDoorvoer(_editItem);
                        // Sent from inside the background task, with the saved working copy as the
                        // argument.
                        MessagingCenter.Send(new Message(), "DoorvoerGewijzigd", _editItem);
                    }
                    else
                    {
                        App.Database.SaveOpdrDoorvoer(_editItem);
                        MessagingCenter.Send(new Message(), "DoorvoerToegevoegd", _editItem);
                    }
                });
                Busy = false;
                // Logged and the page popped only after the background save has finished and Busy
                // is cleared.
                App.Database.WriteLog($"Sparing opgeslagen {_editItem.Uid}, project {_editItem.OpdrachtId}");
                await Application.Current.MainPage.Navigation.PopAsync();
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert("Opslaan", "Nog niet alle gegevens zijn ingevuld.", "OK");
            }
        }

        private bool ValidateInput()
        {
            return true;
        }

        public ICommand DeleteCommand { get; set; }
        /// <summary>
        /// Asks for confirmation and then acts on the stored record loaded by Id, not on the
        /// working copy, so unsaved edits play no part.
        /// </summary>
        public async void DeleteDoorvoer()
        {
           if( await Application.Current.MainPage.DisplayAlert("Verwijderen", "Doorvoer verwijderen?", "Ja", "Nee"))
            {
                // When no stored record with this Id exists, for example for an item never saved,
                // nothing is deleted and the page stays open.
                OpdrDoorvoer doorvoer = App.Database.GetOpdrDoorvoer(_editItem.Id);
                if (doorvoer != null)
                {
                    // A record with a server id is kept but flagged as deleted and changed; one
                    // that never got a server id is removed from the local database outright.
                    if (doorvoer.ServerId != 0)
                    {
                        doorvoer.Verwijderd = true;
                        doorvoer.Gewijzigd = true;
                        App.Database.SaveOpdrDoorvoer(doorvoer);
                    }
                    else
                    {
                        App.Database.DeleteOpdrDoorvoer(doorvoer.Id);
                    }
                    // Listeners receive only the Id of the removed record, not the record itself.
                    MessagingCenter.Send(new Message(), "DoorvoerVerwijderd", doorvoer.Id); 
                    await Application.Current.MainPage.Navigation.PopAsync();

                }
            }
        }
    }
}
