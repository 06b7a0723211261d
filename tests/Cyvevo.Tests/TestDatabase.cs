using System;
using System.IO;
using Mono.Data.Sqlite;

namespace Cyvevo.Tests
{
    /// <summary>
    /// Database files for tests, made from the schemas of the Jet stand-in (stubs/Jet/*.sql), and
    /// rows put into them as the program that writes the file would
    /// </summary>
    public static class TestDatabase
    {
        /// <summary>
        /// A new Aquaflex database file in the temp folder; returns its path
        /// </summary>
        public static string CreateAquaflex()
        {
            return Create("AquaflexDatabase.sql");
        }

        /// <summary>
        /// A new database file made from the schema stubs/Jet/schemaFile; returns its path
        /// </summary>
        public static string Create(string schemaFile)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "Jet", schemaFile)))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            string path = Path.Combine(Path.GetTempPath(), "cyvevo-" + Guid.NewGuid().ToString("N") + ".mdb");
            Execute(path, File.ReadAllText(Path.Combine(dir, "stubs", "Jet", schemaFile)));
            return path;
        }

        /// <summary>
        /// Runs SQL with ? parameters on the file and returns the last row id; a DateTime is stored
        /// as Jet stores it, as an OLE Automation date number
        /// </summary>
        public static int Execute(string path, string sql, params object[] values)
        {
            using (var conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql + ";SELECT last_insert_rowid()";
                    foreach (var v in values)
                        cmd.Parameters.Add(new SqliteParameter { Value = v is DateTime ? ((DateTime)v).ToOADate() : v });
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// Adds a tblLocationConfig row; returns its LOCATION_ID
        /// </summary>
        public static int AddAquaflexConfig(string path, int sensorId, int type, int meterId, string name, DateTime? dateTime = null)
        {
            return Execute(path, "INSERT INTO tblLocationConfig (SENSOR_ID, Type, METER_ID, LOCATION_NAME, DATE_TIME) VALUES (?, ?, ?, ?, ?)",
                sensorId, type, meterId, name, (object)dateTime ?? DBNull.Value);
        }

        /// <summary>
        /// Adds a tblLocationData row
        /// </summary>
        public static void AddAquaflexData(string path, int locationId, int sensorId, DateTime time, double moisture, double conductivity = 0, double temperature = 0, short version = 1, short connection = 0)
        {
            Execute(path, "INSERT INTO tblLocationData (LOCATION_ID, SENSOR_ID, DATE_TIME, MOISTURE_RAW, CONDUCTIVITY, TEMPERATURE_RAW, VERSION, CONNECTION) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                locationId, sensorId, time, moisture, conductivity, temperature, version, connection);
        }
    }
}
