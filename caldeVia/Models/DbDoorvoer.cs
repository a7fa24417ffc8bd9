/*
 * A SQLite row type: Id is assigned by SQLite on insert, while OrigId is stored exactly as set, so
 * the two keys are kept side by side.
 */
using SQLite;

namespace caldeVia.Models
{
    public class DbDoorvoer
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }  // Database key
        public int OrigId { get; set; } // Database key op eigen server
        public string Code { get; set; }
        public string Omschrijving { get; set; }
        public bool Wand { get; set; }
        public bool Vloer { get; set; }
        public string SoortSparing { get; set; }
        public string SoortDoorvoer { get; set; }

        public DbDoorvoer() { }
    }
}
