/*
 * Keeps UuidApp in a file of that name in the personal folder: reading gives an empty string until
 * a value is written, and writing replaces the file.
 */
using System;
using System.IO;

namespace DalveDex.Helpers
{
    public static class SettingsKeys
    {
        private static readonly string _arquivo = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.Personal), "UuidApp");

        public static string UuidApp
        {
            get { return File.Exists(_arquivo) ? File.ReadAllText(_arquivo) : ""; }
            set { File.WriteAllText(_arquivo, value); }
        }
    }
}
