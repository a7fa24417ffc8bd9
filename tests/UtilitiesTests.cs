/*
 * Checks that converting an item to its service form and back keeps its data. The server id
 * travels as the service form's Id, and the local Id comes back as 0.
 */
using System;
using caldeVia.Models;
using Xunit;

namespace caldeVia.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void OpdrDoorvoer_NaarDoorvoerInfoEnTerug_BehoudtAlleVelden()
        {
            // Every field gets a non-default value, so a lost field cannot pass by matching its
            // default.
            var doorvoer = new OpdrDoorvoer
            {
                ServerId = 5001, OpdrachtId = 101, DoorvoerNummer = 4, StickerNummer = "S-4", Locatie = "Gang",
                CoordinaatX = 120, CoordinaatY = 80, WandVloer = "Wand", SoortDoorvoer = "Buis", DoorvoerHoogte = 10,
                DoorvoerBreedte = 20, DoorvoerDiameter = 30, SoortSparing = "Kern", CodeLetter = "A", CodeOmschrijving = "Code A",
                FotoVoor = new byte[] { 1, 2 }, FotoNa = new byte[] { 3 }, Gereed = true, Opmerkingen = "Let op", AantalDoorvoeren = 2,
                SparingBreedte = 40, SparingHoogte = 50, NaamMonteur = "Piet", DatumUitvoer = new DateTime(2026, 12, 1),
                Afdichting = "Kit", Isolatie = "nvt", Afwerking = "Coating", Materiaal = "Alfa"
            };

            DoorvoerInfo info = doorvoer.ToOpdrachtDoorvoer();
            Assert.Equal(5001, info.Id);
            OpdrDoorvoer terug = Utilities.FromOpdrachtDoorvoer(info);

            Assert.Equal(0, terug.Id);
            // Reflection compares every public property except Id, so a property that either
            // conversion drops or alters makes this fail, even one added later.
            foreach (var p in typeof(OpdrDoorvoer).GetProperties())
            {
                if (p.Name != "Id")
                    Assert.Equal(p.GetValue(doorvoer), p.GetValue(terug));
            }
        }
    }
}
