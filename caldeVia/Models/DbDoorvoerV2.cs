/*
 * A SQLite row type like DbDoorvoer, but with the Wand and Vloer flags replaced by Object,
 * TekeningCode, Isolatie and Afwerking strings; Id is assigned on insert and OrigId is stored as
 * set.
 */
using SQLite;

namespace caldeVia.Models
{
    public class DbDoorvoerV2
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }  // Database key
        public int OrigId { get; set; } // Database key op eigen server
        public string Code { get; set; }
        public string Omschrijving { get; set; }
        public string Object { get; set; }
        public string SoortSparing { get; set; }
        public string SoortDoorvoer { get; set; }
        public string TekeningCode { get; set; }
        public string Isolatie { get; set; }
        public string Afwerking { get; set; }

        public DbDoorvoerV2() { }
    }
}
