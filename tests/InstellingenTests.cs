/*
 * Covers the Instellingen page: adding and removing accounts, keeping settings across a restart,
 * the info lines and links, and the notice shown when the store has a newer version. Tests act on
 * screen, then check App.Database, the static Settings and the service store, which they read
 * under its lock. An account is located on screen by the label showing its login name in
 * parentheses, and is null once that label is gone.
 */
using System;
using System.Linq;
using caldeVia.Helpers;
using caldeVia.Models;
using Plugin.LatestVersion;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace caldeVia.Tests
{
    /// <summary>Accounts, settings and app info, and the new-version notice.</summary>
    public class InstellingenTests
    {
        /// <summary>
        /// Text of the new-version notice, used both to wait for it and to tap it.
        /// </summary>
        const string NieuweVersie = "Er is een nieuwe versie beschikbaar.";

        /// <summary>The account shown in the Accounts list with this login name.</summary>
        static Gebruiker Account(string naam) =>
            (Gebruiker)Screen.Find<Label>(l => l.Text == $"({naam})")?.BindingContext;

        [Fact]
        public void Accounts_ToevoegenEnUitloggen_ChecktProjectenInEnBeeindigtToken()
        {
            using var telefoon = new Telefoon();
            telefoon.Login("jan", "jan123");
            telefoon.WachtOp("Projecten");
            telefoon.BasisGegevens();
            Screen.Tap("Instellingen");
            telefoon.WachtOp("Instellingen");
            Assert.NotNull(Account("jan"));

            Screen.Tap("Account toevoegen");
            telefoon.WachtOp("Inloggen");
            // Cancelling the login returns to Instellingen without adding an account.
            Screen.Tap("Annuleer");
            telefoon.WachtOp("Instellingen");

            Screen.Tap("Account toevoegen");
            telefoon.WachtOp("Inloggen");
            telefoon.Login("klaas", "klaas123");
            telefoon.WachtOp("Instellingen");
            var klaas = Account("klaas");
            Assert.Equal("Noord Sparingen VOF", klaas.BedrijfsNaam);
            // Both accounts are now stored locally.
            Assert.Equal(2, App.Database.GetAllUsers().Count);

            // klaas opens his project
            telefoon.Terug();
            telefoon.ProjectOpenen("Appartementen Zeezicht");
            Assert.Contains("Appartementen Zeezicht", Screen.Texts());

            Screen.Tap("Instellingen");
            telefoon.WachtOp("Instellingen");
            // The second account logs out after opening a project. With nothing unsaved, it
            // confirms, checks the project in on the service and ends that token, while the first
            // account's token stays valid.
            telefoon.TikInRij(Account("klaas"), "Log uit");
            Assert.StartsWith("Alle wijzigingen zijn al opgeslagen.", telefoon.WachtOpAlert("Uitloggen").Message);
            Assert.True(Host.WaitFor(() => Account("klaas") == null));
            Assert.NotNull(Account("jan"));
            var jan = Assert.Single(App.Database.GetAllUsers());
            lock (telefoon.Service.Store.Lock)
            {
                Assert.False(telefoon.Service.Store.Project(201).CheckedOut);
                Assert.Null(telefoon.Service.Store.AccountVoorToken(klaas.Token));
                Assert.NotNull(telefoon.Service.Store.AccountVoorToken(jan.Token));
            }

            telefoon.Terug();
            telefoon.WachtOp("Projecten");
            // The second account's project leaves the Projecten list together with the account.
            Assert.DoesNotContain("Appartementen Zeezicht", Screen.Texts());
            // No unhandled errors were recorded along the way.
            Assert.Empty(Host.Errors);
        }

        [Fact]
        public void Uitloggen_OnopgeslagenWijzigingenWeigertLaatsteAccountNaarInloggen()
        {
            using var telefoon = new Telefoon();
            telefoon.Login("jan", "jan123");
            telefoon.WachtOp("Projecten");
            var jan = Assert.Single(App.Database.GetAllUsers());
            // Saves a checked-out project with one Gewijzigd item directly, so logout sees an
            // unsaved change without any upload.
            App.Database.SaveOpdracht(new Opdracht { Id = 102, NaamProject = "Kantoor Havenstraat", CheckedOut = true, BedrijfId = "B100", BedrijfsNaam = "Brandwerend Afdichten BV" });
            var doorvoer = new OpdrDoorvoer { OpdrachtId = 102, DoorvoerNummer = 1, Gewijzigd = true };
            App.Database.SaveOpdrDoorvoer(doorvoer);
            Screen.Tap("Instellingen");
            telefoon.WachtOp("Instellingen");
            Screen.Type("Naam monteur", "Kees de Vries");

            Screen.Tap("Log uit");
            // Logout is refused. Only the alert shows, the account stays stored and its token
            // stays valid on the service.
            Assert.StartsWith("Nog niet alle wijzigingen zijn opgeslagen.", telefoon.WachtOpAlert("Uitloggen").Message);
            Host.WaitIdle();
            Assert.Single(Host.Dialogs);
            Assert.Single(App.Database.GetAllUsers());
            lock (telefoon.Service.Store.Lock)
                Assert.NotNull(telefoon.Service.Store.AccountVoorToken(jan.Token));

            // the item uploaded: the last account can log out
            doorvoer.Gewijzigd = false;
            // Clearing Gewijzigd leaves nothing pending, so logging out the only account goes back
            // to Inloggen.
            App.Database.SaveOpdrDoorvoer(doorvoer);
            Screen.Tap("Log uit");
            telefoon.WachtOp("Inloggen");

            // Logging out the last account also removes its projects and clears the monteur name
            // typed earlier.
            Assert.Empty(App.Database.GetAllUsers());
            Assert.Null(App.Database.GetOpdracht(102));
            Assert.Equal("", Settings.Monteur);
            lock (telefoon.Service.Store.Lock)
                Assert.Null(telefoon.Service.Store.AccountVoorToken(jan.Token));
        }

        [Fact]
        public void Instellingen_BlijvenBewaardNaHerstartEnAppInfoOpent()
        {
            using var telefoon = new Telefoon();
            telefoon.Login("jan", "jan123");
            telefoon.WachtOp("Projecten");
            Screen.Tap("Product selector");
            // Product selector opens the browser at a fixed page, checked through the last address
            // Browser recorded.
            Assert.True(Host.WaitFor(() => Browser.Opened.LastOrDefault() == "https://products.example/product-selector"));

            Screen.Tap("Instellingen");
            telefoon.WachtOp("Instellingen");
            var scherm = Screen.Texts();
            // The info part shows the app version and the device id.
            Assert.Contains("1.0.0", scherm);
            Assert.Contains(Plugin.DeviceInfo.CrossDeviceInfo.Current.Id, scherm);
            Screen.Tap("Privacy policy");
            Assert.True(Host.WaitFor(() => Browser.Opened.LastOrDefault() == "http://www.service.example/privacy"));
            Screen.Tap("Ondersteuning");
            telefoon.WachtOp("Ondersteuning");
            telefoon.Terug();
            telefoon.WachtOp("Instellingen");

            Screen.Type("Adres", "https://svc.bedrijf.example");
            Screen.Type("Naam monteur", "Kees de Vries");
            // These three taps turn on the three switches that the restart must show as on.
            Screen.Tap("Controleer ingevulde gegevens");
            Screen.Tap("Achtergrond opslaan");
            Screen.Tap("Sticker scannen (QR)");
            telefoon.Terug();
            telefoon.WachtOp("Projecten");
            // Settings hold the new values as soon as the page is left.
            Assert.Equal(("https://svc.bedrijf.example", "Kees de Vries", true, true, true),
                (Settings.Url, Settings.Monteur, Settings.Validatie, Settings.Achtergrond, Settings.DoorvoerQR));

            telefoon.Start();
            telefoon.WachtOp("Projecten");
            Screen.Tap("Instellingen");
            telefoon.WachtOp("Instellingen");
            scherm = Screen.Texts();
            // Screen.Texts renders an entry as its placeholder in brackets followed by its text,
            // and a switch as [Switch] on.
            Assert.Contains("[Entry URL...] https://svc.bedrijf.example", scherm);
            Assert.Contains("[Entry Naam monteur] Kees de Vries", scherm);
            Assert.Equal(3, scherm.Count(t => t == "[Switch] on"));
        }

        [Fact]
        public void NieuweVersie_ToontMeldingEnTikOpentStore()
        {
            using var telefoon = new Telefoon();
            // A store version far above 1.0.0 makes the check report a newer version.
            CrossLatestVersion.StoreVersion = "99.0";
            telefoon.Login("jan", "jan123");
            telefoon.WachtOp("Projecten");
            Assert.True(Host.WaitFor(() => Screen.Texts().Contains(NieuweVersie)));

            // Store openings are counted before the tap so the wait sees exactly one more.
            var geopend = CrossLatestVersion.StoreOpenedCount;
            Screen.Tap(NieuweVersie);
            Assert.True(Host.WaitFor(() => CrossLatestVersion.StoreOpenedCount == geopend + 1));
        }

        [Fact]
        public void NieuweVersie_ControleMinderDan12UurGeleden_KijktNietInStore()
        {
            using var telefoon = new Telefoon();
            telefoon.Login("jan", "jan123");
            telefoon.WachtOp("Projecten");
            // The first start checks the store and records the time. A restart within 12 hours
            // skips the store, so even version 99.0 gives no notice and the check time stays the
            // same.
            var controle = Settings.LastUpdateCheck;
            Assert.True(DateTime.Now - controle < TimeSpan.FromMinutes(1));
            Assert.DoesNotContain(NieuweVersie, Screen.Texts());

            CrossLatestVersion.StoreVersion = "99.0";
            telefoon.Start();
            telefoon.WachtOp("Projecten");

            Assert.DoesNotContain(NieuweVersie, Screen.Texts());
            Assert.Equal(controle, Settings.LastUpdateCheck);
        }
    }
}
