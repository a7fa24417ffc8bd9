/*
 * Exercises SellavioDatabase queries directly on App.Database once a Telefoon has started the app,
 * saving rows and reading them back without any screen. It covers the project list and its counts,
 * the version-2 choice queries that drop nvt beside other options, and the brand list that merges
 * company and base brands.
 */
using System.Linq;
using caldeVia.Models;
using Xunit;

namespace caldeVia.Tests
{
    /// <summary>
    /// SellavioDatabase's queries that the jobs rest on, on the database the started app opened.
    /// </summary>
    public class DatabaseTests
    {
        [Fact]
        public void OpdrachtenLijst_TeltSparingenEnOpgeslagen()
        {
            using var telefoon = new Telefoon();
            var db = App.Database;
            db.SaveOpdracht(new Opdracht { Id = 7, NaamProject = "Kelder", BedrijfsNaam = "A", CheckedOut = true });
            db.SaveOpdracht(new Opdracht { Id = 8, NaamProject = "Zolder", BedrijfsNaam = "A", CheckedOut = false });
            db.SaveOpdrDoorvoer(new OpdrDoorvoer { OpdrachtId = 7, DoorvoerNummer = 1 });
            db.SaveOpdrDoorvoer(new OpdrDoorvoer { OpdrachtId = 7, DoorvoerNummer = 2, Gewijzigd = true });
            db.SaveOpdrDoorvoer(new OpdrDoorvoer { OpdrachtId = 7, DoorvoerNummer = 3, Gewijzigd = true, Verwijderd = true });

            // Only project 7 is checked out, so GetOpdrachtenLijst(true) returns one row, while
            // project 8 shows up under false.
            var opdracht = Assert.Single(db.GetOpdrachtenLijst(true));
            // All three saved items count toward AantalDoorvoeren, the Verwijderd one included.
            // Only item 1, the one not flagged Gewijzigd, counts as saved, and any Gewijzigd item
            // sets UnsavedItems.
            Assert.Equal(3, opdracht.AantalDoorvoeren);
            Assert.Equal(1, opdracht.AantalOpgeslagen);
            Assert.True(opdracht.UnsavedItems);
            Assert.Equal("Zolder", Assert.Single(db.GetOpdrachtenLijst(false)).NaamProject);
            // GetOpdrDoorvoeren leaves out the Verwijderd item and gives 2, yet
            // MaxOpdrDoorvoerNummer still sees number 3; a project without items gives 0.
            Assert.Equal(2, db.GetOpdrDoorvoeren(7).Count());
            Assert.Equal(3, db.MaxOpdrDoorvoerNummer(7));
            Assert.Equal(0, db.MaxOpdrDoorvoerNummer(8));
        }

        [Fact]
        public void IsolatiesEnAfwerkingen_LatenNvtAlleenWegNaastAndereKeuzes()
        {
            using var telefoon = new Telefoon();
            var db = App.Database;
            void Rij(string afdichting, string isolatie, string afwerking) => db.SaveContentV2App(new ContentV2App
            {
                Object = "Wand", SoortDoorvoer = "Buis", SoortSparing = "Kern", Afdichting = afdichting,
                Isolatie = isolatie, Afwerking = afwerking, TekeningCode = "A 1"
            });
            Rij("Manchet", "nvt", "nvt");
            Rij("Manchet", "Steenwol", "Coating");
            Rij("Kit", "nvt", "nvt");

            // Beside Manchet there are rows with nvt and with Steenwol, so only Steenwol is
            // offered; beside Kit nvt is the only choice, so it stays.
            Assert.Equal(new[] { "Steenwol" }, db.GetIsolatiesV2("Wand", "Buis", "Kern", "Manchet"));
            Assert.Equal(new[] { "nvt" }, db.GetIsolatiesV2("Wand", "Buis", "Kern", "Kit"));
            Assert.Equal(new[] { "nvt" }, db.GetAfwerkingenV2("Wand", "Buis", "Kern", "Kit", "nvt"));
            // The stored drawing code contains a space and comes back as A1 without it.
            Assert.Equal("A1", db.GetProductTekeningCodeV2("Wand", "Buis", "Kern", "Kit", "nvt", "nvt"));
        }

        [Fact]
        public void MerkenV2_CombineertBedrijfEnBasisMetAnders()
        {
            using var telefoon = new Telefoon();
            var db = App.Database;
            db.SaveOpdracht(new Opdracht { Id = 7, BedrijfId = "B1" });
            db.SaveContentV2MerkenApp(new ContentV2MerkenApp { UserId = "Basis", Afwerking = "Coating", Merknaam = "Zeta", Synced = true });
            db.SaveContentV2MerkenApp(new ContentV2MerkenApp { UserId = "B1", Afwerking = "Coating", Merknaam = "Alfa", Synced = true });
            db.SaveContentV2MerkenApp(new ContentV2MerkenApp { UserId = "B2", Afwerking = "Coating", Merknaam = "Beta", Synced = true });

            // Brands of the project's company B1 come first, then Basis brands, then the Anders
            // entry; B2's brand is left out. An Afwerking without brand rows gives an empty list,
            // not a lone Anders.
            Assert.Equal(new[] { "Alfa", "Zeta", "Anders, nl..." }, db.GetMerkenV2(7, "Coating"));
            Assert.Empty(db.GetMerkenV2(7, "Kit"));
        }
    }
}
