/*
 * Wraps one SQLite connection, taken from the platform's ISQLite service, as the local store for
 * Opdracht rows and their OpdrDoorvoer rows, plus users, settings, two generations of lookup
 * tables, brand lists and a log. Every method touches the connection only while holding the static
 * Locker. C# locks are reentrant, so locked methods such as SaveOpdracht, SaveDoorvoer and
 * AddMerkV2 can call other locked methods on the same thread without deadlocking. The lookup
 * methods form a cascade: objects, then SoortDoorvoer, SoortSparing, Afdichting (V2 only),
 * Isolatie, Afwerking, and finally a drawing code or code letter. Each step filters on every
 * earlier choice, drops duplicates and sorts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SQLite;
using Xamarin.Forms;
using caldeVia.Models;

namespace caldeVia.Data
{
    public class SellavioDatabase
    {
        /// <summary>
        /// Created once in the constructor and used by every method. It is only read or written
        /// inside a lock on Locker.
        /// </summary>
        readonly SQLiteConnection _database;
        /// <summary>
        /// Static, so all SellavioDatabase instances in the process serialize on the same lock.
        /// This matters if they share the underlying connection or file.
        /// </summary>
        static readonly object Locker = new object();

        public SellavioDatabase()
        {
            // sqlite-net's CreateTable creates the table when it is missing and leaves existing
            // rows in place. It is therefore safe to run on every construction.
            _database = DependencyService.Get<ISQLite>().GetConnection();
            _database.CreateTable<Opdracht>();
            _database.CreateTable<Gebruiker>();
            _database.CreateTable<Setting>();
            _database.CreateTable<OpdrDoorvoer>();
            _database.CreateTable<DbDoorvoerV2>();
            _database.CreateTable<DbDoorvoerTypeV2>();
            _database.CreateTable<ContentV2App>();
            _database.CreateTable<ContentV2MerkenApp>();
            _database.CreateTable<Logs>();
        }

        public string DbPath()
        {
            lock (Locker)
            {
                return _database.DatabasePath;
            }
        }

        public void Compress()
        {
            lock (Locker)
            {
                // VACUUM rebuilds the database file so that space freed by deleted rows is
                // returned. It can take a while on a large file, and the lock is held for the
                // whole run.
                _database.Execute("vacuum");
            }
        }

        public List<Opdracht> GetOpdrachtenLijst(bool checkedOut = false)
        {
            lock (Locker)
            {
                // ToList materialises the jobs before the loop, so the per-job count queries below
                // run against an already-closed reader.
                List<Opdracht> opdrachten = _database.Table<Opdracht>().Where(i => i.CheckedOut == checkedOut).ToList();
                foreach(var opdracht in opdrachten)
                {
                    opdracht.AantalDoorvoeren = _database.Table<OpdrDoorvoer>().Count(d => d.OpdrachtId == opdracht.Id);
                    // AantalOpgeslagen counts the rows that are not flagged Gewijzigd. Example: 10
                    // OpdrDoorvoer rows of which 3 are Gewijzigd gives AantalDoorvoeren 10 and
                    // AantalOpgeslagen 7. Rows marked Verwijderd are included in both counts.
                    opdracht.AantalOpgeslagen = opdracht.AantalDoorvoeren - _database.Table<OpdrDoorvoer>().Count(d => d.OpdrachtId == opdracht.Id && d.Gewijzigd);
                }
                return opdrachten;
            }
        }

        public ObservableCollection<ObservableGroupCollection<string, Opdracht>> GetOpdrachtenGrouped(bool checkedOut = false)
        {
            lock(Locker)
            {

                // Ordering happens before grouping. GroupBy keeps the order in which keys first
                // appear, so the groups come out alphabetical by BedrijfsNaam.
                return new ObservableCollection<ObservableGroupCollection<string, Opdracht>>(GetOpdrachtenLijst(checkedOut).OrderBy(o => o.BedrijfsNaam)
                    .GroupBy(o => o.BedrijfsNaam)
                    .Select(o => new ObservableGroupCollection<string, Opdracht>(o)).ToList());
            }
        }

        public Opdracht GetOpdracht(int id)
        {
            lock (Locker)
            {
                return _database.Table<Opdracht>().FirstOrDefault(x => x.Id == id);
            }
        }

        public int SaveOpdracht(Opdracht item)
        {
            lock (Locker)
            {
                // An existing row is decided by looking up item.Id, not by testing for 0. An
                // object with a nonzero Id that is not yet stored is therefore inserted.
                if (GetOpdracht(item.Id) != null)
                {
                    _database.Update(item);
                    return item.Id;
                }
                else
                {
                    return _database.Insert(item);
                }
            }
        }

        public int DeleteOpdracht(int id)
        {
            // The child OpdrDoorvoer rows with this OpdrachtId are removed before the parent row.
            // Each step takes the lock on its own.
            DeleteOpdrDoorvoeren(id);
            lock (Locker)
            {
                return _database.Delete<Opdracht>(id);
            }
        }

        public void resetSyncOpdracht()
        {
            lock (Locker)
            {
                // Clears the Busy flag and resets Percentage to 0 on every Opdracht that still has
                // Busy set.
                foreach (var opdracht in _database.Table<Opdracht>().Where(d => d.Busy))
                {
                    opdracht.Busy = false;
                    opdracht.Percentage = 0;
                    _database.Update(opdracht);
                }
            }
        }

        public OpdrDoorvoer GetOpdrDoorvoer(int id)
        {
            lock (Locker)
            {
                return _database.Table<OpdrDoorvoer>().FirstOrDefault(x => x.Id == id);
            }
        }

        public int SaveOpdrDoorvoer(OpdrDoorvoer doorvoer)
        {
            lock (Locker)
            {
                // An Id of 0 marks a new row. Any other Id is treated as already stored and is
                // updated.
                if (doorvoer.Id != 0)
                {
                    _database.Update(doorvoer);
                    return doorvoer.Id;
                }
                else
                {
                    return _database.Insert(doorvoer);
                }
            }
        }

        public int DeleteOpdrDoorvoer(int id)
        {
            lock (Locker)
            {
                return _database.Delete<OpdrDoorvoer>(id);
            }
        }

        public int DeleteOpdrDoorvoeren(int opdrId)
        {
            int count = 0;
            lock (Locker)
            {
                // ToList reads all matching rows first, so the deletes do not run while a query
                // over the same table is open. The returned count is 0 when the job has no rows.
                foreach (OpdrDoorvoer doorvoer in _database.Table<OpdrDoorvoer>().Where(d => d.OpdrachtId == opdrId).ToList())
                {
                    _database.Delete<OpdrDoorvoer>(doorvoer.Id);
                    count = count + 1;
                }
               
            }
            return count;
        }

        public IEnumerable<OpdrDoorvoer> GetOpdrDoorvoeren(int opdrId)
        {
            lock (Locker)
            {
                // -1 is the only value that returns rows for every job. Any other value, including
                // 0, filters on OpdrachtId. Rows flagged Verwijderd are left out in both cases.
                if (opdrId == -1)
                {
                    return _database.Table<OpdrDoorvoer>().Where(d => d.Verwijderd != true).ToList();
                }
                else
                {
                    return _database.Table<OpdrDoorvoer>().Where(d => d.OpdrachtId == opdrId && d.Verwijderd != true).ToList();
                }
            }
        }

        public List<OpdrDoorvoer> GetUpdatedOpdrDoorvoeren(int opdrId = -1)
        {
            lock (Locker)
            {
                // Unlike GetOpdrDoorvoeren, any value of 0 or below, not just -1, returns the
                // changed rows of every job.
                if (opdrId>0)
                {
                    return _database.Table<OpdrDoorvoer>().Where(d => d.OpdrachtId==opdrId && d.Gewijzigd).ToList();
                }
                else
                {
                    return _database.Table<OpdrDoorvoer>().Where(d => d.Gewijzigd).ToList();
                }

            }
        }

        public bool UnsavedOpdrDoorvoeren()
        {
            lock (Locker)
            {
              return _database.Table<OpdrDoorvoer>().Where(d => d.Gewijzigd).ToList().Count > 0;
            }
        }

        public int MaxOpdrDoorvoerNummer(int opdrid)
        {
            lock (Locker)
            {
                List<OpdrDoorvoer> doorvoeren = _database.Table<OpdrDoorvoer>().Where(d => d.OpdrachtId == opdrid).ToList();
                // Enumerable.Max throws on an empty sequence, so a job without rows yields 0
                // instead. Verwijderd rows still count toward the maximum.
                return doorvoeren.Count > 0 ? doorvoeren.Max(k => k.DoorvoerNummer) : 0;
            }
        }

        public int SaveUser(Gebruiker user)
        {
            lock (Locker)
            {
                if (user.Id != 0)
                {
                    _database.Update(user);
                    return user.Id;
                }
                else
                {
                    return _database.Insert(user);
                }
            }
        }
        public void DeleteUser(int id)
        {
            lock (Locker)
            {
                _database.Delete<Gebruiker>(id);
            }
        }

        public Gebruiker GetUser(int id)
        {
            lock (Locker)
            {
                return _database.Table<Gebruiker>().FirstOrDefault(x => x.Id == id);
            }
        }

        public List<Gebruiker> GetAllUsers()
        {
            lock (Locker)
            {
                return _database.Table<Gebruiker>().ToList();
            }
        }

        public string GetUserToken(string bedrijfId)
        {
            lock (Locker)
            {
                // Returns null when no user has this BedrijfId. When several users do, the first
                // row returned wins.
                return _database.Table<Gebruiker>().FirstOrDefault(u => u.BedrijfId == bedrijfId)?.Token;
            }
        }

        public string GetSetting(string key)
        {
            lock (Locker)
            {
                var setting = _database.Table<Setting>().FirstOrDefault(x => x.Key == key);
                if(setting == null)
                {
                    // A missing key and a key stored with an empty value both come back as the
                    // empty string, so callers cannot tell them apart.
                    return "";
                }
                else
                {
                    return setting.Value;
                }
            }
        }

        public DbDoorvoerV2 GetDoorvoerById(int id)
        {
            lock (Locker)
            {
                return _database.Table<DbDoorvoerV2>().FirstOrDefault(x => x.Id == id);
            }
        }

        public int SaveDoorvoer(DbDoorvoerV2 doorvoer)
        {
            lock (Locker)
            {
                // The stored row is looked up by the incoming OrigId matched against the local Id
                // column. On a match, the incoming object takes over that Id and overwrites the
                // row; otherwise it is inserted as a new row.
                var check = GetDoorvoerById(doorvoer.OrigId);
                if (check != null)
                {
                    doorvoer.Id = check.Id;
                    _database.Update(doorvoer);
                    return doorvoer.Id;
                }
                else
                {
                    _database.Insert(doorvoer);
                    return doorvoer.Id;
                }
            }
        }

        public bool WisDoorvoeren()
        {
            lock (Locker)
            {
                // Rows are deleted one by one. The method returns true whenever it finishes, even
                // when the table was already empty.
                foreach(DbDoorvoerV2 doorvoer in _database.Table<DbDoorvoerV2>().ToList())
                {
                  _database.Delete(doorvoer);
                }
                return true;
            }
        }

        public DbDoorvoerTypeV2 GetDoorvoerTypeById(int id)
        {
            lock (Locker)
            {
                return _database.Table<DbDoorvoerTypeV2>().FirstOrDefault(x => x.Id == id);
            }
        }

        public int SaveDoorvoerType(DbDoorvoerTypeV2 doorvoerType)
        {
            lock (Locker)
            {
                // Same upsert rule as SaveDoorvoer: OrigId is matched against the local Id, and
                // the matching row is overwritten.
                var check = GetDoorvoerTypeById(doorvoerType.OrigId);
                if (check != null)
                {
                    doorvoerType.Id = check.Id;
                    _database.Update(doorvoerType);
                    return doorvoerType.Id;
                }
                else
                {
                    _database.Insert(doorvoerType);
                    return doorvoerType.Id;
                }
            }
        }

        public bool WisDoorvoerTypes()
        {
            lock (Locker)
            {
                foreach (DbDoorvoerTypeV2 dt in _database.Table<DbDoorvoerTypeV2>().ToList())
                {
                    _database.Delete(dt);
                }
                return true;
            }
        }

        public DbDoorvoerTypeV2 GetDoorvoerTypeInfo(string soortDoorvoer)
        {
            lock (Locker)
            {
                return _database.Table<DbDoorvoerTypeV2>().FirstOrDefault(x => x.SoortDoorvoer==soortDoorvoer);
            }
        }

        public DbDoorvoerTypeV2 GetDoorvoerTypeInfoOpSoort(string soort)
        {
            lock (Locker)
            {
                // Runs the same query as GetDoorvoerTypeInfo.
                return _database.Table<DbDoorvoerTypeV2>().FirstOrDefault(x => x.SoortDoorvoer == soort);
            }
        }

        public string[] GetDoorvoerNamen()
        {
            lock (Locker)
            {
               // Names are sorted but not made distinct, so duplicate SoortDoorvoer rows show up
               // more than once.
               return _database.Table<DbDoorvoerTypeV2>().ToList().Select(a => a.SoortDoorvoer).OrderBy(a => a).ToArray();
            }
        }

        public string[] GetSparingTypes(string obj,string soortDoorvoer)
        {
            lock (Locker)
            {
                // The whole table is read into memory by ToList. Filtering, Distinct and sorting
                // then run in LINQ-to-objects, not in SQL.
                return _database.Table<DbDoorvoerV2>().ToList().Where(d => d.Object == obj && d.SoortDoorvoer == soortDoorvoer).Select(d => d.SoortSparing).Distinct().OrderBy(d => d).ToArray();
            }
        }

        public string[] GetSparingTypesV2(string obj, string soortDoorvoer)
        {
            lock (Locker)
            {
                return _database.Table<ContentV2App>().ToList().Where(d => d.Object == obj && d.SoortDoorvoer == soortDoorvoer).Select(d => d.SoortSparing).Distinct().OrderBy(d => d).ToArray();
            }
        }

        public string[] GetAfdichtingenV2(string obj, string soortDoorvoer, string soortSparing)
        {
            lock (Locker)
            {
                return _database.Table<ContentV2App>().ToList().Where(d => d.Object == obj && d.SoortDoorvoer == soortDoorvoer && d.SoortSparing == soortSparing).Select(d => d.Afdichting).Distinct().OrderBy(d => d).ToArray();
            }
        }

        public string[] GetIsolaties(string obj, string soortDoorvoer, string soortSparing)
        {
            lock (Locker)
            {
                return _database.Table<DbDoorvoerV2>().ToList().Where(d => d.Object == obj && d.SoortDoorvoer == soortDoorvoer && d.SoortSparing == soortSparing).Select(d => d.Isolatie).Distinct().OrderBy(d => d).ToArray();
            }
        }

        public string[] GetIsolatiesV2(string obj, string soortDoorvoer, string soortSparing, string afdichting)
        {
            lock (Locker)
            {
                var isos = _database.Table<ContentV2App>().ToList().Where(d => d.Object == obj && d.SoortDoorvoer == soortDoorvoer && d.SoortSparing == soortSparing && d.Afdichting == afdichting).Select(d => d.Isolatie).Distinct().OrderBy(d => d).ToList();
                // "nvt" is dropped only when other choices remain. ["geen","nvt"] becomes
                // ["geen"], while ["nvt"] alone is kept, so the list is never emptied by this
                // step.
                if (isos.Count>1 && isos.Contains("nvt"))
                {
                    isos.Remove("nvt");
                }
                return isos.ToArray();
            }
        }

        public string[] GetAfwerkingen(string obj, string soortDoorvoer, string soortSparing, string isolatie)
        {
            lock (Locker)
            {
                return _database.Table<DbDoorvoerV2>().ToList().Where(d => d.Object == obj && d.SoortDoorvoer == soortDoorvoer && d.SoortSparing == soortSparing && d.Isolatie == isolatie).Select(d => d.Afwerking).Distinct().OrderBy(d => d).ToArray();
            }
        }

        public string[] GetAfwerkingenV2(string obj, string soortDoorvoer, string soortSparing, string afdichting,string isolatie)
        {
            lock (Locker)
            {
                var afwerkingen = _database.Table<ContentV2App>().ToList().Where(d => d.Object == obj && d.SoortDoorvoer == soortDoorvoer && d.SoortSparing == soortSparing && d.Afdichting == afdichting && d.Isolatie == isolatie).Select(d => d.Afwerking).Distinct().OrderBy(d => d).ToList();
                // Same rule as in GetIsolatiesV2: "nvt" is removed only when it is not the sole
                // option.
                if (afwerkingen.Count > 1 && afwerkingen.Contains("nvt"))
                {
                    afwerkingen.Remove("nvt");
                }
                return afwerkingen.ToArray();
            }
        }

        public string[] GetMerkenV2(int opdrachtId, string afwerking)
        {
            lock (Locker)
            {
                // The job's BedrijfId decides which company-specific brands are shown. Brands with
                // UserId "Basis" are shown for every company.
                var bedrijf = _database.Table<Opdracht>().FirstOrDefault(o => o.Id == opdrachtId)?.BedrijfId;
                // Here the filter runs in SQL before ToList. The brand names are then
                // de-duplicated and sorted in memory.
                var merken = _database.Table<ContentV2MerkenApp>().Where(m => (m.UserId == bedrijf || m.UserId=="Basis") && m.Afwerking == afwerking).ToList().Select(m => m.Merknaam).Distinct().OrderBy(m => m).ToList();
                if (merken.Count > 0)
                {
                    // The extra choice "Anders, nl..." is appended only when at least one brand
                    // matched, and it always comes last after sorting.
                    merken.Add("Anders, nl...");
                }
                return merken.ToArray();
            }
        }

        public string AddMerkV2(int opdrachtId, string afwerking,string materiaal)
        {
            lock (Locker)
            {
                var bedrijfId = _database.Table<Opdracht>().FirstOrDefault(o => o.Id == opdrachtId)?.BedrijfId;
                var matLow = materiaal.ToLower();
                // The name match ignores case and looks only at this company's rows for this
                // Afwerking, never at "Basis" rows. Example: a stored "abc" with input "ABC" is
                // renamed to "ABC", not duplicated.
                var merk = _database.Table<ContentV2MerkenApp>().FirstOrDefault(m => m.UserId == bedrijfId && m.Afwerking == afwerking && m.Merknaam.ToLower() == matLow);
                if(merk != null)
                {
                    merk.Merknaam = materiaal;
                    // Setting Synced to false keeps the row out of WisDoorvoerContentV2Merken and
                    // puts it in the GetUnsyncedMerken result.
                    merk.Synced = false;
                }
                else
                {
                    merk = new ContentV2MerkenApp() { UserId = bedrijfId, Afwerking = afwerking, Merknaam = materiaal, Synced = false };
                }

                if (merk.Id != 0)
                    _database.Update(merk);
                else
                    SaveContentV2MerkenApp(merk);
                // Returns the input as given. The stored name is overwritten with this spelling.
                return materiaal;
            }
        }

        public string GetProductTekeningCodeV2(string obj,string soortDoorvoer,string soortSparing,string afdichting, string isolatie,string afwerking)
        {
            lock (Locker)
            {
                var codes = _database.Table<ContentV2App>().ToList().Where(d => d.Object == obj && d.SoortDoorvoer == soortDoorvoer && d.SoortSparing == soortSparing && d.Afdichting == afdichting && d.Isolatie == isolatie && d.Afwerking == afwerking).Select(d => d.TekeningCode).ToList();
                // All matching codes are joined with commas and every space is removed. Example:
                // "A 1" and "B2" give "A1,B2". Duplicates are kept, and no match gives an empty
                // string.
                return string.Join(",",codes.ToArray()).Replace(" ", string.Empty);
            }
        }

        public string[] GetDoorvoerPerObject(string obj)
        {
            lock (Locker)
            {
                return _database.Table<DbDoorvoerV2>().ToList().Where(d => d.Object == obj).Select(d => d.SoortDoorvoer).Distinct().OrderBy(d => d).ToArray();
            }
        }

        public string[] GetDoorvoerPerObjectV2(string obj)
        {
            lock (Locker)
            {
                return _database.Table<ContentV2App>().ToList().Where(d => d.Object == obj).Select(d => d.SoortDoorvoer).Distinct().OrderBy(d => d).ToArray();
            }
        }

        public string[] GetObjecten()
        {
            lock (Locker)
            {
                return _database.Table<DbDoorvoerV2>().ToList().Select(d => d.Object).Distinct().OrderBy(o => o).ToArray();
            }
        }

        public string[] GetObjectenV2()
        {
            lock (Locker)
            {
                return _database.Table<ContentV2App>().ToList().Select(d => d.Object).Distinct().OrderBy(o => o).ToArray();
            }
        }

        public string GetCodeletter(string obj,string soortDoorvoer,string soortSparing,string isolatie,string afwerking)
        {
            lock (Locker)
            {
                // Returns the Code of the first matching row, or null when nothing matches.
                return _database.Table<DbDoorvoerV2>().ToList().Where(d => d.Object == obj && d.SoortDoorvoer == soortDoorvoer && d.SoortSparing == soortSparing && d.Isolatie == isolatie && d.Afwerking == afwerking).Select(d => d.Code).FirstOrDefault();
            }
        }

        public bool WisDoorvoerContentV2()
        {
            lock (Locker)
            {
                foreach (ContentV2App cv in _database.Table<ContentV2App>().ToList())
                {
                    _database.Delete(cv);
                }
                return true;
            }
        }

        public bool WisDoorvoerContentV2Merken()
        {
            lock (Locker)
            {
                // Only rows with Synced set are deleted, so brands added locally and not yet
                // synced survive a content refresh.
                foreach (ContentV2MerkenApp cm in _database.Table<ContentV2MerkenApp>().ToList().Where(m => m.Synced))
                {
                    _database.Delete(cm);
                }
                return true;
            }
        }

        public void SaveContentV2App(ContentV2App content)
        {
            lock (Locker)
            {
                _database.Insert(content);
            }
        }

        public void SaveContentV2MerkenApp(ContentV2MerkenApp merken)
        {
            lock (Locker)
            {
                _database.Insert(merken);
            }
        }

        public List<ContentV2MerkenApp> GetUnsyncedMerken()
        {
            lock (Locker)
            {
                return _database.Table<ContentV2MerkenApp>().Where(m => m.Synced==false).ToList();
            }
        }

        public void UpdateUserContentV2Merken(ContentV2Merken[] merken)
        {
            lock (Locker)
            {
                // Every brand row not owned by "Basis" is removed first, including unsynced ones.
                // The supplied set then becomes the complete list of company brands.
                foreach (ContentV2MerkenApp mApp in _database.Table<ContentV2MerkenApp>().Where(m => m.UserId != "Basis").ToList())
                {
                    _database.Delete(mApp);
                }

                foreach (ContentV2Merken merk in merken)
                {
                    // Each incoming ContentV2Merken is converted by Utilities.FromContentV2Merken
                    // and inserted as a new row.
                    SaveContentV2MerkenApp(Utilities.FromContentV2Merken(merk));
                }
            }
        }
        public void WriteLog(string tekst)
        {
            lock (Locker)
            {
                // The timestamp uses local time, which TrimLog also uses for its cutoff.
                Logs log = new Logs() { Tekst = tekst, DatumTijd = DateTime.Now };
                _database.Insert(log);
            }
        }
        public void TrimLog()
        {
            lock (Locker)
            {
                DateTime treshold = DateTime.Now.AddDays(-30);
                // Removes entries older than 30 days, measured from now in local time.
                foreach (Logs log in _database.Table<Logs>().Where(l => l.DatumTijd < treshold).ToList())
                {
                    _database.Delete(log);
                }
            }
            // Called after the lock is released. Compress takes the lock itself and vacuums the
            // file to reclaim the space of the deleted log rows.
            Compress();
        }

    }
    
}
