// SQL Server's replacement on these machines: creates the SQLite database file that the config
// entry BratafenEntities names, with the tables of BratafenDataModel.SQLite.sql.
using System.Data.SQLite;
using System.IO;
using BRATAFEN.Data;

namespace Bratafen.Data.SQLite
{
    public static class SQLiteDatabase
    {
        /// <summary>
        /// Replaces the database file of the BratafenEntities entry with a new one holding every
        /// table, and returns its path.
        /// </summary>
        public static string Create()
        {
            using (var context = new BratafenEntities())
            {
                string path = new SQLiteConnectionStringBuilder(context.Database.Connection.ConnectionString).DataSource;
                File.Delete(path);
                using (var script = new StreamReader(typeof(SQLiteDatabase).Assembly.GetManifestResourceStream("BratafenDataModel.SQLite.sql")))
                {
                    context.Database.ExecuteSqlCommand(script.ReadToEnd());
                }
                return path;
            }
        }
    }
}
