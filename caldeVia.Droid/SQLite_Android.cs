/*
 * Provides the Android implementation of ISQLite by opening a SQLite connection to a fixed
 * database file in the documents folder.
 */
using System;
using System.IO;
using SQLite;
using caldeVia.Data;

namespace caldeVia.Droid
{
    public class SQLite_Android : ISQLite
    {
        public SQLite_Android() { }

        /// <summary>
        /// Each call opens a new connection to the same file, and the caller is left to close it.
        /// </summary>
        public SQLite.SQLiteConnection GetConnection()
        {
            var sqliteFilename = "beltaTec.db3";
            string documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); // Documents folder
            var path = Path.Combine(documentsPath, sqliteFilename);
            // Create the connection
            var conn = new SQLite.SQLiteConnection(path, storeDateTimeAsTicks: true);
            // Return the database connection
            return conn;
        }
    }
}
