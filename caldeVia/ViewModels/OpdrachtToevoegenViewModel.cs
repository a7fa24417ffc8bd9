/*
 * Creates a new project for one company account, sends it to the server and keeps a local copy
 * once the server has given it an id. The constructor loads the local users that may create
 * projects and offers their company names for picking. When there is exactly one such user, that
 * company is preselected. Opslaan maps the picked name back to an account and uses that account's
 * id and token for the server call. On success it stores the record, broadcasts
 * "OpdrachtenGewijzigd" and invokes SluitScherm.
 */
using caldeVia.Data;
using caldeVia.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace caldeVia.ViewModels
{
    class OpdrachtToevoegenViewModel : BaseViewModel
    {
        private string _naamProject;
        private string _ruimte;
        private string _omschrijving;
        private List<Gebruiker> _accounts;
        private string[] _bedrijfsnamen;
        private string _bedrijf;
        private Gebruiker _bedrijfsAccount;


        /// <summary>
        /// Invoked directly after a successful save with no null check, so the owning page must
        /// assign it before the user can save.
        /// </summary>
        public Action SluitScherm;

        public OpdrachtToevoegenViewModel()
        {
            OpslaanCommand = new Command(Opslaan);

            // Only users with MagOpdrAanmaken are offered. The list index matches Bedrijfsnamen,
            // and a company name that occurs twice shows up twice in the picker.
            _accounts = App.Database.GetAllUsers().Where(a => a.MagOpdrAanmaken).ToList();
            Bedrijfsnamen = _accounts.Select(b => b.BedrijfsNaam).ToArray();
            // With one account the choice is made here. With zero or several, the placeholder is
            // shown instead; with zero the picker is empty and every save ends in the "Kies het
            // bedrijf" message.
            if ( _accounts.Count == 1)
            {
                _bedrijfsAccount = _accounts.First();
                this.Bedrijf = _bedrijfsAccount.BedrijfsNaam;
            }
            else
                this.Bedrijf = "Maak een keuze";

        }

        public String[] Bedrijfsnamen
        {
            get => _bedrijfsnamen;
            set
            {
                _bedrijfsnamen = value;
                OnPropertyChanged("Bedrijfsnamen");
            }
        }

        public string Bedrijf
        {
            get { return _bedrijf; }
            set
            {
                _bedrijf = value;
                OnPropertyChanged(nameof(Bedrijf));
            }
        }


        public string NaamProject
        {
            get { return _naamProject; }
            set
            {
                _naamProject = value;
                OnPropertyChanged(nameof(NaamProject));
            }
        }

        public string Ruimte
        {
            get { return _ruimte; }
            set
            {
                _ruimte = value;
                OnPropertyChanged(nameof(Ruimte));
            }
        }

        public string Omschrijving
        {
            get { return _omschrijving; }
            set
            {
                _omschrijving = value;
                OnPropertyChanged(nameof(Omschrijving));
            }
        }


        public ICommand OpslaanCommand { set; get; }
        private async void Opslaan()
        {
            // Matched by company name: with duplicate names the first account is taken, and the
            // placeholder gives null, which is refused below with a message.
            _bedrijfsAccount= _accounts.FirstOrDefault(a => a.BedrijfsNaam == Bedrijf);
            // The project name is the only required text. Busy is raised only once both checks
            // pass, so a refused save never shows the busy state.
            if (!string.IsNullOrEmpty(NaamProject) && _bedrijfsAccount != null)
            {
                Busy = true;
                ServiceProxy sp = new ServiceProxy();
                // Null room and description become empty strings. The record is sent with Id 0 and
                // receives its real id from the server reply.
                OpdrachtInfo addOpdr = new OpdrachtInfo
                {
                    BedrijfsNaam = Bedrijf,
                    BedrijfId = _bedrijfsAccount.BedrijfId,
                    NaamProject = NaamProject,
                    RuimteOmschrijving = Ruimte ?? "",
                    Omschrijving = Omschrijving ?? "",
                    VoorWerk = false,
                    TekeningAanwezig = false,
                    Thumbnail = null,
                    CheckedOut = true,
                    Id = 0,
                    ContentVersie = 2
                };


                // Uses the same predicate as the lookup above, so the token belongs to
                // _bedrijfsAccount.
                string token = _accounts.FirstOrDefault(a => a.BedrijfsNaam == Bedrijf)?.Token;
                int newId = 0;
                bool fout = false;
                // Any exception from the server call is turned into the fout flag rather than
                // escaping this async void method.
                try
                {
                    newId = await sp.AddOpdracht(token, addOpdr);
                }
                catch (Exception)
                {
                    fout = true;
                }
                // A non-positive id counts as failure; nothing is stored locally, a message is shown
                // and the screen stays open with what was entered.
                if (newId > 0 && fout == false)
                {

                    // The local record carries the server id and copies the fields that were sent.
                    // Drawing, size and progress fields start empty or zero.
                    Opdracht opd = new Opdracht
                    {
                        Id = newId,
                        BedrijfId = addOpdr.BedrijfId,
                        BedrijfsNaam = addOpdr.BedrijfsNaam,
                        NaamProject = addOpdr.NaamProject,
                        RuimteOmschrijving = addOpdr.RuimteOmschrijving,
                        Omschrijving = addOpdr.Omschrijving,
                        TekeningAanwezig = addOpdr.TekeningAanwezig,
                        Thumbnail = addOpdr.Thumbnail,
                        CheckedOut = addOpdr.CheckedOut,
                        Busy = false,
                        Percentage = 0,
                        Height = 0,
                        Widht = 0,
                        Image = null,
                        TekeningNaam = "",
                        VoorWerk = addOpdr.VoorWerk,
                        ContentVersie = addOpdr.ContentVersie
                    };
                    App.Database.SaveOpdracht(opd);
                    App.Database.WriteLog($"Project aangemaakt in app {opd.Id}, bedrijf {opd.BedrijfsNaam} ({opd.NaamProject},{opd.RuimteOmschrijving})");
                }
                else
                {
                    Busy = false;
                    await Application.Current.MainPage.DisplayAlert("Fout", "Het project is niet aangemaakt.", "OK");
                    return;
                }
                // Sent after SaveOpdracht, so subscribers that reload from the database already
                // see the new project.
                MessagingCenter.Send<Message>(new Message(), "OpdrachtenGewijzigd");
                Busy = false;
                SluitScherm();
            }
            else if (string.IsNullOrEmpty(NaamProject))
            {
              await Application.Current.MainPage.DisplayAlert("Fout", "Vul minimaal de naam van het project in.", "OK");
            }
            else
            {
              // Reached when a name is filled in but Bedrijf matches no account, for example while
              // the placeholder is still selected.
              await Application.Current.MainPage.DisplayAlert("Fout", "Kies het bedrijf van het project.", "OK");
            }
        }
    }
}
