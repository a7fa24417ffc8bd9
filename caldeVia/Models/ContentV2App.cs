/*
 * A SQLite table row whose Id is assigned by SQLite on insert; the other seven columns are plain
 * strings with no checks.
 */
using SQLite;
using System;

namespace caldeVia.Models
{
    public class ContentV2App
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string SoortDoorvoer { get; set; }
        public string Object { get; set; }
        public string SoortSparing { get; set; }
        public string Afdichting { get; set; }
        public string Isolatie { get; set; }
        public string Afwerking { get; set; }
        public string TekeningCode { get; set; }
    }
}
