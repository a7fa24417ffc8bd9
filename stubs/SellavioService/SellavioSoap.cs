// Stand-in for the company's SOAP service (ISellavioService): each operation the app calls, doing
// its work on the in-memory Store. Every operation holds the Store's lock for its whole run.
using System.ServiceModel;

namespace SellavioService
{
    public class SellavioSoap : ISellavioSoap
    {
        private const string OnbekendeSessie = "Onbekende of verlopen sessie, log opnieuw in";
        private readonly Store _store;

        public SellavioSoap(Store store) => _store = store;

        private T Locked<T>(Func<T> werk)
        {
            lock (_store.Lock) return werk();
        }

        /// <summary>The token's account, or a fault the app shows as its message.</summary>
        private Account MoetAccount(string token) =>
            _store.AccountVoorToken(token) ?? throw new FaultException(OnbekendeSessie);

        /// <summary>The project if it exists and is assigned to the account, else null.</summary>
        private Project EigenProject(int opdrId, Account a)
        {
            var p = _store.Project(opdrId);
            return p != null && a != null && p.ToegewezenAan(a.Naam) ? p : null;
        }

        private static DoorvoerInfo Zoek(IEnumerable<DoorvoerInfo> lijst, DoorvoerInfo di) =>
            (string.IsNullOrEmpty(di.Uid) ? null : lijst.FirstOrDefault(d => d.Uid == di.Uid))
            ?? (di.Id > 0 ? lijst.FirstOrDefault(d => d.Id == di.Id) : null);

        public UserInfo LogIn(string accountName, string password, string appId) => Locked(() =>
        {
            var a = _store.Account(accountName);
            if (a == null || a.Wachtwoord != password)
                return new UserInfo { Error = "Onbekende gebruiker of onjuist wachtwoord" };
            return _store.UserInfo(a, _store.NieuwToken(a));
        });

        public UserInfo GetUserInfo(string token) => Locked(() =>
        {
            var a = _store.AccountVoorToken(token);
            return a == null ? new UserInfo { Error = OnbekendeSessie } : _store.UserInfo(a, token);
        });

        public bool LogOut(string token) => Locked(() => token != null && _store.Tokens.Remove(token));

        public AppLinkInfo GetApplinkInfo(string id, string appId) => Locked(() =>
        {
            var link = _store.AppLinks.FirstOrDefault(l => string.Equals(l.Id, id?.Trim(), StringComparison.OrdinalIgnoreCase));
            var a = link == null ? null : _store.Account(link.Account);
            if (a == null) return new AppLinkInfo { Error = "Deze link is onbekend of niet meer geldig" };
            return new AppLinkInfo
            {
                Username = a.Naam,
                User = _store.UserInfo(a, _store.NieuwToken(a)),
                OpdrachtIds = link.OpdrachtIds.ToArray()
            };
        });

        public OpdrachtInfo[] GetOpdrachtInfo(string[] token) => Locked(() =>
        {
            var namen = (token ?? []).Select(_store.AccountVoorToken).Where(a => a != null).Select(a => a.Naam).ToList();
            return _store.Projects.Where(p => namen.Any(p.ToegewezenAan)).OrderBy(p => p.Id).Select(p => new OpdrachtInfo
            {
                Id = p.Id,
                BedrijfsNaam = _store.Bedrijf(p.BedrijfId)?.Naam,
                BedrijfId = p.BedrijfId,
                NaamProject = p.NaamProject,
                RuimteOmschrijving = p.RuimteOmschrijving,
                Omschrijving = p.Omschrijving,
                VoorWerk = p.VoorWerk,
                TekeningAanwezig = p.Tekening != null,
                CheckedOut = p.CheckedOut,
                Thumbnail = p.Thumbnail,
                ContentVersie = p.ContentVersie
            }).ToArray();
        });

        public OpdrachtExtra CheckOutOpdracht(int opdrId, string token) => Locked(() =>
        {
            var p = EigenProject(opdrId, _store.AccountVoorToken(token));
            if (p == null) return null;
            p.CheckedOut = true;
            var (breedte, hoogte) = Png.Size(p.Tekening);
            return new OpdrachtExtra
            {
                OpdrachtId = p.Id,
                Naam = p.TekeningNaam,
                ContentVersie = p.ContentVersie,
                Image = p.Tekening,
                Height = hoogte,
                Width = breedte,
                AantalDoorvoeren = p.Doorvoeren.Count
            };
        });

        public bool CheckInOnlyOpdracht(int opdrId, string token) => Locked(() =>
        {
            var p = EigenProject(opdrId, _store.AccountVoorToken(token));
            if (p == null) return false;
            p.CheckedOut = false;
            return true;
        });

