/*
 * Holds the one async SQLite connection that every DAO call shares.
 */
using SQLite;

namespace TickTickDao
{
    public static class Connection
    {
        public static SQLiteAsyncConnection DbConnection;
    }
}
