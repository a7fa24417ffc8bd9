using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using caldeVia.Models;
using caldeVia.ViewModels;
using caldeVia.Views;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace caldeVia.Tests
{
    /// <summary>Opening the app from an app link.</summary>
    public class AppLinkTests
    {
        /// <summary>
        /// The link is expected to log in piet, load the base data and fetch projects 101 and 103
        /// in one go.
        /// </summary>
        [Fact]
        public void AppLink_MeldtAanLaadtBasisgegevensEnOpentProjecten()
        {
            using var telefoon = new Telefoon();
            telefoon.WachtOp("Inloggen");
            var stappen = new List<string>();
            var rijen = new List<string>();
            // The handlers are attached in the same Host.Invoke as OpenLink, before the test
            // thread waits, so changes raised afterwards are recorded.
            Host.Invoke(() =>
            {
                Host.OpenLink(new Uri("caldevia://link?id=link-piet-101-103"));
                var vm = (AppLinkedViewModel)Host.Application.MainPage.BindingContext;
                // Which busy indicator shows, at each change of one.
                vm.PropertyChanged += (_, e) => stappen.Add(vm.LoginBusy ? "Aanmelden" : vm.ContentSyncBusy ? "Ophalen basis gegevens" : vm.DownloadBusy ? "Ophalen project(en)" : "");
                vm.Items.CollectionChanged += (_, e) =>
                {
                    // Only rows added after the subscription get a handler, so each project's Busy
                    // and Percentage changes are logged from its first appearance.
                    foreach (Opdracht o in e.NewItems)
                        o.PropertyChanged += (_, p) =>
                        {
                            if (p.PropertyName == "Busy")
                                rijen.Add($"{o.Id} Busy {o.Busy} {Screen.Texts().Contains(o.NaamProject)}");
                            if (p.PropertyName == "Percentage")
                                rijen.Add($"{o.Id} {o.Percentage.ToString("0.###", CultureInfo.InvariantCulture)}");
                        };
                };
            });

            telefoon.WachtOp("Projecten");
            // Runs of equal entries are collapsed, e.g. "Aanmelden","Aanmelden","" gives
            // "Aanmelden","". The three phases must come strictly in turn, with no indicator
            // between them.
            Assert.Equal(new[] { "Aanmelden", "", "Ophalen basis gegevens", "", "Ophalen project(en)", "" },
                stappen.Where((s, i) => i == 0 || s != stappen[i - 1]));
            // Percentages use "0.###", so 1/3 prints as "0.333" and 2/3 as "0.667". Each download
            // starts at 0.001, steps per item and drops to 0 before Busy turns false. 103 has no
            // steps between.
            Assert.Equal(new[] { "101 Busy True True", "101 0.001", "101 0.333", "101 0.667", "101 1", "101 0", "101 Busy False True",
                                 "103 Busy True True", "103 0.001", "103 0", "103 Busy False True" }, rijen);
            var scherm = Screen.Texts();
            Assert.Contains("Zorgcentrum De Linde", scherm);
            Assert.Contains("School Het Anker", scherm);
            Assert.Contains("Sparingen: 3", scherm);
            // true selects the checked-out projects.
            Assert.Equal(new[] { 101, 103 }, App.Database.GetOpdrachtenLijst(true).Select(o => o.Id).OrderBy(i => i));
            // The service's store is read under its own lock.
            lock (telefoon.Service.Store.Lock)
                Assert.True(telefoon.Service.Store.Project(101).CheckedOut && telefoon.Service.Store.Project(103).CheckedOut);
            Assert.True(App.BasisGegevensGeladen);
            Assert.Equal("piet", Assert.Single(App.Database.GetAllUsers()).Username);

            // The same link again: the projects are on the phone and stay as they are, unsaved change included.
            telefoon.WijzigSticker("Zorgcentrum De Linde", 2, "S-NIET-OPGESLAGEN");
            Host.OpenLink(new Uri("caldevia://link?id=link-piet-101-103"));
            telefoon.WachtOp("Projecten");
            Assert.Equal("piet", Assert.Single(App.Database.GetAllUsers()).Username);
            var doorvoer = App.Database.GetOpdrDoorvoeren(101).Single(d => d.DoorvoerNummer == 2);
            Assert.Equal(("S-NIET-OPGESLAGEN", true), (doorvoer.StickerNummer, doorvoer.Gewijzigd));
            Assert.Empty(Host.Errors);
        }

        [Fact]
        public void AppLink_Onbekend_FoutEnTerugNaarInloggen()
        {
            using var telefoon = new Telefoon();
            telefoon.WachtOp("Inloggen");

            // An id the service does not know.
            Host.OpenLink(new Uri("caldevia://link?id=bestaat-niet"));

            Assert.Contains("Deze link is onbekend of niet meer geldig", telefoon.WachtOpAlert("Fout").Message);
            Assert.IsType<LoginScherm>(telefoon.WachtOp("Inloggen"));
            // A failed link leaves no user behind.
            Assert.Empty(App.Database.GetAllUsers());
            Assert.Empty(Host.Errors);
        }
    }
}