        public int[] DoorvoerIdsPerOpdracht(int opdrId, string token) => Locked(() =>
            EigenProject(opdrId, MoetAccount(token))?.Doorvoeren.Select(d => d.Id).ToArray() ?? []);

        public DoorvoerInfo GetDoorvoerInfo(int doorvoerId, string token) => Locked(() =>
        {
            var a = MoetAccount(token);
            return _store.Projects.Where(p => p.ToegewezenAan(a.Naam)).SelectMany(p => p.Doorvoeren).FirstOrDefault(d => d.Id == doorvoerId);
        });

        public SyncResult SyncDoorvoer(DoorvoerInfo doorvoerinfo, string token) => Locked(() =>
        {
            var a = MoetAccount(token);
            if (doorvoerinfo == null) throw new FaultException("Geen doorvoer ontvangen");
            var p = _store.Project(doorvoerinfo.OpdrachtId) ?? throw new FaultException($"Project {doorvoerinfo.OpdrachtId} bestaat niet (meer)");
            if (!p.ToegewezenAan(a.Naam)) throw new FaultException($"Project {p.Id} is niet (meer) aan u toegewezen");
            var bestaand = Zoek(p.Doorvoeren, doorvoerinfo);
            doorvoerinfo.Id = bestaand?.Id ?? _store.NextDoorvoerId();
            if (string.IsNullOrEmpty(doorvoerinfo.Uid)) doorvoerinfo.Uid = bestaand?.Uid ?? Guid.NewGuid().ToString();
            if (bestaand != null) p.Doorvoeren[p.Doorvoeren.IndexOf(bestaand)] = doorvoerinfo;
            else p.Doorvoeren.Add(doorvoerinfo);
            return new SyncResult { Updated = true, ResultId = doorvoerinfo.Id };
        });

        public SyncResult DeleteDoorvoer(DoorvoerInfo doorvoerinfo, string token) => Locked(() =>
        {
            var a = MoetAccount(token);
            if (doorvoerinfo == null) throw new FaultException("Geen doorvoer ontvangen");
            var p = _store.Project(doorvoerinfo.OpdrachtId);
            if (p != null && !p.ToegewezenAan(a.Naam)) throw new FaultException($"Project {p.Id} is niet (meer) aan u toegewezen");
            // An item the service does not hold counts as deleted: there is nothing left to delete.
            List<Project> projecten = p != null ? [p] : _store.Projects.Where(x => x.ToegewezenAan(a.Naam)).ToList();
            foreach (var proj in projecten)
            {
                var d = Zoek(proj.Doorvoeren, doorvoerinfo);
                if (d != null) { proj.Doorvoeren.Remove(d); return new SyncResult { Deleted = true, ResultId = d.Id }; }
            }
            return new SyncResult { Deleted = true };
        });

        public int AddOpdracht(OpdrachtInfo opdrachtinfo, string token) => Locked(() =>
        {
            var a = _store.AccountVoorToken(token);
            if (a == null || !a.MagOpdrachtenAanmaken || opdrachtinfo == null) return 0;
            var p = new Project
            {
                Id = _store.NextProjectId(),
                BedrijfId = a.BedrijfId,
                NaamProject = opdrachtinfo.NaamProject,
                RuimteOmschrijving = opdrachtinfo.RuimteOmschrijving,
                Omschrijving = opdrachtinfo.Omschrijving,
                VoorWerk = opdrachtinfo.VoorWerk,
                ContentVersie = opdrachtinfo.ContentVersie,
                CheckedOut = opdrachtinfo.CheckedOut,
                Thumbnail = opdrachtinfo.Thumbnail,
                Gebruikers = [a.Naam]
            };
            _store.Projects.Add(p);
            return p.Id;
        });

        public ProductImage GetProductImage(string code) => Locked(() =>
            _store.ProductImages.FirstOrDefault(i => string.Equals(i.Code, code?.Trim(), StringComparison.OrdinalIgnoreCase)));

        public DoorvoerV3[] GetDoorvoerV3Lijst() => Locked(() => _store.DoorvoerLijst.ToArray());

        public DoorvoerTypeV3[] GetDoorvoerTypeV3Lijst() => Locked(() => _store.DoorvoerTypeLijst.ToArray());

        public ContentV2[] GetContentV2() => Locked(() => _store.Content.ToArray());

        public ContentV2Merken[] GetContentV2Merken(string[] tokens) => Locked(() =>
        {
            var bedrijven = (tokens ?? []).Select(_store.AccountVoorToken).Where(a => a != null).Select(a => a.BedrijfId).ToHashSet();
            return _store.Merken.Where(m => m.UserId == "Basis" || bedrijven.Contains(m.UserId)).ToArray();
        });
    }
}
