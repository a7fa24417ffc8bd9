using System;
using System.Linq;
using caldeVia.Data;
using caldeVia.Helpers;
using caldeVia.Views;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace caldeVia
{
    public partial class App : Application
    {
        /// <summary>
        /// One database per start; the platform registers ISQLite before the App is created.
        /// </summary>
        public static SellavioDatabase Database { get; private set; }

        /// <summary>
        /// Set when the content tables were filled; a stored BasisGegevensVersie other than "0"
        /// means they were filled on an earlier start.
        /// </summary>
        public static bool BasisGegevensGeladen { get; set; }

        /// <summary>
        /// Set by Instellingen when background upload was switched on, read by Projecten.
        /// </summary>
        public static bool SyncChanged { get; set; }

        public App()
        {
            InitializeComponent();
            Database = new SellavioDatabase();
            BasisGegevensGeladen = Settings.BasisGegevensVersie != "0";
            SyncChanged = false;

            if (Database.GetAllUsers().Count == 0)
                GetLoginPage();
            else
                GetMainPage();
        }

        protected override void OnStart()
        {
            // Projects left Busy by an interrupted download or upload can be opened again.
            Database.resetSyncOpdracht();
            Database.TrimLog();
        }

        public static void GetMainPage()
        {
            Current.MainPage = new NavigationPage(new Opdrachten());
        }

        public static void GetLoginPage()
        {
            Current.MainPage = new LoginScherm(false, null);
        }

        /// <summary>
        /// A link such as https://app.example/link?id=ABC or caldevia://link/ABC opens that link's
        /// projects.
        /// </summary>
        protected override void OnAppLinkRequestReceived(Uri uri)
        {
            var id = uri.Query.TrimStart('?').Split('&')
                .Where(p => p.StartsWith("id=")).Select(p => Uri.UnescapeDataString(p.Substring(3)))
                .FirstOrDefault() ?? uri.Segments.LastOrDefault()?.Trim('/');
            if (!string.IsNullOrEmpty(id))
                MainPage = new AppLinked(id);
        }

        public static void Toast(string tekst)
        {
            Device.BeginInvokeOnMainThread(async () => await Current.MainPage.DisplayToastAsync(tekst));
        }
    }
}
