/*
 * Tests the project flow on the Projecten page: opening projects from the service, creating one,
 * uploading changed items, closing, and background upload. Each test logs in, usually with base
 * data loaded, then taps rows and reads results from the screen, App.Database and the service
 * store. Project looks up a row's Opdracht on the UI thread through the label showing its name,
 * and gives null once the row is gone. Failures are caused by disposing the service, clearing its
 * tokens or a project's users, or pointing Settings.Url at an unreachable address.
 */
using System;
using System.Linq;
using caldeVia.Helpers;
using caldeVia.Models;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace caldeVia.Tests
{
    /// <summary>Opening, creating, uploading and closing a project.</summary>
    public class ProjectTests
    {
        static Opdracht Project(string naam) => Host.Invoke(() =>
            Screen.FindAll<Label>(l => l.Text == naam).Select(l => l.BindingContext).OfType<Opdracht>().FirstOrDefault());

        /// <summary>
        /// Logs in and loads base data, which Open requires, as the test without base data shows.
        /// </summary>
        static Telefoon IngelogdMetBasis()
        {
            var telefoon = new Telefoon();
            telefoon.Login("jan", "jan123");
            telefoon.WachtOp("Projecten");
            telefoon.BasisGegevens();
            return telefoon;
        }

        [Fact]
        public void Open_VerversenEnTikken_DownloadtProjectNaarProjecten()
        {
            using var telefoon = IngelogdMetBasis();

            Screen.Tap("Open");
            telefoon.WachtOp("Project openen");
            Screen.Tap("Verversen");
            // The refresh adds the three projects assigned to the account; another project on the
            // service is not listed.
            telefoon.WachtOpToast("3 projecten zijn toegevoegd. ");
            var scherm = Screen.Texts();
            Assert.Contains("Brandwerend Afdichten BV", string.Join("\n", scherm));
            Assert.Contains("Kantoor Havenstraat", scherm);
            Assert.DoesNotContain("Sporthal Oost", scherm);

            Screen.Tap("Zorgcentrum De Linde");
            telefoon.WachtOpToast("Project gedownload");
            // A downloaded project leaves the open list and is checked out on the service.
            Assert.DoesNotContain("Zorgcentrum De Linde", Screen.Texts());
            Assert.True(telefoon.Service.Store.Project(101).CheckedOut);

            // The session ends on the service between the check-out and the items' download.
            var store = telefoon.Service.Store;
            // The tap runs on the UI thread and starts the download. The spin waits up to ten
            // seconds for the check-out on the service, then clears every token, so the item
            // download that follows fails.
            Host.Invoke(() =>
            {
                Screen.Tap("Kantoor Havenstraat");
                Assert.True(System.Threading.SpinWait.SpinUntil(() => { lock (store.Lock) return store.Project(102).CheckedOut; }, TimeSpan.FromSeconds(10)));
                lock (store.Lock) store.Tokens.Clear();
            });
            // After the error the project stays in the open list and is not checked out locally,
            // and no unhandled error is recorded.
            Assert.StartsWith("Fout bij ophalen gegevens\n(", telefoon.WachtOpAlert("Fout").Message);
            Host.WaitIdle();
            Assert.Contains("Kantoor Havenstraat", Screen.Texts());
            Assert.False(App.Database.GetOpdracht(102).CheckedOut);
            Assert.Empty(Host.Errors);

            telefoon.Terug();
            telefoon.WachtOp("Projecten");
            // The downloaded project carries its three items, content version 2 and its stored
            // size.
            var project = Project("Zorgcentrum De Linde");
            Assert.Equal(3, project.AantalDoorvoeren);
            Assert.Equal(2, project.ContentVersie);
            Assert.Equal((1000, 800), (project.Widht, project.Height));
        }

        [Fact]
        public void Open_ZonderBasisgegevensOfNietMeerToegewezen()
        {
            using var telefoon = new Telefoon();
            telefoon.Login("jan", "jan123");
            telefoon.WachtOp("Projecten");

            Screen.Tap("Open");
            // Without base data, Open refuses and moves to Instellingen.
            Assert.Equal("Ververs eerst bij de Instellingen de basisgegevens.", telefoon.WachtOpAlert("Nog geen basisgegevens").Message);
            telefoon.WachtOp("Instellingen");
            telefoon.Terug();

            telefoon.BasisGegevens();
            Screen.Tap("Open");
            telefoon.WachtOp("Project openen");
            Screen.Tap("Verversen");
            telefoon.WachtOpToast("3 projecten zijn toegevoegd. ");
            // Clearing project 103's users on the service after it is listed means the tap finds
            // it no longer assigned, so it is deleted locally and dropped from the list.
            lock (telefoon.Service.Store.Lock)
                telefoon.Service.Store.Project(103).Gebruikers.Clear();

            Screen.Tap("School Het Anker");

            telefoon.WachtOpToast("Dit project was niet meer aan u toegewezen en is daarom verwijderd");
            Assert.DoesNotContain("School Het Anker", Screen.Texts());
            Assert.Null(App.Database.GetOpdracht(103));
        }

        [Fact]
        public void MaakProject_MetNaamEnBedrijfOpDienstEnInProjecten_ZonderNaamOfBedrijfMelding()
        {
            using var telefoon = IngelogdMetBasis();
            Screen.Tap("Instellingen");
            telefoon.WachtOp("Instellingen");
            Screen.Tap("Account toevoegen");
            telefoon.WachtOp("Inloggen");
            telefoon.Login("klaas", "klaas123");
            telefoon.WachtOp("Instellingen");
            telefoon.Terug();

            Screen.Tap("Maak project");
            telefoon.WachtOp("Project toevoegen");
            Screen.Tap("Opslaan");
            // The name is checked first and the company second, each with its own Fout alert, and
            // the page stays open.
            Assert.Equal("Vul minimaal de naam van het project in.", telefoon.WachtOpAlert("Fout").Message);

            Screen.Type("Naam project", "Nieuwbouw Noord");
            Screen.Type("Ruimte", "Kelder");
            Screen.Tap("Opslaan");
            Assert.Equal("Kies het bedrijf van het project.", telefoon.WachtOpAlert("Fout").Message);
            Assert.Equal("Project toevoegen", telefoon.Page.Title);

            Telefoon.Kies("Bedrijf", "Brandwerend Afdichten BV");
            var adres = Settings.Url;
            // An unreachable address makes creation fail with a third Fout alert, and the page
            // keeps what was typed. Restoring the address lets the same form be saved.
            Settings.Url = "http://127.0.0.1:9";
            Screen.Tap("Opslaan");
            Assert.True(Host.WaitFor(() => Host.Dialogs.Count(d => d.Title == "Fout") == 3));
            Assert.Equal("Het project is niet aangemaakt.", Host.Dialogs.Last().Message);
            Host.WaitIdle();
            Assert.Equal(("Project toevoegen", "Nieuwbouw Noord"), (telefoon.Page.Title, Screen.Find<Entry>(e => e.Placeholder == "Naam project").Text));

            Settings.Url = adres;
            Screen.Tap("Opslaan");

            telefoon.WachtOp("Projecten");
            Assert.True(Host.WaitFor(() => Project("Nieuwbouw Noord") != null));
            var opdracht = Project("Nieuwbouw Noord");
            var opDienst = telefoon.Service.Store.Project(opdracht.Id);
            // The service holds the name, room and company id, and the local project is checked
            // out.
            Assert.Equal(("Nieuwbouw Noord", "Kelder", "B100"), (opDienst.NaamProject, opDienst.RuimteOmschrijving, opDienst.BedrijfId));
            Assert.True(opdracht.CheckedOut);
            Assert.Empty(Host.Errors);
        }

        [Fact]
        public void Opslaan_StuurtGewijzigdeSparing_NietMeerGewijzigd()
        {
            using var telefoon = IngelogdMetBasis();
            telefoon.ProjectOpenen("Zorgcentrum De Linde");
            // Editing item 1's sticker leaves the project with unsaved items.
            telefoon.WijzigSticker("Zorgcentrum De Linde", 1, "S-0001B");
            var project = Project("Zorgcentrum De Linde");
            Assert.True(project.UnsavedItems);

            telefoon.TikInRij(project, "Opslaan");

            // The toast counts one changed and no deleted items. Afterwards the service has the
            // new sticker and nothing waits for upload.
            telefoon.WachtOpToast("Project opgeslagen.\nNieuwe/gewijzigde doorvoeren: 1\nVerwijderde doorvoeren: 0");
            lock (telefoon.Service.Store.Lock)
                Assert.Equal("S-0001B", telefoon.Service.Store.Project(101).Doorvoeren.Single(d => d.DoorvoerNummer == 1).StickerNummer);
            Assert.Empty(App.Database.GetUpdatedOpdrDoorvoeren(101));
            Assert.False(Project("Zorgcentrum De Linde").UnsavedItems);
        }

        [Fact]
        public void Sluiten_PasNaOpslaan_VraagtEnChecktIn_NeeHoudtHet()
        {
            using var telefoon = IngelogdMetBasis();
            telefoon.ProjectOpenen("Zorgcentrum De Linde");
            telefoon.WijzigSticker("Zorgcentrum De Linde", 2, "S-DICHT");
            // While an item is unsaved, the row offers Opslaan in Sluiten's place.
            Assert.Throws<InvalidOperationException>(() => telefoon.TikInRij(Project("Zorgcentrum De Linde"), "Sluiten"));
            telefoon.TikInRij(Project("Zorgcentrum De Linde"), "Opslaan");
            Assert.True(Host.WaitFor(() => !Project("Zorgcentrum De Linde").UnsavedItems));

            // Answering No keeps the project listed and checked out on the service; finally resets
            // the answer.
            Host.AlertAnswer = a => false;
            try
            {
                telefoon.TikInRij(Project("Zorgcentrum De Linde"), "Sluiten");
                Assert.Equal("Wilt u dit project sluiten?", telefoon.WachtOpAlert("Project sluiten").Message);
                Host.WaitIdle();
            }
            finally
            {
                Host.AlertAnswer = null;
            }
            Assert.NotNull(Project("Zorgcentrum De Linde"));
            Assert.True(telefoon.Service.Store.Project(101).CheckedOut);

            // With the answer reset, the project leaves the list and is checked in both on the
            // service and locally, keeping the uploaded sticker.
            telefoon.TikInRij(Project("Zorgcentrum De Linde"), "Sluiten");
            Assert.True(Host.WaitFor(() => Project("Zorgcentrum De Linde") == null));
            lock (telefoon.Service.Store.Lock)
            {
                var opDienst = telefoon.Service.Store.Project(101);
                Assert.Equal("S-DICHT", opDienst.Doorvoeren.Single(d => d.DoorvoerNummer == 2).StickerNummer);
                Assert.False(opDienst.CheckedOut);
            }
            Assert.False(App.Database.GetOpdracht(101).CheckedOut);
        }

        [Fact]
        public void Opslaan_DienstWegOfTweedeTegelijk_BlijftGewijzigd()
        {
            using var telefoon = IngelogdMetBasis();
            telefoon.ProjectOpenen("Zorgcentrum De Linde");
            telefoon.ProjectOpenen("Kantoor Havenstraat");
            telefoon.WijzigSticker("Zorgcentrum De Linde", 1, "S-A");
            telefoon.WijzigSticker("Kantoor Havenstraat", 1, "S-B");

            // Both taps land before the first upload's service call returns: only one runs.
            Host.Invoke(() =>
            {
                telefoon.TikInRij(Project("Zorgcentrum De Linde"), "Opslaan");
                telefoon.TikInRij(Project("Kantoor Havenstraat"), "Opslaan");
            });
            // Only one toast appears: project 101 uploaded while 102 still has its change pending.
            telefoon.WachtOpToast("Project opgeslagen.\nNieuwe/gewijzigde doorvoeren: 1\nVerwijderde doorvoeren: 0");
            Host.WaitIdle();
            Assert.Empty(App.Database.GetUpdatedOpdrDoorvoeren(101));
            Assert.Single(App.Database.GetUpdatedOpdrDoorvoeren(102));

            // With the service gone, the upload fails with a Fout alert, and the item stays
            // Gewijzigd, so the row still shows unsaved.
            telefoon.Service.Dispose();
            telefoon.TikInRij(Project("Kantoor Havenstraat"), "Opslaan");

            Assert.StartsWith("Fout bij ophalen gegevens\n(", telefoon.WachtOpAlert("Fout").Message);
            Assert.Single(App.Database.GetUpdatedOpdrDoorvoeren(102));
            Assert.True(Project("Kantoor Havenstraat").UnsavedItems);
        }

        [Fact]
        public void Achtergrond_Aan_StuurtWijzigingenBinnenEenMinuut()
        {
            using var telefoon = IngelogdMetBasis();
            telefoon.ProjectOpenen("Zorgcentrum De Linde");
            telefoon.WijzigSticker("Zorgcentrum De Linde", 2, "S-ACHTER");
            Screen.Tap("Instellingen");
            telefoon.WachtOp("Instellingen");
            // Turns on background upload. Within 90 seconds the service must hold the new sticker
            // without any tap, and the local pending list empties.
            Screen.Tap("Achtergrond opslaan");
            telefoon.Terug();
            telefoon.WachtOp("Projecten");

            string OpDienst() { lock (telefoon.Service.Store.Lock) return telefoon.Service.Store.Project(101).Doorvoeren.Single(d => d.DoorvoerNummer == 2).StickerNummer; }
            Assert.True(Host.WaitFor(() => OpDienst() == "S-ACHTER", TimeSpan.FromSeconds(90)));
            Assert.True(Host.WaitFor(() => !App.Database.GetUpdatedOpdrDoorvoeren(101).Any()));
        }
    }
}
