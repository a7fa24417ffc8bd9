using System.Linq;
using caldeVia.Models;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace caldeVia.Tests
{
    /// <summary>J5 open, J6 create, J12 upload and J13 close a project.</summary>
    public class ProjectTests
    {
        static Opdracht Project(string naam) =>
            Host.Invoke(() => Screen.FindAll<Xamarin.Forms.Label>(l => l.Text == naam).Select(l => l.BindingContext).OfType<Opdracht>().FirstOrDefault());

        [Fact]
        public void Open_VerversenEnTikken_DownloadtProjectNaarProjecten()
        {
            using var telefoon = new Telefoon();
            telefoon.Login("jan", "jan123");
            telefoon.WachtOp("Projecten");
            telefoon.BasisGegevens();

            Screen.Tap("Open");
            telefoon.WachtOp("Project openen");
            Screen.Tap("Verversen");
            telefoon.WachtOpToast("3 projecten zijn toegevoegd. ");
            var scherm = Screen.Texts();
            Assert.Contains("Brandwerend Afdichten BV", string.Join("\n", scherm));
            Assert.Contains("Kantoor Havenstraat", scherm);
            Assert.DoesNotContain("Sporthal Oost", scherm);

            Screen.Tap("Zorgcentrum De Linde");
            telefoon.WachtOpToast("Project gedownload");
            Assert.DoesNotContain("Zorgcentrum De Linde", Screen.Texts());
            Assert.True(telefoon.Service.Store.Project(101).CheckedOut);

            telefoon.Terug();
            telefoon.WachtOp("Projecten");
            var project = Project("Zorgcentrum De Linde");
            Assert.Equal(3, project.AantalDoorvoeren);
            Assert.Equal(2, project.ContentVersie);
            Assert.Equal((1000, 800), (project.Widht, project.Height));
        }

        [Fact]
        public void Open_ZonderBasisgegevens_StuurtNaarInstellingen()
        {
            using var telefoon = new Telefoon();
            telefoon.Login("jan", "jan123");
            telefoon.WachtOp("Projecten");

            Screen.Tap("Open");

            Assert.Equal("Ververs eerst bij de Instellingen de basisgegevens.", telefoon.WachtOpAlert("Nog geen basisgegevens").Message);
            telefoon.WachtOp("Instellingen");
        }
    }
}
