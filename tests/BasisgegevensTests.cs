/*
 * Checks the base-data refresh on Instellingen. The first test logs in, taps Verversen and waits
 * for the toast. It then reads the object, version-1 object and brand tables straight from
 * App.Database and restarts the app to see that the loaded flag survives. The second test loads
 * once, disposes the service and refreshes again, expecting a Fout alert and the earlier object
 * list unchanged.
 */
using System.Linq;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace caldeVia.Tests
{
    /// <summary>Loading the base data in Instellingen.</summary>
    public class BasisgegevensTests
    {
        [Fact]
        public void Verversen_VultTabellenEnBlijftGeladenNaHerstart()
        {
            using var telefoon = new Telefoon();
            telefoon.Login("jan", "jan123");
            telefoon.WachtOp("Projecten");
            // Before any refresh the flag is false, so the true seen after Start can only come
            // from the refresh.
            Assert.False(App.BasisGegevensGeladen);

            Screen.Tap("Instellingen");
            telefoon.WachtOp("Instellingen");
            Screen.Tap("Verversen");
            telefoon.WachtOpToast("Basisgegevens geladen");

            Assert.Equal(new[] { "Vloer", "Wand" }, App.Database.GetObjectenV2());
            Assert.NotEmpty(App.Database.GetObjecten());
            Assert.Contains("Anders, nl...", App.Database.GetMerkenV2(0, "Coating"));

            telefoon.Start();
            telefoon.WachtOp("Projecten");
            Assert.True(App.BasisGegevensGeladen);
        }

        [Fact]
        public void Verversen_DienstWeg_FoutEnTabellenOngewijzigd()
        {
            using var telefoon = new Telefoon();
            telefoon.Login("jan", "jan123");
            telefoon.WachtOp("Projecten");
            Screen.Tap("Instellingen");
            telefoon.WachtOp("Instellingen");
            Screen.Tap("Verversen");
            telefoon.WachtOpToast("Basisgegevens geladen");
            var objecten = App.Database.GetObjectenV2();

            telefoon.Service.Dispose();
            Screen.Tap("Verversen");

            Assert.StartsWith("Fout bij ophalen gegevens", telefoon.WachtOpAlert("Fout").Message);
            Assert.Equal(objecten, App.Database.GetObjectenV2());
        }
    }
}
