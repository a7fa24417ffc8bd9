/*
 * Backs a settings screen: the constructor copies stored Settings values into bindable properties,
 * page appearing reloads the account list from the local database, and page disappearing writes
 * the properties back through SaveSettings. The refresh command runs a content sync on a worker
 * thread and refreshes each stored account from the service. When exactly one account exists, that
 * refresh also stamps company data onto orders that have none. Logout checks the account's orders
 * in with the service, deletes local orders and the user, and falls back to the login page once no
 * account is left. Each reload of the account list assigns a new collection to AccountItems, whose
 * setter updates ToonToevoegen and raises AccountsUpdated.
 */
using caldeVia.Models;
using caldeVia.Data;
using caldeVia.Helpers;
using caldeVia.Views;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Plugin.VersionTracking;
using Plugin.DeviceInfo;
using Microsoft.AppCenter;
using System.Collections.ObjectModel;

namespace caldeVia.ViewModels
{
    class InstellingenViewModel : BaseViewModel
    {
        private string _monteur;
        /// <summary>
        /// Background sync value as stored when the page was built; SaveSettings compares against
        /// it to detect a switch from off to on.
        /// </summary>
        private readonly bool _backgroundSyncOrig;
        private ObservableCollection<Gebruiker> _accountItems;
        private bool _toonToevoegen;
        public InstellingenViewModel()
        {
            Url = Settings.Url;
            Validatie = Settings.Validatie;
            BackgroundSync = Settings.Achtergrond;
            DoorvoerQR = Settings.DoorvoerQR;
            // Must run after BackgroundSync is loaded, so the snapshot holds the stored setting
            // and not the default false.
            _backgroundSyncOrig = BackgroundSync;
            AppId = CrossDeviceInfo.Current.Id;
            AppVersie = CrossVersionTracking.Current.CurrentVersion;
            Monteur = Settings.Monteur;


            VerversCommand = new Command(OnVerversTappedAsync);
            AccountToevoegenCommand = new Command(OnAccountToevoegenTapped);
            LogUitCommand = new Command<Gebruiker>(OnLogUitAsync);
            ShowPrivacy = new Command(ShowPrivacyTapped);
            OpenSupportCommand = new Command(OpenSupportPage);

            PageAppearingCommand = new Command(ExecuteOnAppearing);
            PageDisappearingCommand = new Command(ExecuteOnDisappearing);
        }

        private void ExecuteOnAppearing()
        {
            // A new collection is assigned rather than the old one refilled, so the AccountItems
            // setter runs and recomputes ToonToevoegen and fires AccountsUpdated.
            AccountItems = new ObservableCollection<Gebruiker>(App.Database.GetAllUsers());
        }

        private void ExecuteOnDisappearing()
        {
            // Edits are persisted only here, when the page goes away, or when SaveSettings is
            // called directly; toggling a switch alone writes nothing.
            SaveSettings();
        }

        public string Url { get; set; }
        public string Monteur
        {
            get => _monteur;
            set
            {
                _monteur = value;
                OnPropertyChanged("Monteur");
            }
        }

        public bool Validatie { get; set; }
        public bool BackgroundSync { get; set; }
        public bool DoorvoerQR { get; set; }
        public string AppId { get; set; }
        public string AppVersie { get; set; }

        public ObservableCollection<Gebruiker> AccountItems
        {
            get => _accountItems;
            set
            {
                _accountItems = value;
                OnPropertyChanged("AccountItems");
                // The add-account option stays visible only below four accounts: 3 accounts gives
                // true, 4 gives false. The assigned collection must not be null, since Count is
                // read at once.
                ToonToevoegen = _accountItems.Count < 4;
                AccountsUpdated?.Invoke();
            }
        }

        public bool ToonToevoegen
        {
            get => _toonToevoegen;
            set
            {
                _toonToevoegen = value;
                OnPropertyChanged("ToonToevoegen");
            }
        }

        /// <summary>
        /// Optional callback run after every AccountItems assignment; null is allowed because of
        /// the null-conditional call.
        /// </summary>
        public Action AccountsUpdated { get; set; }

        public ICommand VerversCommand { get; set; }
        public ICommand AccountToevoegenCommand { get; set; }
        public ICommand LogUitCommand { get; set; }
        public ICommand ShowPrivacy { get; set; }

