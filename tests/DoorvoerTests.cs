/*
 * Drives the item list and both item forms through the screen helpers on a started phone. Each
 * test opens a project with base data through OpLijst, taps rows and fields, then reads back what
 * the database or the service store holds. A row is found by the label bound to an OpdrDoorvoer
 * whose text is that item's number, and a saved item is read back by project id and number through
 * Opgeslagen. Camera photos come from files the test writes under the phone's Home Camera folder.
 * Project 101 opens the EditDoorvoer form and project 102 the EditDoorvoerV1 form.
 */
using System;
using System.IO;
using System.Linq;
using caldeVia.Controls;
using caldeVia.Helpers;
using caldeVia.Models;
using caldeVia.Views;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZXing.Net.Mobile.Forms;
using Xunit;

namespace caldeVia.Tests
{
    /// <summary>The item list, the item form and the version-1 form.</summary>
    public class DoorvoerTests
    {
        /// <summary>Jan with base data and the project open, on its item list.</summary>
        static Telefoon OpLijst(string project = "Zorgcentrum De Linde")
        {
            // The caller owns the returned phone and disposes it with using.
            var telefoon = new Telefoon();
            telefoon.Login("jan", "jan123");
            telefoon.WachtOp("Projecten");
            telefoon.BasisGegevens();
            telefoon.ProjectOpenen(project);
            Screen.Tap(project);
            telefoon.WachtOp("Sparingen");
            // Returning only once row 1 is bound lets every test tap rows straight away.
            Assert.True(Host.WaitFor(() => Rij(1) != null));
            return telefoon;
        }

        /// <summary>
        /// Matching both the bound number and the label text picks the number label rather than
        /// other labels bound to the same item. The result is null while the row is absent, which
        /// the waits rely on.
        /// </summary>
        static Label Rij(int nummer) =>
            Screen.Find<Label>(l => l.BindingContext is OpdrDoorvoer d && d.DoorvoerNummer == nummer && l.Text == nummer.ToString());

        /// <summary>The photo of the item form under this caption.</summary>
        static Image Foto(string label) => Screen.Find<Label>(l => l.Text == label).Parent.LogicalChildren.OfType<Image>().Single();

        /// <summary>
        /// Returns null when the project has no item with that number, including an item that
        /// GetOpdrDoorvoeren filters out.
        /// </summary>
        static OpdrDoorvoer Opgeslagen(int opdracht, int nummer) =>
            App.Database.GetOpdrDoorvoeren(opdracht).SingleOrDefault(d => d.DoorvoerNummer == nummer);

        [Fact]
        public void Lijst_OpNummerMetKleurbalkenFotoEnLocatie()
        {
            using var telefoon = OpLijst();

            // The texts are checked in screen order, so the list must show the items as 1, 2, 3.
            var nummers = Screen.FindAll<Label>(l => l.BindingContext is OpdrDoorvoer d && l.Text == d.DoorvoerNummer.ToString()).Select(l => l.Text);
            Assert.Equal(new[] { "1", "2", "3" }, nummers);
            var balken = Screen.FindAll<BoxView>(b => b.BindingContext is OpdrDoorvoer d && d.DoorvoerNummer == 1);
            // Item 1 carries two colour bars: the first green, the second transparent.
            Assert.Equal(new[] { Color.Green, Color.Transparent }, balken.Select(b => b.Color));
            var beelden = Screen.FindAll<Image>(i => i.BindingContext is OpdrDoorvoer d && d.DoorvoerNummer == 1);
            // Two images are bound to item 1; the first must be visible and the second must have a
            // source.
            Assert.True(beelden[0].IsVisible);
            Assert.NotNull(beelden[1].Source);

            Screen.Tap(Rij(1));
            telefoon.WachtOp("Sparing");
            Assert.IsType<EditDoorvoer>(telefoon.Page);
        }

