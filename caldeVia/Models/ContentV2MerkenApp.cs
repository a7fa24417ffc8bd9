/*
 * A SQLite row pairing UserId, Afwerking and Merknaam, with an Id assigned on insert and a stored
 * Synced flag.
 */
using SQLite;

namespace caldeVia.Models
{
    public class ContentV2MerkenApp
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string UserId { get; set; }
        public string Afwerking { get; set; }
        public string Merknaam { get; set; }
        public bool Synced { get; set; }
    }
}