        private async void ShowPrivacyTapped()
        {
            await Browser.OpenAsync(new Uri("http://www.service.example/privacy"), BrowserLaunchMode.SystemPreferred);
        }

        public ICommand OpenSupportCommand { get; set; }
        private void OpenSupportPage()
        {
            Application.Current.MainPage.Navigation.PushAsync(new SupportPage());
        }

        /// <summary>
        /// Refresh flow: without internet it only reports an error. Otherwise it stores the edited
        /// URL, syncs content and refreshes accounts off the UI thread, then shows either an alert
        /// or a success toast.
        /// </summary>
        private async void OnVerversTappedAsync()
        {
            bool error = false;
            string melding = "";
            UserInfo user = null;
            if (Xamarin.Essentials.Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                error = true;
                melding = "Geen internet verbinding";
            }
            else
            {
                // Written before the sync starts, so the URL typed on this page is already stored
                // when the service calls run.
                Settings.Url = Url;
                Busy = true;
                // Database and service work runs on the thread pool; anything touching bound
                // properties or messaging is marshalled back with BeginInvokeOnMainThread. Busy is
                // cleared only after this whole block completes.
                await Task.Run(async () =>
                {
                    ServiceProxy sp = new ServiceProxy();
                    ContentHelper ch = new ContentHelper();
                    (error, melding) = await ch.Sync();

                    var accounts = App.Database.GetAllUsers();
                    foreach (var account in accounts)
                    {
                        // Reset per account so a failed call for one account never writes the
                        // previous account's info into it.
                        user = null;
                        try
                        {
                            user = await sp.GetUserInfo(account.Token);
                        }
                        catch (Exception e)
                        {
                            error = true;
                            // Later failures overwrite earlier ones, so only the last message is
                            // shown, and a later success never clears error. Without an inner
                            // exception the text ends in ", ".
                            melding = e.Message + ", " + e.InnerException?.Message;
                        }

                        if (user != null)
                        {
                            account.BedrijfId = user.BedrijfId;
                            account.BedrijfsNaam = user.BedrijfsNaam;
                            account.EmailAddress = user.EmailAddress;
                            account.FullName = user.FullName;
                            account.MagOpdrAanmaken = user.MagOpdrachtenAanmaken;
                            App.Database.SaveUser(account);
                        }
                    }

                    Device.BeginInvokeOnMainThread(() => AccountItems = new ObservableCollection<Gebruiker>(App.Database.GetAllUsers()));

                    // Both the true and the false order lists get the same treatment below; with
                    // zero or several accounts these orders keep an empty BedrijfId.
                    if (accounts.Count == 1)
                    {
                        var opdrachten = App.Database.GetOpdrachtenLijst(true).Where(o => string.IsNullOrEmpty(o.BedrijfId)).ToList();
                        if (opdrachten.Count > 0)
                        {
                            // één account, deze opdrachten horen dus zeker bij dit account
                            var acc = accounts.First();
                            foreach (var o in opdrachten)
                            {
                                o.BedrijfId = acc.BedrijfId;
                                o.BedrijfsNaam = acc.BedrijfsNaam;
                                App.Database.SaveOpdracht(o);
                            }
                        }
                        opdrachten = App.Database.GetOpdrachtenLijst(false).Where(o => string.IsNullOrEmpty(o.BedrijfId)).ToList();
                        if (opdrachten.Count > 0)
                        {
                            // één account, deze opdrachten horen dus zeker bij dit account
                            var acc = accounts.First();
                            foreach (var o in opdrachten)
                            {
                                o.BedrijfId = acc.BedrijfId;
                                o.BedrijfsNaam = acc.BedrijfsNaam;
                                App.Database.SaveOpdracht(o);
                            }
                        }
                    }
                    // Tells other listeners that account data may have changed, sent on the UI
                    // thread like the list update.
                    Device.BeginInvokeOnMainThread(() => MessagingCenter.Send(new Message(), "AccountsGewijzigd"));
                });

                Busy = false;
            }
            if (error)
            {
                var txt = "Fout bij ophalen gegevens";
                // The exception text is appended in parentheses on a new line only when there is
                // one; a failed connectivity check always supplies a text.
                if (melding.Length > 0)
                    txt += "\n(" + melding + ")";
                await Application.Current.MainPage.DisplayAlert("Fout", txt, "OK");
            }
            else
            {
                // Only a run with no error flag marks base data as loaded and stores the version
                // value.
                App.BasisGegevensGeladen = true;
                Settings.BasisGegevensVersie = "1";
                App.Toast("Basisgegevens geladen");
            }
        }

