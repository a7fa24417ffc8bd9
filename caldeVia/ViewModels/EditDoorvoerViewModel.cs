/*
 * Edits one OpdrDoorvoer record for a Xamarin.Forms page and manages saving, cancelling, deleting,
 * photos, QR scanning and marking it on a drawing. Assigning EditItem loads the record: it takes a
 * copy, turns the integer measures into text fields, fills the chain of pick lists and then
 * snapshots the starting state in _origItem and _origGetallen. Each pick list is loaded from
 * App.Database using the choices above it, in the order WandVloer, SoortDoorvoer, SoortSparing,
 * Afdichting, Isolatie, Afwerking and then the materials list. The measures stay as text until
 * Opslaan parses them into the item, and both Annuleer and Opslaan compare the item against the
 * snapshot to decide what changed. Photo commands share GetPicture and use per-command flags to
 * ignore repeated taps, while MessagingCenter carries results back from the material popup and
 * announces saves and deletes.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;
using caldeVia.Models;
using caldeVia.Helpers;
using caldeVia.Services;
using caldeVia.Views;
using Plugin.Media;
using Plugin.Media.Abstractions;

using static caldeVia.Helpers.PermissionManager;
using KellermanSoftware.CompareNetObjects;

namespace caldeVia.ViewModels
{
    class EditDoorvoerViewModel : BaseViewModel
    {
        #region fields
        /// <summary>
        /// The working item that the bound properties read and write. The integer measures are
        /// written to it only when Opslaan runs.
        /// </summary>
        private OpdrDoorvoer _editItem;
        /// <summary>
        /// Snapshot taken as the last step of the EditItem setter. Annuleer and Opslaan use
        /// CompareLogic to compare _editItem against it.
        /// </summary>
        private OpdrDoorvoer _origItem;
        /// <summary>
        /// Choice lists for the cascading pickers. Each list is reloaded from App.Database when the
        /// choice above it is committed through its command.
        /// </summary>
        private string[] _wandVloerItems;
        private string[] _soortDoorvoerItems;
        private string[] _soortSparingItems;
        private bool _sparingMatenVisible;
        private string[] _afdichtingItems;
        private string[] _isolatieItems;
        private string[] _afwerkingItems;
        private string[] _merkenItems;
        /// <summary>
        /// Marker colour and caption come from CoordinaatX: blue with "Gemarkeerd" when it is above
        /// 0, red with "Markeer" otherwise.
        /// </summary>
        private Color _markeerKleur;
        private string _markeerTekst;
        /// <summary>
        /// Kept in a field so the OnScanResult handler can stop scanning on the same page instance
        /// it was attached to.
        /// </summary>
        private ZXingScannerPage _scanPage;

        private bool _toonTekeningVisible;
        private string _doorvoerNummer;
        /// <summary>
        /// Text forms of the integer measures, bound to entry fields. Typing here does not touch
        /// _editItem until Opslaan parses them.
        /// </summary>
        private string _doorvoerHoogte;
        private string _doorvoerBreedte;
        private string _doorvoerDiameter;
        private string _aantalDoorvoeren;
        private string _sparingHoogte;
        private string _sparingBreedte;
        /// <summary>
        /// Result of Getallen() at load time. Annuleer compares the current text against it because
        /// the item compare cannot see text that has not yet been parsed into the item.
        /// </summary>
        private string _origGetallen;
        /// <summary>
        /// Re-entry guards. While a photo or album command is awaiting, a second tap on the same
        /// command does nothing.
        /// </summary>
        private bool _fotoVoorActive;
        private bool _fotoNaActive;
        private bool _albumVoorActive;
        private bool _albumNaActive;
        #endregion

        #region constructors
        /// <summary>
        /// Builds the commands and subscriptions. Assigning an empty OpdrDoorvoer runs the whole
        /// EditItem load once, so the top pick list and the snapshot exist before a real item is
        /// assigned.
        /// </summary>
        public EditDoorvoerViewModel()
        {
            this.EditItem = new OpdrDoorvoer();

            this.WandVloerCommand = new Command(wandVloerGewijzigd);
            this.SoortDoorvoerCommand = new Command(soortDoorvoerGewijzigd);
            this.SoortSparingCommand = new Command(soortSparingGewijzigd);
            this.AfdichtingCommand = new Command(AfdichtingGewijzigd);
            this.IsolatieCommand = new Command(IsolatieGewijzigd);
            this.AfwerkingCommand = new Command(AfwerkingGewijzigd);
            this.MateriaalCommand = new Command(MateriaalGewijzigd);

            this.MarkeerCommand = new Command(MarkeerOpTekening);
            this.BewerkOpmerkingCommand = new Command(BewerkOpmerking);
            this.WisInvoerCommand = new Command(WisInvoer);
            this.MaakFotoVoorCommand = new Command<object>(MaakFotoVoor);
            this.MaakFotoNaCommand = new Command(MaakFotoNa);
            this.KiesAlbumVoorCommand = new Command(KiesAlbumVoor);
            this.KiesAlbumNaCommand = new Command(KiesAlbumNa);
            this.ScanQRCommand = new Command(ScanQR);
            this.AnnuleerCommand = new Command(Annuleer);
            this.OpslaanCommand = new Command(Opslaan);
            this.DeleteCommand = new Command(DeleteDoorvoer);

            this.ToonTekeningCommand = new Command(ToonTekening);

            // The drawing button stays hidden until AfwerkingGewijzigd finds a drawing code.
            ToonTekeningVisible = false;
            // Read once at construction, so later changes to Settings.DoorvoerQR do not reach this
            // instance.
            ToonDoorvoerQR = Settings.DoorvoerQR;

            // SUBSCRIBE

            MessagingCenter.Subscribe<Message, string>(this, "MateriaalToegevoegd", (sender, value) =>
            {
                // Runs when the material popup reports a new name. The name is stored for this
                // OpdrachtId and Afwerking, the value returned becomes the selection, and the
                // materials list is reloaded so the new entry can be picked.
                Materiaal = App.Database.AddMerkV2(_editItem.OpdrachtId, Afwerking, value);
                MerkenItems = App.Database.GetMerkenV2(_editItem.OpdrachtId, Afwerking);
            });
            MessagingCenter.Subscribe<Message>(this, "MateriaalToevoegenGeannuleerd", (sender) => 
            {
                // Cancelling the popup clears the "Anders, nl..." choice that opened it.
                Materiaal = null;
            });

        }
        #endregion

        #region Properties

        /// <summary>
        /// Assigning an item runs the full load in a fixed order: copy, number, marker, text
        /// fields, pick lists and finally the snapshot. The snapshot must come last so that an
        /// auto-assigned DoorvoerNummer is part of the starting state.
        /// </summary>
        public OpdrDoorvoer EditItem
        {
            get { return _editItem; }
            set
            {
                // Edits go to whatever value.ShallowCopy() returns, not to the object the caller
                // passed in.
                _editItem = value.ShallowCopy();

                // A number of 0 is treated as unnumbered. Such an item gets one more than the
                // highest number stored for its OpdrachtId, so if the highest stored number is 12,
                // the item gets 13.
                if (_editItem.DoorvoerNummer == 0)
                {
                    _editItem.DoorvoerNummer = App.Database.MaxOpdrDoorvoerNummer(_editItem.OpdrachtId) + 1;
                }

                MarkeerKleur = _editItem.CoordinaatX > 0 ? Color.Blue : Color.Red;
                MarkeerTekst = _editItem.CoordinaatX > 0 ? "Gemarkeerd" : "Markeer";

                // The D1 format writes an integer with at least one digit, so 0 becomes "0" and
                // 150 becomes "150". The backing fields are set directly, without
                // OnPropertyChanged.
                _doorvoerNummer = _editItem.DoorvoerNummer.ToString("D1");
                _doorvoerHoogte = _editItem.DoorvoerHoogte.ToString("D1");
                _doorvoerBreedte = _editItem.DoorvoerBreedte.ToString("D1");
                _doorvoerDiameter = _editItem.DoorvoerDiameter.ToString("D1");
                _aantalDoorvoeren = _editItem.AantalDoorvoeren.ToString("D1");
                _sparingBreedte = _editItem.SparingBreedte.ToString("D1");
                _sparingHoogte = _editItem.SparingHoogte.ToString("D1");

                // Reloads the top list, then walks the cascade in order so each lower list is
                // built from the item's stored choices above it.
                WandVloerItems = App.Database.GetObjectenV2();

                wandVloerGewijzigd();
                soortDoorvoerGewijzigd();
                soortSparingGewijzigd();
                AfdichtingGewijzigd();
                IsolatieGewijzigd();
                AfwerkingGewijzigd();

                // Taken after the number assignment and the cascade, so cancelling straight away
                // finds no differences.
                _origItem = _editItem.ShallowCopy();
                // The text fields are checked separately because they do not reach _editItem until
                // Opslaan.
                _origGetallen = Getallen();
            }
        }

        public bool Editmode { get; set; } // True: bestaande doorvoer bewerken, False: nieuwe doorvoer

        public bool TekeningAanwezig { get; set; }        // Geeft aan of bij deze opdracht een tekening is bijgeleverd

        public string DoorvoerNummer
        {
            get { return _doorvoerNummer; }
            set
            {
                _doorvoerNummer = value;
                OnPropertyChanged("DoorvoerNummer");
            }
        }

        public string StickerNummer
        {
            get { return _editItem.StickerNummer; }
            set
            {
                _editItem.StickerNummer = value;
                OnPropertyChanged("StickerNummer");
            }
        }

        public DateTime? DatumUitvoer
        {
            get { return _editItem.DatumUitvoer; }
            set
            {
                _editItem.DatumUitvoer = value;
                OnPropertyChanged("DatumUitvoer");
            }
        }

        public string NaamMonteur
        {
            get { return _editItem.NaamMonteur; }
            set
            {
                _editItem.NaamMonteur = value;
                OnPropertyChanged("NaamMonteur");
            }
        }

        public string Locatie
        {
            get { return _editItem.Locatie; }
            set
            {
                _editItem.Locatie = value;
                OnPropertyChanged("Locatie");
            }
        }

        /// <summary>
        /// Raises no change event for CoordinaatX itself; only MarkeerKleur and MarkeerTekst notify
        /// the page.
        /// </summary>
        public int CoordinaatX
        {
            get { return _editItem.CoordinaatX; }
            set
            {
                _editItem.CoordinaatX = value;
                MarkeerKleur = value > 0 ? Color.Blue : Color.Red;
                MarkeerTekst = value > 0 ? "Gemarkeerd" : "Markeer";
            }
        }

        /// <summary>
        /// Written without any change notification.
        /// </summary>
        public int CoordinaatY
        {
            get { return _editItem.CoordinaatY; }
            set { _editItem.CoordinaatY = value; }
        }

        public Color MarkeerKleur
        {
            get { return _markeerKleur; }
            set
            {
                _markeerKleur = value;
                OnPropertyChanged("MarkeerKleur");
            }
        }

        public string MarkeerTekst
        {
            get { return _markeerTekst; }
            set
            {
                _markeerTekst = value;
                OnPropertyChanged("MarkeerTekst");
            }
        }

        /// <summary>
        /// With no stored photo, the getter returns the bytes of the embedded resource
        /// caldeVia.Camera.png as a placeholder, read again on every get. The stored value stays
        /// null, and MaakFotoVoor uses that null to choose between taking a photo and showing one.
        /// </summary>
        public byte[] FotoVoor
        {
            get
            {
                if (_editItem.FotoVoor != null)
                {
                    return _editItem.FotoVoor;
                }
                else
                {
                    using (Stream imageStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("caldeVia.Camera.png"))
                    using (var ms = new MemoryStream())
                    {
                        imageStream.CopyTo(ms);
                        return ms.ToArray();
                    }
                }
            }
            set
            {
                _editItem.FotoVoor = value;
                OnPropertyChanged("FotoVoor");
            }
        }

        /// <summary>
        /// Uses the same placeholder rule as FotoVoor, keyed on _editItem.FotoNa.
        /// </summary>
        public byte[] FotoNa
        {
            get
            { 
                if (_editItem.FotoNa != null)
                {
                    return _editItem.FotoNa;
                }
                else
                {
                    using (Stream imageStream = Assembly.GetExecutingAssembly().GetManifestResourceStream("caldeVia.Camera.png"))
                    using (var ms = new MemoryStream())
                    {
                        imageStream.CopyTo(ms);
                        return ms.ToArray();
                    }
                }
            }
            set
            {
                _editItem.FotoNa = value;
                OnPropertyChanged("FotoNa");
            }
        }

        /// <summary>
        /// Setting a choice property does not refresh the lists below it. Only the matching command
        /// (WandVloerCommand and the others) reloads the next list.
        /// </summary>
        public string WandVloer
        {
            get { return _editItem.WandVloer; }
            set
            {
                _editItem.WandVloer = value;
                OnPropertyChanged("WandVloer");
            }
        }

        public string SoortDoorvoer
        {
            get { return _editItem.SoortDoorvoer; }
            set
            {
                _editItem.SoortDoorvoer = value;
                OnPropertyChanged("SoortDoorvoer");
            }
        }

        /// <summary>
        /// Holds text only. Opslaan parses it, and anything that is not an integer is saved as 0.
        /// </summary>
        public string DoorvoerHoogte
        {
            get { return _doorvoerHoogte; }
            set
            {
                _doorvoerHoogte = value;
                OnPropertyChanged("DoorvoerHoogte");
            }
        }
        public string DoorvoerBreedte
        {
            get { return _doorvoerBreedte; }
            set
            {
                _doorvoerBreedte = value;
                OnPropertyChanged("DoorvoerBreedte");
            }
        }
        public string DoorvoerDiameter
        {
            get { return _doorvoerDiameter; }
            set
            {
                _doorvoerDiameter = value;
                OnPropertyChanged("DoorvoerDiameter");
            }
        }
        public string AantalDoorvoeren
        {
            get { return _aantalDoorvoeren; }
            set
            {
                _aantalDoorvoeren = value;
                OnPropertyChanged("AantalDoorvoeren");
            }
        }

        public string SoortSparing
        {
            get { return _editItem.SoortSparing; }
            set
            {
                _editItem.SoortSparing = value;
                OnPropertyChanged("SoortSparing");
            }
        }

        public string SparingHoogte
        {
            get { return _sparingHoogte; }
            set
            {
                _sparingHoogte = value;
                OnPropertyChanged("SparingHoogte");
            }
        }
        public string SparingBreedte
        {
            get { return _sparingBreedte; }
            set
            {
                _sparingBreedte = value;
                OnPropertyChanged("SparingBreedte");
            }
        }

        /// <summary>
        /// Set by soortSparingGewijzigd from the chosen sparing type.
        /// </summary>
        public bool SparingMatenVisible
        {
            get { return _sparingMatenVisible; }
            set
            {
                _sparingMatenVisible = value;
                OnPropertyChanged("SparingMatenVisible");
            }
        }

        public string Afdichting
        {
            get { return _editItem.Afdichting; }
            set
            {
                _editItem.Afdichting = value;
                OnPropertyChanged("Afdichting");
            }
        }

        public string Isolatie
        {
            get { return _editItem.Isolatie; }
            set
            {
                _editItem.Isolatie = value;
                OnPropertyChanged("Isolatie");
            }
        }

        public string Afwerking
        {
            get { return _editItem.Afwerking; }
            set
            {
                _editItem.Afwerking = value;
                OnPropertyChanged("Afwerking");
            }
        }

        public string Materiaal
        {
            get { return _editItem.Materiaal; }
            set
            {
                _editItem.Materiaal = value;
                OnPropertyChanged("Materiaal");
            }
        }

        public bool Gereed
        {
            get { return _editItem.Gereed; }
            set
            {
                _editItem.Gereed = value;
                OnPropertyChanged("Gereed");
            }
        }

        /// <summary>
        /// A null or empty remark reads as "Geen". The setter stores the text as given, so after
        /// WisInvoer the item holds "Geen" literally.
        /// </summary>
        public string Opmerkingen
        {
            get { return string.IsNullOrEmpty(_editItem.Opmerkingen) ? "Geen" : _editItem.Opmerkingen; }
            set
            {
                _editItem.Opmerkingen = value;
                OnPropertyChanged("Opmerkingen");
            }
        }
        /// <summary>
        /// Set by AfwerkingGewijzigd and handed to ToonProductPagina by ToonTekening.
        /// </summary>
        public string TekeningCode { get; set; }

        public bool ToonTekeningVisible
        {
            get { return _toonTekeningVisible; }
            set
            {
                _toonTekeningVisible = value;
                OnPropertyChanged("ToonTekeningVisible");
            }
        }

        public bool ToonDoorvoerQR { get; set; }

        /// <summary>
        /// Filled from GetObjectenV2 in the EditItem setter and again in WisInvoer.
        /// </summary>
        public string[] WandVloerItems
        {
            get { return _wandVloerItems; }
            set
            {
                _wandVloerItems = value;
                OnPropertyChanged("WandVloerItems");
            }
        }
        public ICommand WandVloerCommand { get; set; }
        /// <summary>
        /// First step of the cascade: the WandVloer choice alone selects the SoortDoorvoer list.
        /// The lists further down reload only when their own commands run.
        /// </summary>
        private void wandVloerGewijzigd()
        {
            SoortDoorvoerItems = App.Database.GetDoorvoerPerObjectV2(WandVloer);
        }

        public string[] SoortDoorvoerItems
        {
            get { return _soortDoorvoerItems; }
            set
            {
                _soortDoorvoerItems = value;
                OnPropertyChanged("SoortDoorvoerItems");
            }
        }
        public ICommand SoortDoorvoerCommand { get; set; }
        private void soortDoorvoerGewijzigd()
        {
            // Uses both WandVloer and SoortDoorvoer, so the sparing list depends on both choices.
            SoortSparingItems = App.Database.GetSparingTypesV2(WandVloer, SoortDoorvoer);
        }

        public string[] SoortSparingItems
        {
            get { return _soortSparingItems; }
            set
            {
                _soortSparingItems = value;
                OnPropertyChanged("SoortSparingItems");
            }
        }
        public ICommand SoortSparingCommand { get; set; }
        private void soortSparingGewijzigd()
        {
            // Shows the sparing size fields when the type contains "ruime" in any letter case, so
            // "Ruime sparing" gives true. A null type gives false through the ?? operator.
            SparingMatenVisible = SoortSparing?.ToLower().Contains("ruime") ?? false;
            AfdichtingItems = App.Database.GetAfdichtingenV2(WandVloer, SoortDoorvoer, SoortSparing);
        }

        public string[] AfdichtingItems
        {
            get { return _afdichtingItems; }
            set
            {
                _afdichtingItems = value;
                OnPropertyChanged("AfdichtingItems");
            }
        }
        public ICommand AfdichtingCommand { get; set; }
        private void AfdichtingGewijzigd()
        {
            // Each further step adds the latest choice to the query, so the isolation list depends
            // on four earlier choices.
            IsolatieItems = App.Database.GetIsolatiesV2(WandVloer, SoortDoorvoer, SoortSparing, Afdichting);
        }

        public string[] IsolatieItems
        {
            get { return _isolatieItems; }
            set
            {
                _isolatieItems = value;
                OnPropertyChanged("IsolatieItems");
            }
        }
        public ICommand IsolatieCommand { get; set; }
        private void IsolatieGewijzigd()
        {
            AfwerkingItems = App.Database.GetAfwerkingenV2(WandVloer, SoortDoorvoer, SoortSparing, Afdichting, Isolatie);
        }

        public string[] AfwerkingItems
        {
            get { return _afwerkingItems; }
            set
            {
                _afwerkingItems = value;
                OnPropertyChanged("AfwerkingItems");
            }
        }
        public ICommand AfwerkingCommand { get; set; }
        private void AfwerkingGewijzigd()
        {
            // The materials list depends only on OpdrachtId and Afwerking, not on the earlier
            // choices in the chain.
            MerkenItems = App.Database.GetMerkenV2(_editItem.OpdrachtId, Afwerking);
            // The drawing code is looked up from all six choices, and the drawing button shows
            // only when that code is not empty.
            TekeningCode = App.Database.GetProductTekeningCodeV2(WandVloer, SoortDoorvoer, SoortSparing, Afdichting, Isolatie, Afwerking);
            ToonTekeningVisible = TekeningCode.Length > 0;
        }

        public string[] MerkenItems
        {
            get { return _merkenItems; }
            set
            {
                _merkenItems = value;
                OnPropertyChanged("MerkenItems");
            }
        }
        public ICommand MateriaalCommand { get; set; }
        private void MateriaalGewijzigd()
        {
            // Only the "Anders, nl..." entry opens the popup. Its outcome comes back through the
            // MateriaalToegevoegd or MateriaalToevoegenGeannuleerd message subscribed in the
            // constructor.
            if (Materiaal == "Anders, nl...")
            {
                PopupNavigation.Instance.PushAsync(new MateriaalPopupView());
            }
        }


        public ICommand MarkeerCommand { get; set; }
        private void MarkeerOpTekening()
        {
            // Passes the working item itself, not a copy, to the location page.
            Application.Current.MainPage.Navigation.PushAsync(new GetDoorvoerLocation(_editItem));
        }

        public ICommand BewerkOpmerkingCommand { get; set; }
        private void BewerkOpmerking()
        {
            // Passes the text as the Opmerkingen getter shows it, which is "Geen" when the remark
            // is empty.
            Application.Current.MainPage.Navigation.PushAsync(new Opmerkingen(Opmerkingen));
        }

        public ICommand WisInvoerCommand { get; set; }
        /// <summary>
        /// Resets the form through the public properties so every change is raised to the page.
        /// Only WandVloerItems is reloaded; the lower lists keep their contents until their
        /// commands run. NaamMonteur keeps the item's value, or falls back to Settings.Monteur when
        /// empty, and Gereed is left as it was.
        /// </summary>
        private void WisInvoer()
        {
            WandVloerItems = App.Database.GetObjectenV2();

            // Opslaan parses "0" back to 0, which is the value the EditItem setter treats as
            // unnumbered.
            DoorvoerNummer = "0";
            StickerNummer = "";
            DatumUitvoer = DateTime.Now;
            NaamMonteur = String.IsNullOrEmpty(_editItem.NaamMonteur) ? Settings.Monteur : _editItem.NaamMonteur;
            Locatie = "";
            CoordinaatX = 0;
            MarkeerKleur = CoordinaatX > 0 ? Color.Blue : Color.Red;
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
            Afdichting = null;
            Isolatie = null;
            Afwerking = null;
            Materiaal = null;
            Gereed = _editItem.Gereed;
            Opmerkingen = "Geen";
        }

        /// <summary>
        /// Returns the photo as bytes, or null when there is no camera, permission is refused or
        /// the user cancels. Callers store the result only when it is not null. Both sources limit
        /// the width and height to 640 pixels and rotate the image.
        /// </summary>
        async Task<byte[]> GetPicture(bool useCamera)
        {
            // Media must be initialised before camera or album calls. Only taking a photo needs
            // a camera.
            await CrossMedia.Current.Initialize();

            // Album picking skips this check, so choosing from the album still works on a device
            // without a camera.
            if (useCamera && (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported))
            {
                await MessageService.ShowAsync("Geen camera", ":( Geen camera aanwezig.", "OK");
                return null;
            }

            MediaFile file;
            if (useCamera)
            {
                // Asks for permission on each call and stops with a message unless the status
                // comes back as Granted.
                if (await CheckAndRequestCameraPermission() != Xamarin.Essentials.PermissionStatus.Granted)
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
                if (await CheckAndRequestPhotosPermission() != Xamarin.Essentials.PermissionStatus.Granted)
                {
                    await MessageService.ShowAsync("Geen toegang tot de foto's", "Zorg er voor dat deze app toegang tot de foto's heeft.", "OK");
                    return null;
                }

                file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions
                {
                    PhotoSize = PhotoSize.MaxWidthHeight,
                    MaxWidthHeight = 640,
                    RotateImage = true,
                    SaveMetaData = true,
                });
            }
            // A null file means the user cancelled the camera or the picker.
            if (file == null)
                return null;

            byte[] foto;
            // Copies the rotated image fully into memory before the MediaFile is disposed, because
            // the bytes are what the item stores.
            using (var stream = file.GetStreamWithImageRotatedForExternalStorage())
            using (var memoryStream = new MemoryStream())
            {
                await stream.CopyToAsync(memoryStream);
                foto = memoryStream.ToArray();
            }
            file.Dispose();

            return foto;
        }

        public ICommand MaakFotoVoorCommand { get; set; }
        /// <summary>
        /// With no stored photo, a tap takes one. With a photo, a tap opens ImageViewPage, whose
        /// VerwijderFoto callback sets FotoVoor to null so the placeholder returns. The flag stays
        /// true across the awaits, so a double tap starts only one camera or page.
        /// </summary>
        private async void MaakFotoVoor(object obj)
        {
            if (_fotoVoorActive == false)
            {
                _fotoVoorActive = true;
                if (_editItem.FotoVoor == null)
                {
                    byte[] foto = await GetPicture(true);
                    if (foto != null)
                    {
                        FotoVoor = foto;
                    }
                }
                else
                {
                    // This branch runs only when a photo is stored, so FotoVoor returns the real
                    // bytes rather than the placeholder.
                    var imagepagina = new ImageViewPage(FotoVoor);
                    imagepagina.VerwijderFoto = delegate ()
                    {
                        FotoVoor = null;
                    };
                    await Application.Current.MainPage.Navigation.PushAsync(imagepagina);
                }
                _fotoVoorActive = false;
            }
        }

        public ICommand MaakFotoNaCommand { get; set; }
        /// <summary>
        /// Same flow as MaakFotoVoor, applied to FotoNa with its own guard flag.
        /// </summary>
        private async void MaakFotoNa()
        {
            if (_fotoNaActive == false)
            {
                _fotoNaActive = true;
                if (_editItem.FotoNa == null)
                {
                    byte[] foto = await GetPicture(true);
                    if (foto != null)
                    {
                        FotoNa = foto;
                    }
                }
                else
                {
                    var imagepagina = new ImageViewPage(FotoNa);
                    imagepagina.VerwijderFoto = delegate ()
                    {
                        FotoNa = null;
                    };
                    await Application.Current.MainPage.Navigation.PushAsync(imagepagina);
                }
                _fotoNaActive = false;
            }
        }
        public ICommand KiesAlbumVoorCommand { get; set; }
        /// <summary>
        /// Picks from the album instead of the camera and replaces any existing photo without
        /// asking.
        /// </summary>
        private async void KiesAlbumVoor()
        {
            if (_albumVoorActive == false)
            {
                _albumVoorActive = true;
                byte[] foto = await GetPicture(false);
                if (foto != null)
                {
                    FotoVoor = foto;
                }
                _albumVoorActive = false;
            }
        }
        public ICommand KiesAlbumNaCommand { get; set; }
        /// <summary>
        /// Album counterpart for FotoNa, with its own guard flag.
        /// </summary>
        private async void KiesAlbumNa()
        {
            if (_albumNaActive == false)
            {
                _albumNaActive = true;
                byte[] foto = await GetPicture(false);
                if (foto != null)
                {
                    FotoNa = foto;
                }
                _albumNaActive = false;
            }
        }

        public ICommand ScanQRCommand { get; set; }
        /// <summary>
        /// Opens the scanner page. The first result stops scanning, then pops the scanner and puts
        /// the scanned text into StickerNummer. Navigation and the bound property are handled
        /// inside BeginInvokeOnMainThread so they run on the UI thread.
        /// </summary>
        private async void ScanQR()
        {
            _scanPage = new ZXingScannerPage
            {
                DefaultOverlayTopText = "Houd de camera ongeveer 15cm van de QR-code",
                DefaultOverlayBottomText = "Wacht tot de QR-code automatisch herkend wordt"
            };
            _scanPage.OnScanResult += (result) =>
            {
                // Stops scanning at once so later frames do not raise more results while the page
                // is closing.
                _scanPage.IsScanning = false;

                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.Navigation.PopAsync();

                    StickerNummer = result.Text;
                });
            };

            await Application.Current.MainPage.Navigation.PushAsync(_scanPage);
        }

        /// <summary>The numeric fields as typed; they reach the item only in Opslaan.</summary>
        private string Getallen() => string.Join(",", _doorvoerNummer, _doorvoerHoogte, _doorvoerBreedte, _doorvoerDiameter, _aantalDoorvoeren, _sparingBreedte, _sparingHoogte);

        public ICommand AnnuleerCommand { get; set; }
        /// <summary>
        /// Runs the object compare inside Task.Run while Busy is true, and reads the result only
        /// after the await. If the user answers "Nee", the page stays open and nothing is logged.
        /// </summary>
        private async void Annuleer()
        {
            ComparisonResult result = null;
            Busy = true;

            await Task.Run(() =>
            {
                CompareLogic compareLogic = new CompareLogic();
                result = compareLogic.Compare(_origItem, _editItem);
            });

            Busy = false;

            // Asks for confirmation only when something differs from the snapshot, or a numeric
            // field from its text at loading. Otherwise the page closes straight away.
            if (result.AreEqual == false || Getallen() != _origGetallen)
            {
                bool answer = await Application.Current.MainPage.DisplayAlert("Annuleren", "De wijzigingen zijn nog niet opgeslagen!. Toch sluiten?", "Ja", "Nee");
                if (answer == true)
                {
                    // The two log texts tell apart a cancel after confirmation and a cancel with
                    // nothing changed.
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
        /// Parses the text fields into the item first, so the compare sees the typed values. Empty
        /// or non-integer text is saved as 0: "12a" gives 0, while " 40" gives 40 because
        /// int.TryParse allows surrounding spaces.
        /// </summary>
        private async void Opslaan()
        {
            int getal;

            // TryParse sets getal to 0 on failure, and the conditional then picks 0 explicitly as
            // well.
            getal = int.TryParse(_doorvoerNummer, out getal) ? getal : 0;
            _editItem.DoorvoerNummer = getal;

            getal = int.TryParse(_doorvoerHoogte, out getal) ? getal : 0;
            _editItem.DoorvoerHoogte = getal;

            getal = int.TryParse(_doorvoerBreedte, out getal) ? getal : 0;
            _editItem.DoorvoerBreedte = getal;

            getal = int.TryParse(_doorvoerDiameter, out getal) ? getal : 0;
            _editItem.DoorvoerDiameter = getal;

            getal = int.TryParse(_aantalDoorvoeren, out getal) ? getal : 0;
            _editItem.AantalDoorvoeren = getal;

            getal = int.TryParse(_sparingBreedte, out getal) ? getal : 0;
            _editItem.SparingBreedte = getal;

            getal = int.TryParse(_sparingHoogte, out getal) ? getal : 0;
            _editItem.SparingHoogte = getal;

            if (ValidateInput())
            {
                Busy = true;

                // Busy stays true while the compare, the save and the message run inside Task.Run.
                await Task.Run(() =>
                {
                    CompareLogic compareLogic = new CompareLogic();
                    ComparisonResult compResult = compareLogic.Compare(_origItem, _editItem);
                    // The |= operator keeps an earlier true, so saving with no changes never
                    // clears Gewijzigd.
                    _editItem.Gewijzigd |= compResult.AreEqual == false;

                    // For an existing item, a missing monteur name or date is filled in before
                    // saving. The compare has already run at this point, so these fills alone do
                    // not mark the item Gewijzigd.
                    if (Editmode)
                    {
                        if (String.IsNullOrEmpty(_editItem.NaamMonteur))
                        {
                            _editItem.NaamMonteur = Settings.Monteur;
                        }
                        if (_editItem.DatumUitvoer == null)
                        {
                            _editItem.DatumUitvoer = DateTime.Now;
                        }

                        App.Database.SaveOpdrDoorvoer(_editItem);
                        MessagingCenter.Send<Message, OpdrDoorvoer>(new Message(), "DoorvoerGewijzigd", _editItem);
                    }
                    else
                    {
                        // A new item is saved as it is and announced as DoorvoerToegevoegd instead
                        // of DoorvoerGewijzigd.
                        App.Database.SaveOpdrDoorvoer(_editItem);

                        MessagingCenter.Send<Message, OpdrDoorvoer>(new Message(), "DoorvoerToegevoegd", _editItem);
                    }
                });

                Busy = false;
                // Logs and closes the page only after the background work has finished.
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
        /// Re-reads the item by Id instead of using the working copy, so unsaved edits are not
        /// written. An item with a non-zero ServerId is kept and flagged Verwijderd and Gewijzigd,
        /// while one with ServerId 0 is deleted. If no item is found, nothing is sent and the page
        /// stays open.
        /// </summary>
        public async void DeleteDoorvoer()
        {
            bool answer = await Application.Current.MainPage.DisplayAlert("Verwijderen", "Doorvoer verwijderen?", "Ja", "Nee");
            if (answer == true)
            {
                var item = App.Database.GetOpdrDoorvoer(_editItem.Id);

                if (item != null)
                {
                    if (item.ServerId != 0)
                    {
                        item.Verwijderd = true;
                        item.Gewijzigd = true;
                        App.Database.SaveOpdrDoorvoer(item);
                    }
                    else
                    {
                        App.Database.DeleteOpdrDoorvoer(item.Id);
                    }

                    // Sends the Id so listeners can drop the entry whether it was flagged or
                    // removed.
                    MessagingCenter.Send<Message, int>(new Message(), "DoorvoerVerwijderd", item.Id);
                    App.Database.WriteLog($"Sparing verwijderd {_editItem.Uid}, project {_editItem.OpdrachtId}");
                    await Application.Current.MainPage.Navigation.PopAsync();
                }
            }
        }
        #endregion

        #region TabTekening
        /// <summary>
        /// Must be assigned before ToonTekeningCommand runs, because Invoke on a null delegate
        /// throws a NullReferenceException.
        /// </summary>
        public Action<string> ToonProductPagina { get; set; }

        public ICommand ToonTekeningCommand { get; set; }
        private void ToonTekening()
        {
            // Passes the code that AfwerkingGewijzigd found for the current six choices.
            ToonProductPagina.Invoke(TekeningCode);
        }
        #endregion
    }
}
