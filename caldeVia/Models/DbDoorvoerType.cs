/*
 * A SQLite row type holding a SoortDoorvoer, its KeuzeTekst and four Vraag flags; Id is assigned
 * on insert, OrigId is stored as set, and the flags are plain booleans.
 */
using SQLite;

namespace caldeVia.Models
{
    public class DbDoorvoerType
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }  // Database key
        public int OrigId { get; set; }  // Database key op eigen server
        public string SoortDoorvoer { get; set; }
        public string KeuzeTekst { get; set; }
        public bool VraagDiameter { get; set; }
        public bool VraagType { get; set; }
        public bool VraagHoogte { get; set; }
        public bool VraagBreedte { get; set; }

        public DbDoorvoerType() { }
    }
}
