/*
 * Creates one SQLite connection to DalveDex.db3 in the personal folder on the class's first use,
 * and gives that same connection to every caller.
 */
using SQLite;
using System;
using System.IO;

namespace DalveDex.Helpers
{
    public static class DatabaseHelper
    {
        private static readonly SQLiteConnection _connection = new SQLiteConnection(
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DalveDex.db3"));

        public static SQLiteConnection GetConnection()
        {
            return _connection;
        }
    }
}
