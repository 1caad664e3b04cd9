using System.Runtime.InteropServices;
using Bratafen.Data.SQLite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bratafen.Data.Tests
{
    /// <summary>
    /// A test on the SQLite replacement; skipped where SQLite's native library can't load.
    /// </summary>
    public sealed class DatabaseFactAttribute : FactAttribute
    {
        public DatabaseFactAttribute()
        {
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
            {
                Skip = "SQLite's native library (System.Data.SQLite.Core 1.0.115.5) ships for x64 only";
            }
        }
    }

    /// <summary>
    /// Each test starts on a new database file, the one the config entry BratafenEntities names.
    /// </summary>
    public abstract class DatabaseTest
    {
        protected DatabaseTest()
        {
            SQLiteDatabase.Create();
        }
    }
}
