/*
 * Tests the login screen. A correct login stores the account and opens Projecten, while a wrong
 * password, an empty field or no network keeps the login page. The service address can be set in
 * two ways: by typing the service url with a special password, or by a hidden tap gesture that
 * opens a scanner.
 */
using System;
using System.Linq;
using System.Threading;
using caldeVia.Helpers;
using caldeVia.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZXing.Net.Mobile.Forms;
using Xunit;

namespace caldeVia.Tests
{
    /// <summary>Logging in and the service address.</summary>
    public class LoginTests
    {
        [Fact]
        public void Login_JuistWachtwoord_BewaartAccountEnToontProjecten()
        {
            using var telefoon = new Telefoon();
            // Console output is captured so the analytics line can be read, and restored in
            // finally so later output goes back to the console.
            var console = Console.Out;
            var uitvoer = new System.IO.StringWriter();
            Console.SetOut(uitvoer);
            try
            {
                telefoon.Login("Jan", "jan123");
                telefoon.WachtOp("Projecten");
            }
            finally
            {
                Console.SetOut(console);
            }
            var gebruiker = Assert.Single(App.Database.GetAllUsers());
            // The analytics event names the user, not the session token.
            Assert.Contains("AppCenter event: User ingelogd", uitvoer.ToString());
            Assert.DoesNotContain(gebruiker.Token, uitvoer.ToString());
            // The login name typed with a capital is stored in lower case.
            Assert.Equal("jan", gebruiker.Username);
            Assert.Equal("B100", gebruiker.BedrijfId);
            Assert.True(gebruiker.MagOpdrAanmaken);
            Assert.Equal("jan", telefoon.Service.Store.AccountVoorToken(gebruiker.Token).Naam);
        }

        [Fact]
        public void Login_FoutWachtwoordLeegVeldGeenNetwerk_BlijftOpInloggen()
        {
            using var telefoon = new Telefoon();

            // An empty password shows no dialog at all.
            telefoon.Login("jan", "");
            Host.WaitIdle();
            Assert.Empty(Host.Dialogs);

            telefoon.Login("jan", "fout");
            var fout = telefoon.WachtOpAlert("Fout");
            Assert.Contains("wachtwoord", fout.Message);

            // With no network access, a correct login still gives a second Fout alert, and no
            // account is stored.
            Connectivity.DeviceNetworkAccess = NetworkAccess.None;
            telefoon.Login("jan", "jan123");
            Assert.True(Host.WaitFor(() => Host.Dialogs.Count(d => d.Title == "Fout") == 2));
            Assert.Equal("Geen internet verbinding", Host.Dialogs.Last().Message);

            Assert.IsType<LoginScherm>(telefoon.Page);
            Assert.Empty(App.Database.GetAllUsers());
        }

        [Fact]
        public void Testserver_ZetAdresWaarnaLoginDeDienstBereikt()
        {
            using var telefoon = new Telefoon(start: false);
            // Without a saved address, the start sets the default one.
            Settings.Url = null;
            telefoon.Start();
            Assert.Equal("svc.app.example", Settings.Url);

            // Typing the service url as the user with password testserver switches the address and
            // confirms with an alert; a normal login then reaches that service.
            telefoon.Login(telefoon.Service.Url, "testserver");
            Assert.Equal("Gewijzig in " + telefoon.Service.Url, telefoon.WachtOpAlert("Webservice url").Message);
            Assert.Equal(telefoon.Service.Url, Settings.Url);

            telefoon.Login("jan", "jan123");
            telefoon.WachtOp("Projecten");
        }

        [Fact]
        public void VerborgenScan_TikBovenEnVijfSnelOnder_ZetGescandAdres()
        {
            using var telefoon = new Telefoon();
            // A top tap arms the gesture; five quick bottom taps then open the scanner.
            Screen.TapAt(180, 60);
            for (int i = 0; i < 4; i++)
                Screen.TapAt(180, 600);
            // A 400 ms pause is long enough to break the sequence.
            Thread.Sleep(400);
            // A slow tap starts the count again, so four more quick taps are needed.
            for (int i = 0; i < 4; i++)
                Screen.TapAt(180, 600);
            Host.WaitIdle();
            Assert.IsType<LoginScherm>(telefoon.Page);

            Screen.TapAt(180, 600);
            Assert.True(Host.WaitFor(() => telefoon.Page is ZXingScannerPage));
            var scanner = (ZXingScannerPage)telefoon.Page;
            // The scanned address is stored as Settings.Url, and the login page stays.
            Assert.True(Host.Invoke(() => scanner.Deliver("http://127.0.0.1:9")));

            Assert.Equal("Gewijzig in http://127.0.0.1:9", telefoon.WachtOpAlert("Webservice url").Message);
            Assert.Equal("http://127.0.0.1:9", Settings.Url);
            Assert.IsType<LoginScherm>(telefoon.Page);
        }
    }
}
