/*
 * Manages the list of projects waiting to be opened. When the page appears, Items is loaded from
 * the local database. Verversen fetches the project list for every stored user token, deletes
 * local projects the server no longer returns, adds new ones that are not checked out and
 * refreshes the rest. A tap on a project checks it out, downloads its drawing and doorvoeren, and
 * takes it off the list. Both commands find a project's group in Items by matching the group Key
 * to BedrijfsNaam, and report back through a toast or an alert.
 */
using caldeVia.Data;
using caldeVia.Models;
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
    public class OpenOpdrachtViewModel : BaseViewModel
    {
        /// <summary>
        /// The status text stays visible until the first Items assignment either hides it or
        /// replaces it with the hint text.
        /// </summary>
        public OpenOpdrachtViewModel()
        {
            Verversen = new Command(OnVerversen);
            ItemClicked = new Command(OnItemClicked);
            PageAppearingCommand = new Command(ExecuteOnAppearing);
            StatusTekst = "Ophalen gegevens...";
            StatusVisible = true;
        }

        /// <summary>
        /// Runs each time PageAppearingCommand executes, rebuilding Items from the database through
        /// the Items setter.
        /// </summary>
        private void ExecuteOnAppearing()
        {
            Items = App.Database.GetOpdrachtenGrouped(false);
        }

        private ObservableCollection<ObservableGroupCollection<string, Opdracht>> _items;
        public ObservableCollection<ObservableGroupCollection<string, Opdracht>> Items
        {
            get { return _items; }
            set 
            { 
                _items = value;
                OnPropertyChanged("Items");
                // Count counts groups. An empty list keeps the status line visible with the hint
                // text, and any group, even an empty one, hides it.
                if(_items.Count > 0)
                {
                    StatusVisible = false;
                }
                else
                {
                    StatusTekst = "Tik Verversen om beschikbare projecten te zien.";
                    StatusVisible = true;
                }
            }
        }
        public ICommand Verversen { get; protected set; }
        public ICommand ItemClicked { get; protected set; }

        /// <summary>
        /// Checks for internet first. On a worker thread it then fetches the server list, removes
        /// vanished projects, adds or updates the rest, and posts a fresh grouped list to the UI
        /// thread; back on the caller's context it reports the result. fout and melding are shared
        /// with the worker lambda and are only read after it has finished.
        /// </summary>
        async private void OnVerversen()
        {
            bool fout = false;
            string melding = "";
            int teller = 0;
            int vervcount = 0;
            // Any state other than NetworkAccess.Internet, such as ConstrainedInternet or Local,
            // counts as no connection and skips the whole sync.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                fout = true;
                melding = "Geen internet verbinding";
            }
            else
            {
                Busy = true;
                // Task.Run keeps database and network work off the UI thread; changes to bound
                // collections inside it are posted with Device.BeginInvokeOnMainThread.
                await Task.Run(async () =>
                {
                    ServiceProxy sp = new ServiceProxy();
                    OpdrachtInfo[] opdrachten = null;
                    try
                    {
                        // All stored tokens go in one request, so the returned array covers the
                        // projects of every stored account together.
                        List<string> tokens = App.Database.GetAllUsers().Select(u => u.Token).ToList();
                        opdrachten = await sp.GetOpdrachtInfo(tokens);
                    }
                    catch(Exception e)
                    {
                        fout = true;
                        melding = e.Message;
                    }

                    if (!fout)
                    {
                        // vervallen projecten opzoeken en verwijderen
                        List<Opdracht> opdrHuidig = App.Database.GetOpdrachtenLijst(false);
                        List<int> huidig = opdrHuidig.Select(h => h.Id).ToList();
                        List<int> nieuw = opdrachten.Select(n => n.Id).ToList();
                        // Example: local ids {1, 2, 3} and server ids {2, 3, 4} give teVerwijderen
                        // {1}; id 4 is handled by the add loop below.
                        List<int> teVerwijderen = huidig.Except(nieuw).ToList();
                        if (teVerwijderen.Count > 0)
                        {
                            foreach(int id in teVerwijderen)
                            {
                                Opdracht job = opdrHuidig.SingleOrDefault(x => x.Id == id);
                                if (job != null)
                                {
                                    try
                                    {
                                        // Single throws when no group, or more than one group, has
                                        // this BedrijfsNaam. The empty catch then skips the
                                        // project: it stays in the database and is not counted in
                                        // vervcount.
                                        var group = Items.Single(i => i.Key == job.BedrijfsNaam);
                                        // The removal from the bound group is posted to the UI
                                        // thread, while the database delete runs at once on the
                                        // worker thread.
                                        Device.BeginInvokeOnMainThread(() => group.Remove(job));
                                        App.Database.DeleteOpdracht(id);
                                        vervcount++;
                                    }
                                    catch(Exception)
                                    {

                                    }
                                }
                            }
                            // Example: vervcount 1 gives "1 project is vervallen. " and vervcount
                            // 3 gives "3 projecten zijn vervallen. ". This text is kept and
                            // extended after the worker finishes.
                            melding = $"{vervcount} project{(vervcount > 1 ? "en zijn" : " is")} vervallen. ";
                        }

                        foreach (OpdrachtInfo oi in opdrachten)
                        {
                            // toevoegen aan repository als project nog niet bestaat
                            int id = oi.Id;
                            // Server projects are matched to local ones by Id. An unknown project
                            // is added only if the server does not report it as CheckedOut; a
                            // known one is updated whatever its CheckedOut state.
                            Opdracht opdracht = opdrHuidig.SingleOrDefault(x => x.Id == id);
                            if (opdracht == null)
                            {
                                if (!oi.CheckedOut)
                                {
                                    // Drawing fields, size and progress start empty; OnItemClicked
                                    // fills Image, TekeningNaam, Height and Widht at checkout.
                                    opdracht = new Opdracht
                                    {
                                        Id = oi.Id,
                                        NaamProject = oi.NaamProject,
                                        RuimteOmschrijving = oi.RuimteOmschrijving,
                                        Omschrijving = oi.Omschrijving,
                                        TekeningAanwezig = oi.TekeningAanwezig,
                                        Thumbnail = oi.Thumbnail,
                                        Busy = false,
                                        Percentage = 0, 
                                        Height = 0, 
                                        Widht = 0, 
                                        Image = null, 
                                        TekeningNaam = "",
                                        VoorWerk = oi.VoorWerk,
                                        BedrijfId = oi.BedrijfId,
                                        BedrijfsNaam = oi.BedrijfsNaam
                                    };
                                    App.Database.SaveOpdracht(opdracht);
                                    teller++;
                                }
                            }
                            else
                            {
                                // Wijzigingen in de gegevens doorvoeren
                                opdracht.NaamProject = oi.NaamProject;
                                opdracht.RuimteOmschrijving = oi.RuimteOmschrijving;
                                opdracht.Omschrijving = oi.Omschrijving;
                                opdracht.TekeningAanwezig = oi.TekeningAanwezig;
                                opdracht.Thumbnail = oi.Thumbnail;
                                opdracht.VoorWerk = oi.VoorWerk;
                                opdracht.BedrijfId = oi.BedrijfId;
                                opdracht.BedrijfsNaam = oi.BedrijfsNaam;
                                // Only the server's descriptive fields are overwritten, so local
                                // state such as Image, CheckedOut and the doorvoer counts is kept.
                                // The row is saved even when nothing changed.
                                App.Database.SaveOpdracht(opdracht);
                            }
                        }
                        // The list is replaced on the UI thread.
                        var lijst = App.Database.GetOpdrachtenGrouped(false);
                        // The assignment runs through the Items setter on the UI thread, which
                        // also updates the status line.
                        Device.BeginInvokeOnMainThread(() => Items = lijst);
                    }
                });
                // Reached only after the worker task has completed, so Busy covers the whole sync;
                // the no-internet path never sets it.
                Busy = false;
            }
            if (!fout)
            {
                // When projects were added, Items is rebuilt once more here from the database.
                if (teller > 0)
                {
                    Items = App.Database.GetOpdrachtenGrouped(false);
                    // Example: one expired and two added projects give "1 project is vervallen. 2
                    // projecten zijn toegevoegd. ".
                    melding += $"{teller} project{(teller > 1 ? "en zijn" : " is")} toegevoegd. ";
                }
                else
                {
                    melding += "Geen nieuwe projecten gevonden.";
                }

                App.Toast(melding);
            }
            else
            {
                string t = "Fout bij ophalen gegevens";
                // Example: without internet the alert reads "Fout bij ophalen gegevens" followed
                // by a new line and "(Geen internet verbinding)".
                if (melding.Length > 0)
                {
                    t += "\n(" + melding + ")";
                }

                await Application.Current.MainPage.DisplayAlert("Fout", t, "OK");
            }
        }

        /// <summary>
        /// Checks a project out. It skips the tap if the project is already Busy, then calls
        /// CheckOutOpdracht with the token stored for its BedrijfId. Null details mean the project
        /// is deleted locally. Otherwise it copies the drawing, replaces the project's doorvoeren
        /// with freshly downloaded ones and marks it CheckedOut. The job is saved at the end unless
        /// it was deleted.
        /// </summary>
        async private void OnItemClicked(object clickedItem)
        {
            bool deleted = false;
            Opdracht job = (Opdracht)clickedItem;
            if (!job.Busy)
            {
                int counter = 0;
                bool fout = false;
                string melding = "";
                job.Busy = true;
                ServiceProxy sp = new ServiceProxy();
                OpdrachtExtra details = null;
                // The token is looked up by the project's BedrijfId, so each request uses the
                // token stored for that BedrijfId.
                string token = App.Database.GetUserToken(job.BedrijfId);
                try
                {
                    details = await sp.CheckOutOpdracht(job.Id, token);
                }
                catch (Exception e)
                {
                    fout = true;
                    // Example: an exception with message "timeout" and no inner exception gives
                    // "timeout, ", because the null-conditional yields null, which interpolates as
                    // empty.
                    melding = $"{e.Message}, {e.InnerException?.Message}";
                    App.Database.WriteLog($"Fout bij openen project {job.Id} geopend ({job.NaamProject},{job.RuimteOmschrijving}), {melding}");
                }

                if (!fout)
                {
                    if (details != null)
                    {
                        job.ContentVersie = details.ContentVersie;
                        // The drawing is copied only when the project has one; otherwise Image,
                        // TekeningNaam, Height and Widht are left as they were.
                        if (job.TekeningAanwezig)
                        {
                            job.TekeningNaam = details.Naam;
                            job.Image = details.Image;
                            job.Height = details.Height;
                            job.Widht = details.Width;
                        }

                        // Runs before any download, and also when AantalDoorvoeren is 0.
                        App.Database.DeleteOpdrDoorvoeren(details.OpdrachtId);
                        if (details.AantalDoorvoeren > 0)
                        {
                            // A small non-zero value marks the download as started. After that,
                            // each saved doorvoer sets counter / total; for example, 3 of 12 gives
                            // 0.25.
                            job.Percentage = 0.001;
                            try
                            {
                                int[] doorvoerIds = await sp.DownloadDoorvoerIds(job.Id, token);
                                if (doorvoerIds.Length > 0)
                                {
                                    // Downloads run one at a time: each doorvoer is awaited and
                                    // saved before the next id is requested.
                                    foreach (int id in doorvoerIds)
                                    {
                                        DoorvoerInfo doorvoer = await sp.DownloadDoorvoer(id, token);
                                        OpdrDoorvoer dv = Utilities.FromOpdrachtDoorvoer(doorvoer);
                                        App.Database.SaveOpdrDoorvoer(dv);

                                        counter++;
                                        // The cast is needed, because integer division would give
                                        // 0 for every item but the last.
                                        job.Percentage = (double)counter / doorvoerIds.Length;
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // The project stays in this list, so a new tap downloads it again.
                                job.Percentage = 0;
                                job.Busy = false;
                                await Application.Current.MainPage.DisplayAlert("Fout", $"Fout bij ophalen gegevens\n({e.Message})", "OK");
                                // Returning here skips the final save, so the stored project row
                                // is not updated by this failed attempt.
                                return;
                            }
                        }
                        // Percentage, CheckedOut and Busy are set before SaveOpdracht, so the
                        // stored row records the finished checkout.
                        job.Percentage = 0;
                        job.CheckedOut = true;
                        job.Busy = false;
                        var group = Items.Single(i => i.Key == job.BedrijfsNaam);
                        group.Remove(job);
                        App.Database.SaveOpdracht(job);
                        App.Database.WriteLog($"Project {job.Id} geopend ({job.NaamProject},{job.RuimteOmschrijving}), aantal spraingen: {details.AantalDoorvoeren}");
                        App.Toast("Project gedownload");
                        // Subscribers to "OpdrachtenGewijzigd" with Message as sender type are
                        // notified after the project is saved.
                        MessagingCenter.Send<Message>(new Message(), "OpdrachtenGewijzigd");
                    }
                    else
                    {
                        // Null details lead here: the project is removed from its group and from
                        // the database, and deleted stops the final save.
                        App.Database.WriteLog($"Project {job.Id} niet meer toegewezen. Verwijderd. ({job.NaamProject},{job.RuimteOmschrijving})");
                        var group = Items.Single(o => o.Key == job.BedrijfsNaam);
                        group.Remove(job);
                        App.Database.DeleteOpdracht(job.Id);
                        deleted = true;
                        App.Toast("Dit project was niet meer aan u toegewezen en is daarom verwijderd");
                    }
                }
                else
                {
                    string t = "Fout bij ophalen gegevens";
                    if (melding.Length > 0)
                    {
                        t += "\n(" + melding + ")";
                    }

                    await Application.Current.MainPage.DisplayAlert("Fout", t, "OK");
                }
                // After a successful checkout this saves the job a second time; on an error path
                // it stores Busy back as false.
                if (!deleted)
                {
                    job.Busy = false;
                    App.Database.SaveOpdracht(job);
                }
            }
        }
    }
}
