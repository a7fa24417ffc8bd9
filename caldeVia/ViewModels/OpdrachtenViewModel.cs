/*
 * Drives the project list: loads projects grouped by company from the local database, uploads
 * changed doorvoer records per project, and checks projects back in when they are closed. Uploads
 * are serialised through _syncRunning, guarded by _syncLock. While it is set, the navigation
 * commands and a second upload do nothing. The list reloads on the "AccountsGewijzigd" and
 * "OpdrachtenGewijzigd" messages and after every upload that had changes. The first appearance
 * loads accounts, checks the store for a newer version and can start a one-minute timer chain that
 * uploads every project with unsaved items.
 */
using caldeVia.Data;
using caldeVia.Helpers;
using caldeVia.Models;
using caldeVia.Views;
using MR.Gestures;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace caldeVia.ViewModels
{
    public class OpdrachtenViewModel : BaseViewModel
    {
        /// <summary>
        /// Only its count is used here, to decide MagToevoegen.
        /// </summary>
        private List<Gebruiker> _accountsMagAanmaken;
        private ObservableCollection<ObservableGroupCollection<string, Opdracht>> _items;
        private bool _magToevoegen;
        private bool _newVersionAvailable;


        /// <summary>
        /// Guards only the test-and-set of _syncRunning in UploadOpdracht. The flag is cleared
        /// outside the lock, in the finally block.
        /// </summary>
        private readonly Object _syncLock;
        private bool _syncRunning;

        public OpdrachtenViewModel()
        {
            OpenAppStore = new Command(onOpenAppStore);
            Sluiten = new Command<object>(OnSluiten);
            Opslaan = new Command<object>(OnOpslaan);
            OpenOpdrachtCommand = new Command(onOpenOpdracht);
            NieuweOpdrachtCommand = new Command(onNieuweOpdracht);
            OpenInstellingenCommand = new Command(onOpenInstellingen);
            OpenSelectorCommand = new Command(onOpenSelector);
            EditOpdrachtCommand = new Command<object>(OnEditOpdracht);
            PageAppearingCommand = new Command(ExecuteOnAppearing);
            StatusTekst = "Ophalen gegevens...";
            StatusVisible = true;
            _syncLock = new Object();
            _syncRunning = false;
            // Account changes recompute who may create projects before the list reloads, so the
            // add button and the list stay in step.
            MessagingCenter.Subscribe<Message>(this, "AccountsGewijzigd", (sender) =>
            {
                Accounts = App.Database.GetAllUsers();
                _accountsMagAanmaken = Accounts.Where(a => a.MagOpdrAanmaken).ToList();
                MagToevoegen = (_accountsMagAanmaken.Count > 0);
                LoadOpdrachten();
            });

            MessagingCenter.Subscribe<Message>(this, "OpdrachtenGewijzigd", (sender) =>
            {
                LoadOpdrachten();
            });
        }

        /// <summary>
        /// The first appearance does the heavy loading; later appearances only react to
        /// App.SyncChanged.
        /// </summary>
        private void ExecuteOnAppearing()
        {
            if ( FirstAppearing == true )
            {
                Accounts = App.Database.GetAllUsers();
                _accountsMagAanmaken = Accounts.Where(a => a.MagOpdrAanmaken).ToList();
                MagToevoegen = (_accountsMagAanmaken.Count > 0);
                LoadOpdrachten();
                CheckAppStore();

                if ( Settings.Achtergrond == true )
                {
                    StartAchtergrondTaak();
                }
                FirstAppearing = false;
            }
            // Read at every appearance, so switching Achtergrond on in Instellingen starts the
            // timer on return. The app starts with SyncChanged false, so the first appearance
            // starts one timer chain.
            if (App.SyncChanged == true)
            {
                App.SyncChanged = false;
                StartAchtergrondTaak();
            }
        }

        /// <summary>
        /// Each tick returns false, so the timer itself never repeats. The chain continues only
        /// because the tick starts a new timer while Achtergrond is still true. Switching
        /// Achtergrond off ends the chain at the next tick, and each extra call starts its own
        /// chain.
        /// </summary>
        public void StartAchtergrondTaak()
        {
            // Opslag achtergrond aangezet. Controleer elke minuut op gewijzigde doorvoeren
            Device.StartTimer(TimeSpan.FromMinutes(1), () =>
            {
                // kijk alleen naar gewijzigde doorvoeren als de parameter is ingeschakeld.
                if (Settings.Achtergrond == true)
                {
                    AllesOpslaan();
                    StartAchtergrondTaak();
                }
                return false;
            });
        }

        /// <summary>
        /// Checks at most once per 12 hours, measured from Settings.LastUpdateCheck. For example, a
        /// check made 13 hours ago leads to a new one. On an exception NewVersionAvailable becomes
        /// false and LastUpdateCheck is left unchanged, so the next call tries again.
        /// </summary>
        public async void CheckAppStore()
        {
            try
            {
                TimeSpan ts = DateTime.Now.Subtract(Settings.LastUpdateCheck);
                if (ts.TotalHours > 12)
                {
                    NewVersionAvailable = !await Plugin.LatestVersion.CrossLatestVersion.Current.IsUsingLatestVersion();
                    Settings.LastUpdateCheck = DateTime.Now;
                }
            }
            catch ( Exception )
            {
                NewVersionAvailable = false;
            }
        }
        public ICommand OpenAppStore { protected set; get; }
        private async void onOpenAppStore()
        {
            await Plugin.LatestVersion.CrossLatestVersion.Current.OpenAppInStore();
        }

        /// <summary>
        /// Replaces the whole collection rather than editing it, which runs the Items setter and
        /// updates the status text.
        /// </summary>
        public void LoadOpdrachten()
        {
            Items = App.Database.GetOpdrachtenGrouped(true);
        }

        /// <summary>
        /// Count is the number of company groups. Zero groups shows "Geen projecten aanwezig"; any
        /// group hides the status line.
        /// </summary>
        public ObservableCollection<ObservableGroupCollection<string, Opdracht>> Items
        {
            set
            {
                _items = value;
                OnPropertyChanged("Items");
                if (_items.Count > 0)
                {
                    StatusVisible = false;
                }
                else
                {
                    StatusTekst = "Geen projecten aanwezig";
                    StatusVisible = true;
                }
            }
            get { return _items; }
        }

        private List<Gebruiker> Accounts { get; set; }
        public bool MagToevoegen
        {
            get { return _magToevoegen; }
            set
            {
                _magToevoegen = value;
                OnPropertyChanged("MagToevoegen");
            }
        }

        public bool NewVersionAvailable
        {
            get { return _newVersionAvailable; }
            set
            {
                _newVersionAvailable = value;
                OnPropertyChanged("NewVersionAvailable");
            }

        }

        public ICommand Sluiten { protected set; get; }
        public ICommand Opslaan { protected set; get; }
        public ICommand OpenOpdrachtCommand { protected set; get; }
        /// <summary>
        /// Without base data the user is sent to Instellingen. While an upload runs, the tap does
        /// nothing and shows no message.
        /// </summary>
        private async void onOpenOpdracht()
        {
            if (App.BasisGegevensGeladen == false)
            {
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Nog geen basisgegevens", "Ververs eerst bij de Instellingen de basisgegevens.", "OK");
                await Navigation.PushAsync(new Instellingen());
            }
            else if (_syncRunning == false)
            {
                await Navigation.PushAsync(new OpenOpdracht());
            }
        }

      public ICommand NieuweOpdrachtCommand { protected set; get; }
        private async void onNieuweOpdracht()
        {

           // Requires at least one account that may create projects and no upload in progress.
           if (MagToevoegen && _syncRunning == false)
            {
                await Navigation.PushAsync(new OpdrachtToevoegen());
            }
        }


        public ICommand OpenInstellingenCommand { protected set; get; }
        private async void onOpenInstellingen()
        {
            if ( _syncRunning == false)
                await Navigation.PushAsync(new Instellingen());
        }


        public ICommand OpenSelectorCommand { protected set; get; }
        private async void onOpenSelector()
        {
            if (_syncRunning == false)
            { 
                await Xamarin.Essentials.Browser.OpenAsync("https://products.example/product-selector", BrowserLaunchMode.SystemPreferred);
            }
        }

        public ICommand EditOpdrachtCommand { set; get; }
        private async void OnEditOpdracht(object clickedItem)
        {
            // check-in alleen op pagina opdrachten en toevoegen opdracht geen check-out ivm weergeven scherm met doorvoeren. 


            Opdracht opd = (Opdracht)clickedItem;
            // Only checked-out projects open their doorvoer list; others and taps during an upload
            // are ignored.
            if (opd == null) return;
            if ((opd.CheckedOut == true) && (_syncRunning == false))
            {
                if (App.BasisGegevensGeladen == false)
                {
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Nog geen basisgegevens", "Ververs eerst bij de Instellingen de basisgegevens.", "OK");
                    await Navigation.PushAsync(new Instellingen());
                }
                else
                {
                    await Navigation.PushAsync(new DoorvoerLijst(opd));
                }
            }
        }

        /// <summary>
        /// Close flow: confirm, upload pending changes, then check in only if no changed doorvoeren
        /// remain. If the check-in fails or is skipped, the user sees "niet gesloten" and the
        /// project stays checked out. Otherwise it is saved as checked in and removed from its
        /// company group.
        /// </summary>
        private async void OnSluiten(object item)
        {
            ServiceProxy sp = new ServiceProxy();
            bool ok = false;
            bool fout = false;

            Opdracht opdracht = (Opdracht)item;
            if (await Application.Current.MainPage.DisplayAlert("Project sluiten", "Wilt u dit project sluiten?", "Ja", "Nee"))
            {
                opdracht.Busy = true;
                // Uploads pending changes before check-in. If another upload is already running,
                // UploadOpdracht returns at once without uploading this project; changes that are
                // still unsent keep the project checked out.
                await UploadOpdracht(opdracht);
                try
                {
                    try
                    {
                        // With changed records still present, the server is not called and ok
                        // stays false.
                        if (App.Database.GetUpdatedOpdrDoorvoeren(opdracht.Id).Count == 0)
                            ok = await sp.CheckInOnlyOpdracht(opdracht.Id, App.Database.GetUserToken(opdracht.BedrijfId));
                    }
                    catch (Exception)
                    {
                        fout = true;
                    }

                    if (ok == true && fout == false)
                    {
                        opdracht.Busy = false;
                        opdracht.CheckedOut = false;
                        App.Database.SaveOpdracht(opdracht);
                        // Single throws when no group or more than one group has this company
                        // name. The outer catch then only clears Busy, after the project has
                        // already been saved as checked in, and the log entry below is still
                        // written.
                        Items.Single(i => i.Key == opdracht.BedrijfsNaam).Remove(opdracht);
                    }
                    else
                    {
                        opdracht.Busy = false;
                        await Application.Current.MainPage.DisplayAlert("Fout", "Het project is niet gesloten.", "OK");
                    }
                }
                catch (Exception)
                {
                    opdracht.Busy = false;
                }
                if (ok == true && fout == false)
                    App.Database.WriteLog($"Project {opdracht.Id} gesloten ({opdracht.NaamProject},{opdracht.RuimteOmschrijving})");
            }
        }
        /// <summary>
        /// Manual save from the list, with the result shown to the user.
        /// </summary>
        private async void OnOpslaan(object item)
        {
            Opdracht opdracht = (Opdracht)item;
            await UploadOpdracht(opdracht);
        }

        /// <summary>
        /// Queues an upload on the main thread for every project with UnsavedItems, with messages
        /// suppressed. An upload that finds another one still running returns at once, so that
        /// project waits for a later tick.
        /// </summary>
        public void AllesOpslaan()
        {
            // Alle opdrachten opslaan, inclusief opdrachten van niet actuele accounts
            foreach ( string key in Items.Select(i => i.Key).ToList())
            {
                foreach (var g in Items.Where(i => i.Key == key).ToList())
                {
                    foreach ( Opdracht opd in g)
                    {
                        if ( opd.UnsavedItems == true )
                        {
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                await UploadOpdracht(opd,false);
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true on every path, including when it is skipped because another upload holds
        /// the flag, so callers cannot tell whether anything was sent.
        /// </summary>
        private async Task<bool> UploadOpdracht(Opdracht opd, bool showMessage = true)
        {
            // mag alleen 1 thread tegelijkertijd
            lock (_syncLock)
            {
                if (_syncRunning == true)
                    return true;
                else
                    _syncRunning = true;
            }
            try
            {

                int counter = 0;
                int newcount = 0;
                int deletecount = 0;
                bool fout = false;
                // opd can be a different object from the list entry found below, so both are
                // marked busy and cleared at the end.
                int id = opd.Id;
                // The matching list item is marked busy as well, in case it is a different
                // instance than opd. A project no longer in the list marks only opd.
                var opdr = Items.SingleOrDefault(i => i.Key == opd.BedrijfsNaam)?.SingleOrDefault(o => o.Id == id) ?? opd;
                opdr.Busy = true;
                opd.Busy = true;
                string melding = "";

                string token = App.Database.GetUserToken(opd.BedrijfId);

                // Only this project's changed records are sent. With none, the method ends with
                // the "geen wijzigingen" toast.
                var doorvoeren = App.Database.GetUpdatedOpdrDoorvoeren(id);

                if (doorvoeren.Count > 0)
                {
                    // Progress starts just above zero and grows by counter / total. For example, 3
                    // updated out of 4 records gives 0.75. Deleted records do not add to it, and
                    // it is reset to 0 at the end.
                    opd.Percentage = 0.001;
                    ServiceProxy sp = new ServiceProxy();
                    foreach (OpdrDoorvoer opdd in doorvoeren)
                    {
                        // Once Busy has been cleared elsewhere the loop stops; the remaining
                        // records keep Gewijzigd and go in a later upload.
                        if (opd.Busy == false) break;
                        DoorvoerInfo di = opdd.ToOpdrachtDoorvoer();

                        SyncResult res = null;
                        try
                        {
                            // Records marked Verwijderd are deleted on the server; all others are
                            // created or updated there.
                            if (opdd.Verwijderd) res = await sp.DeleteDoorvoer(di, token);
                            else res = await sp.SyncDoorvoer(di, token);
                        }
                        catch (Exception e)
                        {
                            // After the first failure fout stays true for the message; the results
                            // of later records are still applied.
                            fout = true;
                            Microsoft.AppCenter.Crashes.Crashes.TrackError(e, new Dictionary<string, string>() { { "Functie", "UploadDoorvoer" } });
                            melding = e.Message;
                        }

                        if (res != null)
                        {
                            // Clearing Gewijzigd and storing the server id keeps the record out of
                            // the next GetUpdatedOpdrDoorvoeren call.
                            if (res.Updated == true)
                            {
                                opdd.Gewijzigd = false;
                                opdd.ServerId = res.ResultId;
                                App.Database.SaveOpdrDoorvoer(opdd);
                                counter++;
                                opd.Percentage = (double)counter / doorvoeren.Count;
                                newcount++;
                                App.Database.WriteLog($"Sparing op server opgeslagen {opdd.Uid}, project {opdd.OpdrachtId}");
                            }

                            // Checked independently of Updated, so a result with both flags set is
                            // first saved and then deleted locally.
                            if (res.Deleted == true)
                            {
                                // op de server verwijderd
                                App.Database.DeleteOpdrDoorvoer(opdd.Id);
                                deletecount++;
                                App.Database.WriteLog($"Sparing van server verwijderd {opdd.Uid}, project {opdd.OpdrachtId}");

                            }
                        }

                    }
                    // Reloads after the loop so the list shows the new state of the records that
                    // were sent and removed.
                    LoadOpdrachten();

                    if (fout == false)
                    {
                        if (showMessage == true)
                        {
                            string msg = $"Project opgeslagen.\nNieuwe/gewijzigde doorvoeren: {newcount}\nVerwijderde doorvoeren: {deletecount}";
                            App.Toast(msg);
                            App.Database.WriteLog(msg);
                        }
                    }
                    else
                    {
                        // alert
                        string msg = "Fout bij ophalen gegevens";
                        // melding holds the last failure's message, for example "Fout bij ophalen
                        // gegevens\n(timeout text)". It is shown only when showMessage is true, so
                        // background uploads fail silently.
                        if (melding.Length > 0) msg = msg + "\n(" + melding + ")";
                        if (showMessage == true)
                            await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Fout", msg, "OK");

                    }
                }
                else
                {
                    if (showMessage == true)
                    {
                        string msg = "Project opgeslagen\n(geen wijzigingen)";
                        App.Toast(msg);
                        App.Database.WriteLog(msg);
                    }
                }

                opd.Percentage = 0;
                opdr.Busy = false;
                opd.Busy = false;
            }
            finally
            { 
                // Runs even when an exception escapes the upload, so a failure cannot leave later
                // uploads and navigation blocked.
                _syncRunning = false;
            }
            return true;
        }
    }
}
