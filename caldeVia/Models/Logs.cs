/*
 * A SQLite log row: an Id assigned on insert, a DateTime stamp and free Tekst.
 */
using SQLite;
using System;

namespace caldeVia.Models
{
    public class Logs
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public DateTime DatumTijd { get; set; }
        public string Tekst { get; set; }
    }
}
