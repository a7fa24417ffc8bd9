/*
 * Hides how a SQLiteConnection is created behind one interface method.
 */
using SQLite;

namespace caldeVia.Data
{
    public interface ISQLite
    {
        SQLiteConnection GetConnection();
    }
}
