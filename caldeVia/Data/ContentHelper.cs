/*
 * Pulls four reference lists from the service and replaces the local copies in App.Database. Sync
 * awaits the fetches one after another through one ServiceProxy. Only if none of them threw does
 * it pass each non-null list to its Wis call, then to one Save per item, each item converted by
 * the matching Utilities.From method. A failure in any fetch means nothing is written, even for
 * lists fetched before it.
 */
using caldeVia;
using caldeVia.Data;
using caldeVia.Helpers;
using caldeVia.Models;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace caldeVia.Data
{
    public class ContentHelper
    {
        /// <summary>
        /// Returns (false, "") after a refresh and (true, message) when a fetch threw; the
        /// exception is not rethrown.
        /// </summary>
        public async Task<(bool error, string melding)> Sync()
        {
            bool error = false;
            DoorvoerV3[] doorvoerlijst = null;
            DoorvoerTypeV3[] doorvoertypelijst = null;
            ContentV2[] contentlijst = null;
            ContentV2Merken[] merkenlijst = null;
            string melding = "";
            ServiceProxy sp = new ServiceProxy();
            try
            {
                doorvoerlijst = await sp.GetDoorvoerLijst();
                doorvoertypelijst = await sp.GetDoorvoerTypeLijst();
                contentlijst = await sp.GetContentV2();
                // The brand request carries the Token of every stored user, so with no users it
                // gets an empty list.
                merkenlijst = await sp.GetContentV2Merken(App.Database.GetAllUsers().Select(u => u.Token).ToList());
            }
            catch (System.Exception e)
            {
                error = true;
                // With no inner exception the text ends in ", ", e.g. "Timeout, ".
                melding = e.Message + ", " + e.InnerException?.Message;
            }
            if (!error)
            {
                // A null result leaves that table as it was, without running its Wis call.
                if (doorvoerlijst != null)
                {
                    App.Database.WisDoorvoeren();
                    foreach (var a in doorvoerlijst)
                    {
                        App.Database.SaveDoorvoer(Utilities.FromDoorvoer(a));
                    }
                }
                if (doorvoertypelijst != null)
                {
                    App.Database.WisDoorvoerTypes();
                    foreach (var a in doorvoertypelijst)
                    {
                        App.Database.SaveDoorvoerType(Utilities.FromDoorvoerType(a));
                    }
                }
                if (contentlijst != null)
                {
                    App.Database.WisDoorvoerContentV2();
                    foreach (var a in contentlijst)
                    {
                        App.Database.SaveContentV2App(Utilities.FromContentV2(a));
                    }
                }
                if (merkenlijst != null)
                {
                    App.Database.WisDoorvoerContentV2Merken();
                    foreach (var a in merkenlijst)
                    {
                        App.Database.SaveContentV2MerkenApp(Utilities.FromContentV2Merken(a));
                    }
                }
                // Logged on every error-free run, even when all four lists came back null.
                App.Database.WriteLog("Content ververst");
            }
            return (error, melding);

        }
    }
}
