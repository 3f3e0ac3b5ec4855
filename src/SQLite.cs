using System.Data;
using System.IO;
using Microsoft.Data.Sqlite;

namespace FCCLookup
{
    /// <summary>
    /// Runs queries on one SQLite database file, named by DataSource as Globals builds it.
    /// </summary>
    public class SQLite
    {
        public string DataSource;

        /// <summary>
        /// Returns the rows of the query. The file is opened read-only, so a missing file is an
        /// error rather than a new empty database.
        /// </summary>
        public DataTable GetDataTable(string sql)
        {
            var csb = new SqliteConnectionStringBuilder();
            // Globals builds Windows paths; elsewhere the backslashes become the system's separator.
            csb.DataSource = DataSource.Replace('\\', Path.DirectorySeparatorChar);
            csb.Mode = SqliteOpenMode.ReadOnly;
            DataTable DT = new DataTable();
            using (var cnn = new SqliteConnection(csb.ToString()))
            using (var cmd = new SqliteCommand(sql, cnn))
            {
                cnn.Open();
                using (var reader = cmd.ExecuteReader())
                    DT.Load(reader);
            }
            return DT;
        }
    }
}