        private async void OnAccountToevoegenTapped()
        {
            // The callback reloads the list through the AccountItems setter when LoginScherm
            // invokes it.
            await Navigation.PushAsync(new LoginScherm(true, () => {
                AccountItems = new ObservableCollection<Gebruiker>(App.Database.GetAllUsers());
            }));
        }

        private async void OnLogUitAsync(Gebruiker user)
        {
            bool fout = false;
            // Logout is refused while UnsavedOpdrDoorvoeren reports pending changes; the user must
            // save first.
            if (App.Database.UnsavedOpdrDoorvoeren())
            {
                await Application.Current.MainPage.DisplayAlert("Uitloggen", "Nog niet alle wijzigingen zijn opgeslagen.\nSla deze eerst op.", "OK");
            }
            else
            {
                if (await Application.Current.MainPage.DisplayAlert("Uitloggen", "Alle wijzigingen zijn al opgeslagen.\nDoorgaan?.", "Ja", "Nee"))
                {
                    string msg = "";
                    Busy = true;
                    ServiceProxy sp = new ServiceProxy();

                    // Both order lists are narrowed to the company of the account being logged
                    // out.
                    var opdr = App.Database.GetOpdrachtenLijst(true).Where(o => o.BedrijfId == user.BedrijfId).ToList();
                    var opdrOverig = App.Database.GetOpdrachtenLijst(false).Where(o => o.BedrijfId == user.BedrijfId).ToList();
                    try
                    {
                        bool checkOutOk = true;
                        foreach (var o in opdr)
                        {
                            // An order is removed locally only if the service accepts the
                            // check-in; a false answer keeps the order and blocks the rest of the
                            // logout.
                            if (await sp.CheckInOnlyOpdracht(o.Id, user.Token))
                                App.Database.DeleteOpdracht(o.Id);
                            else
                                checkOutOk = false;
                        }
                        // Orders from the second list are removed locally without any service
                        // call, whatever the check-in outcome.
                        foreach (Opdracht o in opdrOverig)
                            App.Database.DeleteOpdracht(o.Id);
                        fout = !checkOutOk;
                        // Server logout, user removal and database compaction happen only when
                        // every check-in succeeded; otherwise the account remains and the error
                        // alert is shown.
                        if (checkOutOk)
                        {
                            await sp.Logout(user.Token);
                            App.Database.DeleteUser(user.Id);
                            App.Database.Compress();

                            CustomProperties customProperties = new CustomProperties();
                            customProperties.Set("Token", user.Token).Set("Naam", user.FullName).Set("Email", user.EmailAddress);
                            // The logged-out user's token, name and email are sent as App Center
                            // custom properties.
                            AppCenter.SetCustomProperties(customProperties);

                            // When the last account is removed, the Monteur name is cleared in
                            // both the property and Settings, and the login page is shown.
                            if (App.Database.GetAllUsers().Count == 0)
                            {
                                Monteur = Settings.Monteur = "";
                                App.GetLoginPage();
                            }
                            AccountItems = new ObservableCollection<Gebruiker>(App.Database.GetAllUsers());
                        }
                    }
                    catch (Exception e)
                    {
                        fout = true;
                        msg = " (" + e.Message + ")";
                    }
                    // Sent whether the logout succeeded or failed, so listeners always re-read
                    // account data.
                    MessagingCenter.Send(new Message(), "AccountsGewijzigd");
                    Busy = false;
                    if (fout)
                        await Application.Current.MainPage.DisplayAlert("Fout", "Fout bij uitloggen." + msg, "OK");
                }
            }
        }

        /// <summary>
        /// Persists all five edited properties back to Settings.
        /// </summary>
        public void SaveSettings()
        {
            Settings.Url = Url;
            Settings.Monteur = Monteur;
            Settings.Validatie = Validatie;
            Settings.Achtergrond = BackgroundSync;
            Settings.DoorvoerQR = DoorvoerQR;

            // SyncChanged is raised only when sync goes from off to on: original false and now
            // true sets it, while turning it off or leaving it on does nothing.
            if (BackgroundSync && (BackgroundSync != _backgroundSyncOrig))
            {
                App.SyncChanged = true;
            }
        }
    }
}
