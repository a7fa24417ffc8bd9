/*
 * The same SQLite row shape as DbDoorvoerType without KeuzeTekst and VraagType: an Id assigned on
 * insert, OrigId as set, and three Vraag flags.
 */
using SQLite;

namespace caldeVia.Models
{
    public class DbDoorvoerTypeV2
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }  // Database key
        public int OrigId { get; set; }  // Database key op eigen server
        public string SoortDoorvoer { get; set; }
        public bool VraagDiameter { get; set; }
        public bool VraagHoogte { get; set; }
        public bool VraagBreedte { get; set; }

        public DbDoorvoerTypeV2() { }
    }
}
