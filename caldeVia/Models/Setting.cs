/*
 * Key/value pair stored as a SQLite row, with an Id that the database assigns.
 */
using SQLite;

namespace caldeVia.Models
{
    public class Setting
    {
        public Setting() { }

        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Key { get; set; }

        public string Value { get; set; }



    } //end class
}
