using caldeVia.Helpers;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml;

namespace caldeVia
{
    /// <summary>
    /// The app's client of the company's SOAP service (the global ISellavioService). Each call opens
    /// its own channel and closes it again (or aborts it when the call failed); service faults and
    /// connection errors reach the caller as exceptions.
    /// </summary>
    public class ServiceProxy
    {
        private static readonly object FactoryLock = new object();
        private static readonly Dictionary<string, ChannelFactory<ISellavioService>> Factories = new Dictionary<string, ChannelFactory<ISellavioService>>();

        private readonly ChannelFactory<ISellavioService> _factory;

        /// <summary>
        /// The endpoint is read from Settings.Url when the proxy is made, so a changed address
        /// applies to proxies made afterwards.
        /// </summary>
        public ServiceProxy()
        {
            Adres = MaakAdres(Settings.Url);
            lock (FactoryLock)
            {
                // One factory per address, shared by all proxies, so each proxy does not build its
                // own HTTP stack.
                if (!Factories.TryGetValue(Adres, out _factory) || _factory.State == CommunicationState.Faulted)
                {
                    var binding = new BasicHttpBinding(Adres.StartsWith("https:", StringComparison.OrdinalIgnoreCase)
                        ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
                    {
                        MaxReceivedMessageSize = int.MaxValue,
                        MaxBufferSize = int.MaxValue,
                        ReaderQuotas = XmlDictionaryReaderQuotas.Max
                    };
                    _factory = new ChannelFactory<ISellavioService>(binding, new EndpointAddress(Adres));
                    Factories[Adres] = _factory;
                }
            }
        }

        /// <summary>The full endpoint address this proxy calls.</summary>
        public string Adres { get; }

        /// <summary>
        /// A bare host name gets https:// and the service path ("svc.app.example" →
        /// "https://svc.app.example/SellavioService.svc"); an address with a scheme keeps it, and one
        /// that already ends in .svc is used as it is.
        /// </summary>
        public static string MaakAdres(string url)
        {
            string adres = (url ?? "").Trim().TrimEnd('/');
            if (!adres.Contains("://")) adres = "https://" + adres;
            if (!adres.EndsWith(".svc", StringComparison.OrdinalIgnoreCase)) adres += "/SellavioService.svc";
            return adres;
        }

        public Task<UserInfo> LogIn(string accountName, string password, string appId) =>
            Aanroep((c, cb, s) => c.BeginLogIn(accountName, password, appId, cb, s), (c, r) => c.EndLogIn(r));

        public Task<UserInfo> GetUserInfo(string token) =>
            Aanroep((c, cb, s) => c.BeginGetUserInfo(token, cb, s), (c, r) => c.EndGetUserInfo(r));

        public Task<bool> Logout(string token) =>
            Aanroep((c, cb, s) => c.BeginLogOut(token, cb, s), (c, r) => c.EndLogOut(r));

        public Task<AppLinkInfo> GetApplinkInfo(string id, string appId) =>
            Aanroep((c, cb, s) => c.BeginGetApplinkInfo(id, appId, cb, s), (c, r) => c.EndGetApplinkInfo(r));

        public Task<OpdrachtInfo[]> GetOpdrachtInfo(List<string> tokens) =>
            Aanroep((c, cb, s) => c.BeginGetOpdrachtInfo(Lijst(tokens), cb, s), (c, r) => c.EndGetOpdrachtInfo(r));

        public Task<OpdrachtExtra> CheckOutOpdracht(int opdrId, string token) =>
            Aanroep((c, cb, s) => c.BeginCheckOutOpdracht(opdrId, token, cb, s), (c, r) => c.EndCheckOutOpdracht(r));

        public Task<bool> CheckInOnlyOpdracht(int opdrId, string token) =>
            Aanroep((c, cb, s) => c.BeginCheckInOnlyOpdracht(opdrId, token, cb, s), (c, r) => c.EndCheckInOnlyOpdracht(r));

        public Task<int[]> DownloadDoorvoerIds(int opdrId, string token) =>
            Aanroep((c, cb, s) => c.BeginDoorvoerIdsPerOpdracht(opdrId, token, cb, s), (c, r) => c.EndDoorvoerIdsPerOpdracht(r));

        /// <summary>One item by its service id (an id from DownloadDoorvoerIds).</summary>
        public Task<DoorvoerInfo> DownloadDoorvoer(int doorvoerId, string token) =>
            Aanroep((c, cb, s) => c.BeginGetDoorvoerInfo(doorvoerId, token, cb, s), (c, r) => c.EndGetDoorvoerInfo(r));

        public Task<SyncResult> SyncDoorvoer(DoorvoerInfo di, string token) =>
            Aanroep((c, cb, s) => c.BeginSyncDoorvoer(di, token, cb, s), (c, r) => c.EndSyncDoorvoer(r));

        public Task<SyncResult> DeleteDoorvoer(DoorvoerInfo di, string token) =>
            Aanroep((c, cb, s) => c.BeginDeleteDoorvoer(di, token, cb, s), (c, r) => c.EndDeleteDoorvoer(r));

        public Task<int> AddOpdracht(string token, OpdrachtInfo info) =>
            Aanroep((c, cb, s) => c.BeginAddOpdracht(info, token, cb, s), (c, r) => c.EndAddOpdracht(r));

        public Task<ProductImage> GetProductImage(string code) =>
            Aanroep((c, cb, s) => c.BeginGetProductImage(code, cb, s), (c, r) => c.EndGetProductImage(r));

        public Task<DoorvoerV3[]> GetDoorvoerLijst() =>
            Aanroep((c, cb, s) => c.BeginGetDoorvoerV3Lijst(cb, s), (c, r) => c.EndGetDoorvoerV3Lijst(r));

        public Task<DoorvoerTypeV3[]> GetDoorvoerTypeLijst() =>
            Aanroep((c, cb, s) => c.BeginGetDoorvoerTypeV3Lijst(cb, s), (c, r) => c.EndGetDoorvoerTypeV3Lijst(r));

        public Task<ContentV2[]> GetContentV2() =>
            Aanroep((c, cb, s) => c.BeginGetContentV2(cb, s), (c, r) => c.EndGetContentV2(r));

        public Task<ContentV2Merken[]> GetContentV2Merken(List<string> tokens) =>
            Aanroep((c, cb, s) => c.BeginGetContentV2Merken(Lijst(tokens), cb, s), (c, r) => c.EndGetContentV2Merken(r));

        // The service cannot take a null array, and an empty one means the same here.
        private static string[] Lijst(List<string> tokens) => tokens?.ToArray() ?? new string[0];

        /// <summary>
        /// One call on a fresh channel: Begin/End wrapped in a task, then the channel is closed, or
        /// aborted when it faulted or cannot close.
        /// </summary>
        private async Task<T> Aanroep<T>(Func<ISellavioService, AsyncCallback, object, IAsyncResult> begin, Func<ISellavioService, IAsyncResult, T> end)
        {
            ISellavioService kanaal = _factory.CreateChannel();
            var co = (ICommunicationObject)kanaal;
            try
            {
                return await Task.Factory.FromAsync((cb, s) => begin(kanaal, cb, s), r => end(kanaal, r), null).ConfigureAwait(false);
            }
            finally
            {
                try
                {
                    if (co.State == CommunicationState.Faulted) co.Abort();
                    else co.Close();
                }
                catch (Exception)
                {
                    co.Abort();
                }
            }
        }
    }
}