        [Fact]
        public void Toevoegen_KeuzesGetallenOpmerkingMerkEnFoto_Opgeslagen()
        {
            using var telefoon = OpLijst();
            // Tapping Foto voor later picks up this file from the Camera folder under the phone's
            // Home, so its bytes must end up in FotoVoor.
            var camera = Directory.CreateDirectory(Path.Combine(telefoon.Home, "Camera")).FullName;
            File.WriteAllBytes(Path.Combine(camera, "foto.png"), new byte[] { 9, 8, 7 });

            Screen.Tap("Toevoegen");
            telefoon.WachtOp("Sparing");
            // A new item gets the next number, one past the three the project already holds.
            Assert.Equal("4", Screen.Find<Entry>(e => e.Placeholder == "Sparing").Text);
            Screen.Type("Sticker", "S-9");
            Screen.Type("Locatie", "Gang");
            Telefoon.Kies("Object", "Wand");
            Telefoon.Kies("Soort doorvoer", "Kunststof leiding");
            Telefoon.Kies("Soort sparing", "Ruime sparing");
            Screen.Type("Sparing hoogte", "300");
            Screen.Type("Sparing breedte", "250");
            Telefoon.Kies("Afdichting", "Brandmanchet");
            Telefoon.Kies("Isolatie", "Steenwol");
            Telefoon.Kies("Afwerking", "Coating");
            Screen.Type("Diameter", "110");
            Screen.Type("Aantal", "2");

            // Choosing Anders opens a popup for a free brand; after Toevoegen the typed brand is
            // selected and added to the choices.
            Telefoon.Kies("Merk", "Anders, nl...");
            Assert.True(Host.WaitFor(() => PopupNavigation.Instance.PopupStack.Count == 1));
            Screen.Type("Merk", "Eigen Coating");
            Screen.Tap("Toevoegen");
            Assert.True(Host.WaitFor(() => Telefoon.Keuze("Merk").SelectedText == "Eigen Coating"));
            Assert.Contains("Eigen Coating", Telefoon.Keuze("Merk").Items);

            // Geen is the remark button's text while no remark exists. It opens the Opmerkingen
            // page, and after OK the remark shows on the form.
            Screen.Tap("Geen");
            telefoon.WachtOp("Opmerkingen");
            Screen.Type("Opmerkingen", "Let op: leiding");
            Screen.Tap("OK");
            telefoon.WachtOp("Sparing");
            Assert.Contains("Let op: leiding", Screen.Texts());

            var fotoVoor = Foto("Foto voor");
            // The empty source is kept so the wait can see the picked photo replace it.
            var leeg = fotoVoor.Source;
            Screen.Tap("Foto voor");
            Assert.True(Host.WaitFor(() => fotoVoor.Source != leeg));

            Screen.Tap("Opslaan");
            telefoon.WachtOp("Sparingen");
            Assert.True(Host.WaitFor(() => Rij(4) != null));
            // The new item is read back from the database as project 101, number 4.
            var doorvoer = Opgeslagen(101, 4);
            Assert.Equal(("S-9", "Gang", "Wand", "Kunststof leiding", "Ruime sparing", "Brandmanchet", "Steenwol", "Coating"),
                (doorvoer.StickerNummer, doorvoer.Locatie, doorvoer.WandVloer, doorvoer.SoortDoorvoer, doorvoer.SoortSparing, doorvoer.Afdichting, doorvoer.Isolatie, doorvoer.Afwerking));
            Assert.Equal((300, 250), (doorvoer.SparingHoogte, doorvoer.SparingBreedte));
            Assert.Equal(("Eigen Coating", 110, 2, "Let op: leiding"), (doorvoer.Materiaal, doorvoer.DoorvoerDiameter, doorvoer.AantalDoorvoeren, doorvoer.Opmerkingen));
            Assert.Equal(new byte[] { 9, 8, 7 }, doorvoer.FotoVoor);
            // A saved form marks the item Gewijzigd, so it stays pending until the project is
            // uploaded.
            Assert.True(doorvoer.Gewijzigd);
            // The free brand is stored as well and offered for Coating on this project afterwards.
            Assert.Contains("Eigen Coating", App.Database.GetMerkenV2(101, "Coating"));
        }

