/*
 * A SQLite row with an Id assigned on insert and account fields; Token, BedrijfId and Kleur are
 * plain strings, so Kleur is text here, not the System.Drawing.Color that CodeImages uses.
 */
using SQLite;

namespace caldeVia.Models
{
    public class Gebruiker
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Username { get; set; }
        public string Token { get; set; }
        public string FullName { get; set; }
        public string EmailAddress { get; set; }
        public bool MagOpdrAanmaken { get; set; }
        public string BedrijfId { get; set; }
        public string BedrijfsNaam { get; set; }
        public string Kleur { get; set; }

        public Gebruiker() { }
    }
}
