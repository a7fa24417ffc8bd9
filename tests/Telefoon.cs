extern alias service;
using System;
using System.IO;
using System.Linq;
using caldeVia.Controls;
using caldeVia.Helpers;
using caldeVia.Models;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using SellavioServer = service::SellavioService.SellavioServer;

// Forms keeps static state (the host, DependencyService, MessagingCenter): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace caldeVia.Tests
{
    /// <summary>
    /// A new phone: an empty home folder, the service stand-in on a free loopback port that the
    /// app's address points at, and the app started as the launcher starts it.
    /// </summary>
    sealed class Telefoon : IDisposable
    {
        public readonly SellavioServer Service;
        public readonly string Home;

        public Telefoon(bool start = true)
        {
            Home = Path.Combine(Path.GetTempPath(), "caldeVia-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Home);
            Environment.SetEnvironmentVariable("HOME", Home);
            Xamarin.Essentials.Connectivity.DeviceNetworkAccess = null;
            Plugin.LatestVersion.CrossLatestVersion.StoreVersion = null;
            ToastLog.Clear();
            Service = SellavioServer.Start(0);
            Settings.Url = Service.Url;
            if (start)
                Start();
        }

        /// <summary>Starts (or restarts) the app as the launcher does.</summary>
        public void Start()
        {
            Host.Launch(typeof(caldeVia.Droid.MainActivity).Assembly);
            Host.WaitIdle();
            // Pages and view models of a previous start (another database) stop receiving messages.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public Page Page => Host.CurrentPage;

        /// <summary>Waits until the page with this title shows.</summary>
        public Page WachtOp(string titel)
        {
            Assert.True(Host.WaitFor(() => Host.CurrentPage?.Title == titel, TimeSpan.FromSeconds(20)),
                $"Page '{titel}' did not show; on screen:\n{string.Join("\n", Screen.Texts())}\nErrors:\n{string.Join("\n", Host.Errors.Select(e => e.ToString()))}");
            Host.WaitIdle();
            return Host.CurrentPage;
        }

        /// <summary>Waits until an alert with this title has been shown, and returns it.</summary>
        public Dialog WachtOpAlert(string titel)
        {
            Assert.True(Host.WaitFor(() => Host.Dialogs.Any(d => d.Title == titel), TimeSpan.FromSeconds(20)),
                $"No alert '{titel}'; output:\n{string.Join("\n", Host.Output)}");
            return Host.Dialogs.Last(d => d.Title == titel);
        }

        public void WachtOpToast(string tekst)
        {
            Assert.True(Host.WaitFor(() => ToastLog.Messages.Contains(tekst), TimeSpan.FromSeconds(20)),
                $"No toast '{tekst}'; toasts:\n{string.Join("\n", ToastLog.Messages)}");
        }

        /// <summary>Logs in on the login page, as a user types and taps.</summary>
        public void Login(string naam, string wachtwoord)
        {
            Screen.Type("Gebruikersnaam", naam);
            Screen.Type("Wachtwoord", wachtwoord);
            Screen.Tap("Login");
        }

        /// <summary>Fills the content tables as Instellingen' "Verversen" does.</summary>
        public void BasisGegevens()
        {
            var (fout, melding) = Host.InvokeAsync(() => new caldeVia.Data.ContentHelper().Sync()).GetAwaiter().GetResult();
            Assert.False(fout, melding);
            App.BasisGegevensGeladen = true;
            Settings.BasisGegevensVersie = "1";
        }

        /// <summary>
        /// Opens a project as a user does (Open, Verversen, tap it) and returns to Projecten.
        /// </summary>
        public void ProjectOpenen(string naam)
        {
            Screen.Tap("Open");
            WachtOp("Project openen");
            Screen.Tap("Verversen");
            Assert.True(Host.WaitFor(() => Screen.Texts().Contains(naam), TimeSpan.FromSeconds(20)));
            ToastLog.Clear();
            Screen.Tap(naam);
            WachtOpToast("Project gedownload");
            Terug();
            WachtOp("Projecten");
        }

        /// <summary>Changes the sticker of an item in its form and saves it, from Projecten back to Projecten.</summary>
        public void WijzigSticker(string project, int nummer, string sticker)
        {
            Screen.Tap(project);
            WachtOp("Sparingen");
            Assert.True(Host.WaitFor(() => Screen.Find<Label>(l => l.BindingContext is OpdrDoorvoer) != null));
            Screen.Tap(Screen.Find<Label>(l => l.BindingContext is OpdrDoorvoer d && d.DoorvoerNummer == nummer));
            WachtOp(project == "Kantoor Havenstraat" ? "Doorvoer instellen" : "Sparing");
            Screen.Type("Sticker", sticker);
            Screen.Tap("Opslaan");
            WachtOp("Sparingen");
            Terug();
            WachtOp("Projecten");
        }

        public static DropdownView Keuze(string label) => Screen.Find<DropdownView>(d => d.DropdownLabel == label);

        /// <summary>Taps a choice field and picks from the action sheet it shows.</summary>
        public static void Kies(string label, string keuze)
        {
            Host.ActionSheetAnswer = a => keuze;
            try
            {
                Screen.Tap(label);
                Assert.True(Host.WaitFor(() => Host.Dialogs.LastOrDefault()?.Answer == keuze));
                Host.WaitIdle();
            }
            finally
            {
                Host.ActionSheetAnswer = null;
            }
        }

        /// <summary>The phone's back button.</summary>
        public void Terug()
        {
            Screen.Back();
            Host.WaitIdle();
        }

        /// <summary>Taps the text shown in the list row of this item (a project or an item).</summary>
        public void TikInRij(object item, string tekst)
        {
            Screen.Tap(Screen.Find<Label>(l => l.Text == tekst && Equals(l.BindingContext, item))
                ?? throw new InvalidOperationException($"No '{tekst}' in the row of {item}"));
        }

        public void Dispose()
        {
            Host.WaitIdle();
            Service.Dispose();
            try { Directory.Delete(Home, true); } catch (IOException) { }
        }
    }
}