        [Fact]
        public void Bewerken_KeuzeHogerLegtLagereLijstenOpnieuw_AnnuleerVraagtAlleenBijWijziging()
        {
            using var telefoon = OpLijst();
            Screen.Tap(Rij(1));
            telefoon.WachtOp("Sparing");

            // Cancelling an untouched form leaves without any question.
            Screen.Tap("Annuleer");
            telefoon.WachtOp("Sparingen");
            Assert.Empty(Host.Dialogs);

            Screen.Tap(Rij(1));
            telefoon.WachtOp("Sparing");
            // With Wand, two kinds are offered. Switching the object to Vloer rebuilds the lower
            // lists: the only kind left is selected and the matching sparing kinds are offered.
            Assert.Equal(new[] { "Kabelbundel", "Kunststof leiding" }, Telefoon.Keuze("Soort doorvoer").Items);
            Telefoon.Kies("Object", "Vloer");
            Assert.Equal(new[] { "Metalen leiding" }, Telefoon.Keuze("Soort doorvoer").Items);
            Assert.Equal("Metalen leiding", Telefoon.Keuze("Soort doorvoer").SelectedText);
            Assert.Equal(new[] { "Kernboring", "Sparingruimte" }, Telefoon.Keuze("Soort sparing").Items);

            // Answering No keeps the changed form open; finally resets the answer so later alerts
            // are not answered No.
            Host.AlertAnswer = a => false;
            try
            {
                Screen.Tap("Annuleer");
                Assert.Equal("Annuleren", telefoon.WachtOpAlert("Annuleren").Title);
                Host.WaitIdle();
                Assert.Equal("Sparing", telefoon.Page.Title);
            }
            finally
            {
                Host.AlertAnswer = null;
            }
            // With the answer reset, Annuleer leaves the form. The database still holds Wand and
            // no Gewijzigd flag, so cancelling discarded the change.
            Screen.Tap("Annuleer");
            telefoon.WachtOp("Sparingen");
            Assert.Equal("Wand", Opgeslagen(101, 1).WandVloer);
            Assert.False(Opgeslagen(101, 1).Gewijzigd);

            // Back closes a choice list without choosing; a changed number alone asks on Annuleer.
            Screen.Tap(Rij(1));
            telefoon.WachtOp("Sparing");
            // With AutoAnswer off the choice list stays open for Back to close; finally turns it
            // back on for the rest of the test.
            Host.AutoAnswer = false;
            try
            {
                Screen.Tap("Object");
                Assert.True(Host.WaitFor(() => Host.Dialogs.Any(d => d.IsOpen)));
                Screen.Back();
                Host.WaitIdle();
            }
            finally
            {
                Host.AutoAnswer = true;
            }
            Assert.Equal("Wand", Telefoon.Keuze("Object").SelectedText);
            AnnuleerNaGetal(telefoon, "Aantal");
        }

        /// <summary>Types a number, taps Annuleer and answers the question with Ja.</summary>
        static void AnnuleerNaGetal(Telefoon telefoon, string veld)
        {
            // Counting earlier Annuleren dialogs first lets the wait detect exactly one new one,
            // whatever the test asked before.
            int gevraagd = Host.Dialogs.Count(d => d.Title == "Annuleren");
            Screen.Type(veld, "7");
            Screen.Tap("Annuleer");
            Assert.True(Host.WaitFor(() => Host.Dialogs.Count(d => d.Title == "Annuleren") == gevraagd + 1));
            // Landing back on the list shows the question was answered Ja.
            telefoon.WachtOp("Sparingen");
        }

        [Fact]
        public void Verwijderen_NieuwAlleenLokaal_GeuploadOokOpDienst()
        {
            using var telefoon = OpLijst();
            void NieuweSparing(string sticker)
            {
                Screen.Tap("Toevoegen");
                telefoon.WachtOp("Sparing");
                Screen.Type("Sticker", sticker);
                Screen.Tap("Opslaan");
                telefoon.WachtOp("Sparingen");
            }
            void Verwijder(int nummer)
            {
                Assert.True(Host.WaitFor(() => Rij(nummer) != null));
                Screen.Tap(Rij(nummer));
                telefoon.WachtOp("Sparing");
                Screen.Tap("Verwijderen");
                telefoon.WachtOpAlert("Verwijderen");
                telefoon.WachtOp("Sparingen");
            }
            // Reads the service's item count for project 101 under the store's lock.
            int OpDienst() { lock (telefoon.Service.Store.Lock) return telefoon.Service.Store.Project(101).Doorvoeren.Count; }
            // The project row's label is bound to its Opdracht, whose UnsavedItems reflects
            // pending uploads.
            Opdracht Project() => Screen.Find<Label>(l => l.Text == "Zorgcentrum De Linde").BindingContext as Opdracht;

            NieuweSparing("S-LOKAAL");
            // An item that was never uploaded is removed outright, so nothing for project 101
            // waits to be uploaded.
            Verwijder(4);
            Assert.Null(App.Database.GetOpdrDoorvoeren(-1).FirstOrDefault(d => d.StickerNummer == "S-LOKAAL"));
            Assert.Empty(App.Database.GetUpdatedOpdrDoorvoeren(101));

            NieuweSparing("S-DIENST");
            telefoon.Terug();
            telefoon.TikInRij(Project(), "Opslaan");
            // After the upload the service holds four items and the row no longer shows unsaved
            // changes.
            Assert.True(Host.WaitFor(() => OpDienst() == 4));
            Assert.True(Host.WaitFor(() => !Project().UnsavedItems));

            Screen.Tap("Zorgcentrum De Linde");
            telefoon.WachtOp("Sparingen");
            // An uploaded item is only marked Verwijderd locally and waits for upload. The next
            // Opslaan removes it from the service, bringing the count back to three, and empties
            // the pending list.
            Verwijder(4);
            Assert.True(App.Database.GetUpdatedOpdrDoorvoeren(101).Single().Verwijderd);
            telefoon.Terug();
            telefoon.TikInRij(Project(), "Opslaan");

            Assert.True(Host.WaitFor(() => OpDienst() == 3));
            Assert.True(Host.WaitFor(() => !App.Database.GetUpdatedOpdrDoorvoeren(101).Any()));
        }

