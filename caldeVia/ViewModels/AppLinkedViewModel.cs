/*
 * Handles a link once, when its page first appears. It asks the service for the link's account,
 * stores that account as a user, and syncs the base data. It then checks out and stores each
 * linked project that is not on the phone yet, one after another. Any error is logged and shown in
 * an alert. In every case the app then goes to the login page or the main page, depending on
 * whether a user is stored.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using caldeVia.Data;
using caldeVia.Helpers;
using caldeVia.Models;
using Plugin.DeviceInfo;
using Xamarin.Forms;

namespace caldeVia.ViewModels
{
    /// <summary>
    /// Opens the app from a link: signs in with the account the service holds for the link, loads
    /// the base data and downloads the linked projects, then shows Projecten.
    /// </summary>
    public class AppLinkedViewModel : BaseViewModel
    {
        /// <summary>
        /// One busy flag for each phase (login, content sync, download), each raising its own
        /// change notice for the page.
        /// </summary>
        private bool _loginBusy;
        private bool _contentSyncBusy;
        private bool _downloadBusy;
        private ObservableCollection<Opdracht> _items;

        public AppLinkedViewModel()
        {
            PageAppearingCommand = new Command(ExecuteOnAppearing);
            Items = new ObservableCollection<Opdracht>();
        }

        public string Id { get; set; }

        public bool LoginBusy
        {
            get => _loginBusy;
            set
            {
                _loginBusy = value;
                OnPropertyChanged("LoginBusy");
            }
        }

        public bool ContentSyncBusy
        {
            get => _contentSyncBusy;
            set
            {
                _contentSyncBusy = value;
                OnPropertyChanged("ContentSyncBusy");
            }
        }

        public bool DownloadBusy
        {
            get => _downloadBusy;
            set
            {
                _downloadBusy = value;
                OnPropertyChanged("DownloadBusy");
            }
        }

        public ObservableCollection<Opdracht> Items
        {
            get => _items;
            set
            {
                _items = value;
                OnPropertyChanged("Items");
            }
        }

        private async void ExecuteOnAppearing()
        {
            // Appearing fires again when the page returns to view, so the link is handled once per
            // view model.
            if (!FirstAppearing)
                return;
            FirstAppearing = false;

            // Null means every step succeeded; otherwise it holds the exception text for the log
            // and the alert.
            string melding = null;
            try
            {
                await OpenLink();
            }
            catch (Exception e)
            {
                melding = e.Message;
                App.Database.WriteLog($"Fout bij openen link {Id}, {melding}");
            }
            // Cleared after success and failure alike, so no busy indicator keeps running.
            LoginBusy = false;
            ContentSyncBusy = false;
            DownloadBusy = false;

            if (melding != null)
                await Application.Current.MainPage.DisplayAlert("Fout", "Fout bij openen link\n(" + melding + ")", "OK");

            // If the link failed before the account was saved and no user existed, the app goes to
            // the login page.
            if (App.Database.GetAllUsers().Count == 0)
                App.GetLoginPage();
            else
                App.GetMainPage();
        }

        private async Task OpenLink()
        {
            ServiceProxy sp = new ServiceProxy();

            LoginBusy = true;
            var deviceId = CrossDeviceInfo.Current.Id;
            // The device id is cut to at most 45 characters: a 60-character id sends its first 45,
            // and a 20-character id is sent whole.
            AppLinkInfo link = await sp.GetApplinkInfo(Id, deviceId.Substring(0, Math.Min(45, deviceId.Length)));
            if (!string.IsNullOrEmpty(link.Error))
                throw new Exception(link.Error);
            // The account of the link is stored as a login does; a stored account with the same
            // name gets the new token.
            var username = link.Username.ToLower();
            // Stored names must be lowercase to match, as username was lowercased above; a new
            // user gets the colour #0000FF.
            var user = App.Database.GetAllUsers().FirstOrDefault(u => u.Username == username)
                       ?? new Gebruiker { Username = username, Kleur = "#0000FF" };
            user.Token = link.User.Token;
            user.FullName = link.User.FullName;
            user.EmailAddress = link.User.EmailAddress;
            user.MagOpdrAanmaken = link.User.MagOpdrachtenAanmaken;
            user.BedrijfsNaam = link.User.BedrijfsNaam;
            user.BedrijfId = link.User.BedrijfId;
            App.Database.SaveUser(user);
            App.Database.WriteLog("User " + username + " ingelogd via link " + Id);
            LoginBusy = false;

            ContentSyncBusy = true;
            // A failed sync ends the link with the returned message, before any project is
            // fetched.
            var (error, melding) = await new ContentHelper().Sync();
            if (error)
                throw new Exception(melding);
            App.BasisGegevensGeladen = true;
            // Any value other than "0" makes App treat the base data as loaded on the next start.
            Settings.BasisGegevensVersie = "1";
            ContentSyncBusy = false;

            DownloadBusy = true;
            // Only the link's token is passed, so the list holds that account's projects.
            OpdrachtInfo[] opdrachten = await sp.GetOpdrachtInfo(new List<string> { user.Token });
            // A project already on the phone stays as it is, with its unsaved changes: OpenOpdracht
            // also offers only projects that are not on the phone.
            foreach (OpdrachtInfo oi in opdrachten.Where(o => link.OpdrachtIds.Contains(o.Id) && App.Database.GetOpdracht(o.Id) == null))
            {
                // TekeningNaam starts empty and is filled by Download only when there is a
                // drawing.
                Items.Add(new Opdracht
                {
                    Id = oi.Id,
                    NaamProject = oi.NaamProject,
                    RuimteOmschrijving = oi.RuimteOmschrijving,
                    Omschrijving = oi.Omschrijving,
                    TekeningAanwezig = oi.TekeningAanwezig,
                    Thumbnail = oi.Thumbnail,
                    TekeningNaam = "",
                    VoorWerk = oi.VoorWerk,
                    BedrijfId = oi.BedrijfId,
                    BedrijfsNaam = oi.BedrijfsNaam
                });
            }
            // Downloads run one at a time; an exception stops the rest, and projects already
            // downloaded stay stored.
            foreach (Opdracht job in Items)
            {
                await Download(sp, job, user.Token);
            }
            // Sent after all downloads, so the project lists reload once.
            MessagingCenter.Send(new Message(), "OpdrachtenGewijzigd");
        }

        /// <summary>
        /// Checks the project out and stores its drawing and items, as a tap in OpenOpdracht does.
        /// </summary>
        private async Task Download(ServiceProxy sp, Opdracht job, string token)
        {
            job.Busy = true;
            // A null answer stops this project and all later ones with an error naming the
            // project.
            OpdrachtExtra details = await sp.CheckOutOpdracht(job.Id, token);
            if (details == null)
                throw new Exception($"Project {job.NaamProject} is niet meer aan u toegewezen");
            job.ContentVersie = details.ContentVersie;
            if (job.TekeningAanwezig)
            {
                job.TekeningNaam = details.Naam;
                job.Image = details.Image;
                job.Height = details.Height;
                job.Widht = details.Width;
            }
            // The project's stored items are removed before the downloaded ones are inserted, so
            // they are not stored twice.
            App.Database.DeleteOpdrDoorvoeren(job.Id);
            // Set just above zero while the ids are fetched.
            job.Percentage = 0.001;
            int[] doorvoerIds = await sp.DownloadDoorvoerIds(job.Id, token);
            for (int i = 0; i < doorvoerIds.Length; i++)
            {
                DoorvoerInfo doorvoer = await sp.DownloadDoorvoer(doorvoerIds[i], token);
                App.Database.SaveOpdrDoorvoer(Utilities.FromOpdrachtDoorvoer(doorvoer));
                // Example: with 4 items the progress goes 0.25, 0.5, 0.75, 1. With none, the loop
                // is skipped.
                job.Percentage = (double)(i + 1) / doorvoerIds.Length;
            }
            job.Percentage = 0;
            job.CheckedOut = true;
            job.Busy = false;
            // The project is saved only after all its items, already marked checked out and no
            // longer busy.
            App.Database.SaveOpdracht(job);
            App.Database.WriteLog($"Project {job.Id} geopend via link ({job.NaamProject},{job.RuimteOmschrijving}), aantal sparingen: {doorvoerIds.Length}");
        }
    }
}
