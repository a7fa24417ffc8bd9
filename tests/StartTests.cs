/*
 * Checks the first start. A fresh phone has no user and shows the login page. Once a user is
 * saved, a restart opens Projecten inside navigation, with an empty list.
 */
using System.Linq;
using caldeVia.Models;
using caldeVia.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace caldeVia.Tests
{
    /// <summary>The start.</summary>
    public class StartTests
    {
        [Fact]
        public void Start_ZonderAccountInloggen_MetAccountProjecten()
        {
            using var telefoon = new Telefoon();
            Assert.IsType<LoginScherm>(telefoon.Page);
            Assert.Equal("Inloggen", telefoon.Page.Title);

            App.Database.SaveUser(new Gebruiker { Username = "jan", Token = "t", BedrijfId = "B100", BedrijfsNaam = "Brandwerend" });
            // Start runs the launcher again, so the app starts with the user just saved.
            telefoon.Start();

            Assert.IsType<NavigationPage>(Host.Application.MainPage);
            telefoon.WachtOp("Projecten");
            Assert.Contains("Geen projecten aanwezig", Screen.Texts());
        }
    }
}