        [Fact]
        public void Fotos_CameraAlbumBekijkenVerwijderen_StickerScannen()
        {
            using var telefoon = OpLijst();
            // The Scan tap further down relies on QR stickers being turned on.
            Settings.DoorvoerQR = true;
            Screen.Tap("Toevoegen");
            telefoon.WachtOp("Sparing");
            var voor = Foto("Foto voor");
            var na = Foto("Foto na");
            var leegNa = na.Source;

            // No photo in the camera: cancelled, the form stays as it is.
            Screen.Tap("Foto voor");
            Host.WaitIdle();
            Assert.Equal("Sparing", telefoon.Page.Title);

            var camera = Directory.CreateDirectory(Path.Combine(telefoon.Home, "Camera")).FullName;
            File.WriteAllBytes(Path.Combine(camera, "a.png"), new byte[] { 1, 2, 3 });
            var leegVoor = voor.Source;
            Screen.Tap("Foto voor");
            Assert.True(Host.WaitFor(() => voor.Source != leegVoor));
            // The album pick also yields the bytes of a.png, as the saved FotoNa shows.
            Screen.Tap("Album na");
            Assert.True(Host.WaitFor(() => na.Source != leegNa));

            // Tapping a photo that is set opens the viewer. Its Verwijder clears the photo, so
            // FotoVoor is saved as null.
            Screen.Tap("Foto voor");
            Assert.True(Host.WaitFor(() => telefoon.Page is ImageViewPage));
            Screen.Tap("Verwijder");
            telefoon.WachtOp("Sparing");

            Screen.Tap("Scan");
            Assert.True(Host.WaitFor(() => telefoon.Page is ZXingScannerPage));
            // Delivering a code on the UI thread completes the scan, and the result fills the
            // Sticker field.
            Host.Invoke(() => ((ZXingScannerPage)telefoon.Page).Deliver("S-QR-7"));
            telefoon.WachtOp("Sparing");
            Assert.Equal("S-QR-7", Screen.Find<Entry>(e => e.Placeholder == "Sticker").Text);

            Screen.Tap("Opslaan");
            telefoon.WachtOp("Sparingen");
            var doorvoer = Opgeslagen(101, 4);
            Assert.Null(doorvoer.FotoVoor);
            Assert.Equal(new byte[] { 1, 2, 3 }, doorvoer.FotoNa);
            Assert.Equal("S-QR-7", doorvoer.StickerNummer);
        }

        [Fact]
        public void VersieEen_BewerkenViaV1Tabellen()
        {
            // Project 102's rows open EditDoorvoerV1, whose object choices equal the version-1
            // table.
            using var telefoon = OpLijst("Kantoor Havenstraat");
            Screen.Tap(Rij(1));
            telefoon.WachtOp("Doorvoer instellen");
            Assert.IsType<EditDoorvoerV1>(telefoon.Page);
            Assert.Equal(App.Database.GetObjecten(), Telefoon.Keuze("Object").Items);

            Telefoon.Kies("Soort sparing", "Ruime sparing");
            Screen.Type("Sparing hoogte", "400");
            Screen.Type("Sparing breedte", "350");
            Screen.Type("Locatie", "Meterkast links");
            Screen.Tap("Opslaan");

            telefoon.WachtOp("Sparingen");
            var doorvoer = Opgeslagen(102, 1);
            Assert.Equal(("Ruime sparing", 400, 350, "Meterkast links"), (doorvoer.SoortSparing, doorvoer.SparingHoogte, doorvoer.SparingBreedte, doorvoer.Locatie));
            Assert.True(doorvoer.Gewijzigd);
            Assert.Contains("Meterkast links", Screen.Texts());

            Screen.Tap(Rij(1));
            telefoon.WachtOp("Doorvoer instellen");
            // The version-1 form also asks before cancelling once a number has changed.
            AnnuleerNaGetal(telefoon, "Sparing hoogte");
        }
    }
}
