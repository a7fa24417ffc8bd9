/*
 * Backs the login screen: the login command checks the fields and internet access, signs in
 * through ServiceProxy and stores the returned user in the local database. In add-account mode it
 * then runs the OnToevoegen callback and pops the page; otherwise it opens the main page. A
 * reserved password value instead stores the entered username as the service URL. A tap gesture,
 * one top tap followed by five fast bottom taps, opens a QR scanner whose result also replaces the
 * service URL.
 */
using caldeVia.Data;
using caldeVia.Helpers;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;
using Plugin.DeviceInfo;

namespace caldeVia.ViewModels
{
    public class LoginSchermViewModel : BaseViewModel
    {
        private string _username;
        private string _password;
        /// <summary>
        /// Tap state for the hidden gesture: times of the latest top and bottom tap and how many
        /// bottom taps have been counted so far.
        /// </summary>
        private DateTime? LastBottomTap;
        private DateTime? LastTopTap;
        private byte NumberOfTaps = 0;
        private const int NumberOfTapsRequired = 5;
        /// <summary>
        /// Maximum gap in milliseconds allowed between two counted bottom taps.
        /// </summary>
        private const int ToleranceInMs = 300;
        private bool _isToevoegen;
        private ZXingScannerPage _scanPage;

        public LoginSchermViewModel()
        {
            LoginCommand = new Command(OnLoginAsync);
            AnnuleerCommand = new Command(OnAnnuleerAsync);
            TopTapped = new Command(CountTopTapped);
            BottomTapped = new Command(CountBottomTaps);
        }
        public ICommand LoginCommand { get; protected set; }
        public ICommand AnnuleerCommand { get; protected set; }
        public Action OnToevoegen { get; set; }

        public async void OnLoginAsync()
        {
            // Empty username or password does nothing, with no message and Busy left unchanged.
            if (string.IsNullOrEmpty(Username) || string.IsNullOrEmpty(Password))
                return;

            Busy = true;
            // URL mode: no login is attempted, both fields are cleared and Busy is reset.
            if (Password == "testserver")
            {
                Settings.Url = Username;
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Webservice url", "Gewijzig in " + Username, "OK");
                Username = "";
                Password = "";
                Busy = false;
            }
            else
            {
                if (Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.Internet)
                {
                    // This username switches to a fixed service URL before the login call.
                    if (Username?.ToLower() == "apple")
                    {
                        Settings.Url = "svctest.service.example";
                    }
                    bool fout = false;
                    UserInfo info = new UserInfo();
                    ServiceProxy sp = new ServiceProxy();
                    var deviceId = CrossDeviceInfo.Current.Id;
                    // Device id is cut to at most 45 characters: a 60-character id keeps its first
                    // 45, while a 20-character id is unchanged.
                    deviceId = deviceId.Substring(0, Math.Min(45, deviceId.Length));
                    var exMsg = "";
                    try
                    {
                        info = await sp.LogIn(Username.ToLower(), Password, deviceId);
                    }
                    catch (Exception e)
                    {
                        fout = true;
                        exMsg = e.Message;
                        Crashes.TrackError(e, new Dictionary<string, string> { { "Functie", "LogIn" } });
                        App.Database.WriteLog("Login exception: User " + Username + ", " + exMsg);
                    }
                    // On an exception info is still the empty UserInfo created above, so Error is
                    // read from it; success needs both no exception and an empty Error.
                    var err = info.Error ?? "";
                    if (!fout && err.Length == 0)
                    {
                        Models.Gebruiker user = new Models.Gebruiker
                        {
                            Username = Username.ToLower(),
                            Token = info.Token,
                            FullName = info.FullName,
                            EmailAddress = info.EmailAddress,
                            MagOpdrAanmaken = info.MagOpdrachtenAanmaken,
                            BedrijfsNaam = info.BedrijfsNaam,
                            BedrijfId = info.BedrijfId,
                            Kleur = "#0000FF"
                        };
                        App.Database.SaveUser(user);
                        Busy = false;
                        // Username is lower-cased for the login call, the stored user and
                        // analytics, while the log keeps the text as typed.
                        Analytics.TrackEvent("User ingelogd", new Dictionary<string, string> { { "User", Username.ToLower() } });
                        App.Database.WriteLog("User " + Username + " ingelogd");
                        if (IsToevoegen)
                        {
                            OnToevoegen?.Invoke();
                            await Navigation.PopAsync();
                        }
                        else
                            App.GetMainPage();
                    }
                    else
                    {
                        // An exception shows its message in the text; a service rejection shows
                        // the service's Error text as is.
                        string txt = fout ? "Fout bij inloggen (" + exMsg + ")" : info.Error;
                        await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Fout", txt, "OK");
                        Busy = false;
                    }
                }
                else
                {
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Fout", "Geen internet verbinding", "OK");
                    Busy = false;
                }
            }
        }

        public async void OnAnnuleerAsync()
        {
            await Navigation.PopAsync();
        }

        public string Username
        {
            get => _username;
            set
            {
                _username = value;
                OnPropertyChanged("Username");
            }
        }

        public string Password
        {
            get => _password;
            set
            {
                _password = value;
                OnPropertyChanged("Password");
            }
        }

        public bool IsToevoegen
        {
            get => _isToevoegen;
            set
            {
                _isToevoegen = value;
                OnPropertyChanged("IsToevoegen");
            }
        }

        public ICommand TopTapped { get; set; }
        public ICommand BottomTapped { get; set; }

        private void CountTopTapped()
        {
            LastTopTap = DateTime.Now;
        }
        /// <summary>
        /// Counts bottom taps only within 2000 ms of the last top tap. Trace: the first tap finds
        /// LastBottomTap null and counts 1; taps each under 300 ms after the previous one count 2,
        /// 3 and 4; the fifth finds the count at 4, opens the scanner and resets. A gap of 300 ms
        /// or more restarts the count at 1 with that tap.
        /// </summary>
        private void CountBottomTaps()
        {
            if (LastTopTap != null)
            {
                double msBottomTopDif = (DateTime.Now - LastTopTap.Value).TotalMilliseconds;
                if (msBottomTopDif < 2000)
                {
                    if (LastBottomTap == null || (DateTime.Now - LastBottomTap.Value).TotalMilliseconds < ToleranceInMs)
                    {
                        if (NumberOfTaps == NumberOfTapsRequired - 1)
                        {
                            ScanQR();
                            NumberOfTaps = 0;
                            LastBottomTap = null;
                        }
                        else
                        {
                            NumberOfTaps++;
                            LastBottomTap = DateTime.Now;
                        }
                    }
                    else
                    {
                        NumberOfTaps = 1;
                        LastBottomTap = DateTime.Now;
                    }
                }
            }
        }
        private async void ScanQR()
        {
            _scanPage = new ZXingScannerPage
            {
                DefaultOverlayTopText = "Houd de camera ongeveer 15cm van de QR-code",
                DefaultOverlayBottomText = "Wacht tot de QR-code automatisch herkend wordt"
            };
            _scanPage.OnScanResult += (result) =>
            {
                // Scanning stops on the first result so the handler does not keep firing while the
                // page closes.
                _scanPage.IsScanning = false;

                // The result may arrive off the UI thread, so closing the modal page, storing the
                // scanned text as URL and the alert are marshalled to it.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // Sluit scanpagina
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                    // Verwerk nieuwe barcode
                    Settings.Url = result.Text;
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Webservice url", "Gewijzig in " + result.Text, "OK");
                });
            };
            await Application.Current.MainPage.Navigation.PushModalAsync(_scanPage);
        }
    }
}
