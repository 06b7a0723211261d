/*
 * Drives MonitorAdapter against a station database and a sensor database that each test creates.
 * Its uploads go to the Monitor service that the shared services fixture runs, and the posted
 * bodies are read back from the fixture's record of received lines. Every test uses a network name
 * of its own, so posts from other tests can be filtered out. The adapter is built and configured
 * in the constructor, stations are inserted row by row, and Log disposes the adapter before it
 * reads the day's log file.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using ServiceStack;
using Velsavel.Products.Cyvevo.Uploader.Adapters;
using Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb;
using Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSetTableAdapters;
using Velsavel.Products.Cyvevo.Uploader.Common;
using Velsavel.Tools.Database.ServiceModel;
using Velsavel.Windows.Aquaflex;
using Xunit;
using MonitorReport = Velsavel.Products.Cyvevo.Monitor.ServiceModel.Types.Report;
using MonitorRoute = Velsavel.Products.Cyvevo.Monitor.ServiceModel.Types.RadioRoute;

namespace Cyvevo.Tests
{
    /// <summary>
    /// MonitorAdapter on a Station Database and an Aquaflex database made from the Jet
    /// stand-in's schemas, posting to the Monitor stand-in of the services program
    /// </summary>
    [Collection("Services")]
    public class MonitorAdapterTests : IDisposable
    {
        /// <summary>
        /// The last record time of every station unless a test overrides it, and the base for the
        /// sensor readings.
        /// </summary>
        private static readonly DateTime T0 = new DateTime(2024, 3, 1, 10, 0, 0);
        private readonly ServicesFixture _services;
        /// <summary>
        /// Unique per test; both the received posts and the route file names are filtered by it.
        /// </summary>
        private readonly string _network = "Net" + Guid.NewGuid().ToString("N");
        private readonly string _stationDb = TestDatabase.Create("StationDatabase.sql");
        private readonly string _aquaflexDb = TestDatabase.CreateAquaflex();
        private readonly MonitorAdapter _adapter;
        /// <summary>
        /// Set by Log, so Dispose does not dispose the adapter a second time.
        /// </summary>
        private bool _logged;

        public MonitorAdapterTests(ServicesFixture services)
        {
            _services = services;
            _adapter = new MonitorAdapter("MonitorTest" + Guid.NewGuid().ToString("N"));
            _adapter.Configuration.DatabaseFilePath = _aquaflexDb;
            Set("ServiceAddress", services.BaseUrl + "/monitor");
            Set("NetworkName", _network);
            Set("NetworkCode", "77");
            Set("BaseRadio", "B1");
            Set("StationDatabase", _stationDb);
            // Radio 123's line comes before radio 12's: each station takes the line of its own radio ID
            Set("PrimaryRouteFile", Write("primary.sbd", "99 1 \n123 5 \n12 3 4 \n"));
            Set("SecondaryRouteFile", Write("secondary.sbd", "12 8 \n"));
        }

        private void Set(string name, string value) => _adapter.Configuration.SetSettingValue(name, value);

        private string Write(string name, string text)
        {
            // The network prefix keeps the route files of concurrent tests apart.
            var path = Path.Combine(Path.GetTempPath(), _network + name);
            File.WriteAllText(path, text);
            return path;
        }

        private void AddStation(params (string Column, object Value)[] values)
        {
            // The defaults, minus any column given in values, followed by the given values; each
            // column appears once.
            var all = new (string, object)[] { ("NetworkName", _network), ("LastRecordTime", T0), ("BatteryVoltage", "3.6"), ("Download", true),
                ("StationVersion", "1.0"), ("RadioFirmwareVersion", "1.0"), ("AquaflexSN1", ""), ("AquaflexSN2", "") }
                .Where(d => !values.Any(v => v.Column == d.Item1)).Concat(values).ToList();
            // Builds an insert with one "?" placeholder per column, and the values are bound in
            // the same order.
            TestDatabase.Execute(_stationDb, "INSERT INTO tblASHUnits (" + string.Join(", ", all.Select(v => v.Item1)) + ") VALUES ("
                + string.Join(", ", all.Select(v => "?")) + ")", all.Select(v => v.Item2).ToArray());
        }

        /// <summary>
        /// The bodies the Monitor stand-in received on a path for this test's network
        /// </summary>
        private List<T> Received<T>(string path) => _services.Received("monitor")
            .Where(l => l.StartsWith(path + " {") && l.Contains(_network)).Select(l => l.Substring(path.Length + 1).FromJson<T>()).ToList();

        private string Log()
        {
            _logged = true;
            _adapter.Dispose();
            // The log file name is the adapter name plus the date as " yy MM dd"; a day of
            // 2024-03-05 gives " 24 03 05.log".
            return File.ReadAllText(Path.Combine(AdapterLogFile.AdapterLogFolder, _adapter.Name + DateTime.Now.ToString(" yy MM dd") + ".log"));
        }

        private void Upload()
        {
            var done = new ManualResetEventSlim();
            _adapter.OnUploadComplete += s => done.Set();
            // StartSendData must report that it started, and the wait allows a minute for the
            // upload to complete.
            Assert.True(_adapter.StartSendData());
            Assert.True(done.Wait(60000));
        }

        public void Dispose()
        {
            // Log() has disposed it already: a second Dispose may cancel a disposed token source
            if (!_logged)
                _adapter.Dispose();
        }

        [Fact]
        public void UploadPostsTheTelemetryOfEachStation()
        {
            // The server can't tell which station a report without an address is for: it answers
            // an error, and the stations after it still go.
            AddStation(("StationNumber", 6), ("RadioID", ""), ("StationName", "B"), ("NetworkCode", 0));
            // Battery "3.6" is expected as 3600 mV, the same number times 1000.
            AddStation(("StationNumber", 5), ("RadioID", "12"), ("StationName", "A"), ("NetworkCode", 12), ("StationVersion", "2.1"),
                ("RadioFirmwareVersion", "R7"), ("AquaflexSN1", "4321"), ("AquaflexSN2", "4400"), ("Channel1", 1), ("Channel2", 8));
            int soil = TestDatabase.AddAquaflexConfig(_aquaflexDb, 4321, (int)AquaflexDatabaseSensorType.Aquaflex, 0, "Soil A");
            TestDatabase.AddAquaflexData(_aquaflexDb, soil, 4321, T0, 30);
            TestDatabase.AddAquaflexData(_aquaflexDb, soil, 4321, T0.AddHours(2), 41.5);
            // The later 0 reading is not expected as the latest value; the assert wants 41.5 at T0
            // plus two hours.
            TestDatabase.AddAquaflexData(_aquaflexDb, soil, 4321, T0.AddHours(3), 0);
            TestDatabase.AddAquaflexConfig(_aquaflexDb, 1205, (int)AquaflexDatabaseSensorType.FlowMeterInput1, 0, "Flow A");

            Upload();

            var reports = Received<ReportStationTelemetry>("/reports/station/telemetry");
            // Station B is sent first even though the server rejects it, which shows that an error
            // does not stop the run.
            Assert.Equal(new[] { "B", "A" }, reports.Select(r => r.StationName));
            Assert.Equal("77", reports[0].NetworkCode);
            var a = reports[1];
            Assert.Equal(("12", "5", "12", 3600, "2.1", "R7", true, false, "4321", "4400"),
                (a.StationAddress, a.StationNumber, a.NetworkCode, a.BattmV, a.StationVersion, a.RadioVersion, a.IsActive, a.IsLogging, a.AF1Id, a.AF2Id));
            // The latest data time is T0 in whole seconds since 1970-01-01.
            Assert.Equal((int)(T0 - new DateTime(1970, 1, 1)).TotalSeconds, a.LatestDataTimestamp);
            Assert.Equal(("12", "B1 3 4"), (a.RouteList.Single().Address, a.RouteList.Single().ToRouteString()));
            Assert.Equal(new[] { ("4321", "Soil A", "Aquaflex", "41.5", (DateTime?)T0.AddHours(2)), ("12054", "Flow A", "FlowMeterInput1", null, null) },
                a.Sensors.Select(s => (s.Uid, s.Name, s.SensorType, s.LastestDataValue, s.LatestDataTimestamp)));
            // Disposing and reading the log shows the server's error for station 6.
            Assert.Contains("Server error for station 6, B: No station address", Log());
        }

        [Theory]
        [InlineData("ServiceAddress", " ", "Webservice URL not set")]
        [InlineData("NetworkName", "", "Network name not set")]
        [InlineData("BaseRadio", "", "Base radio number not set")]
        [InlineData("PrimaryRouteFile", "/nonexistent/primary.sbd", "Can not find the Cyvevo Primary Routes file: /nonexistent/primary.sbd")]
        [InlineData("SecondaryRouteFile", "/nonexistent/secondary.sbd", "Can not find the Cyvevo Secondary Routes file: /nonexistent/secondary.sbd")]
        [InlineData("StationDatabase", "/nonexistent/Station Database.mdb", "Can not find the Cyvevo Database file: /nonexistent/Station Database.mdb")]
        public void UploadWithAMissingSettingOrFileLogsItAndSendsNothing(string setting, string value, string logged)
        {
            AddStation(("StationNumber", 5), ("RadioID", "12"), ("StationName", "A"));
            // Spoils one setting; in the first case, a value of only a space counts as not set.
            Set(setting, value);

            Upload();

            // Nothing is posted when one setting or file is missing.
            Assert.Empty(Received<ReportStationTelemetry>("/reports/station/telemetry"));
            Assert.Contains(logged, Log());
        }

        [Fact]
        public void StartSendRoutesPostsEachRouteFromTheBaseRadio()
        {
            // Each line of the route text is a source radio followed by its hops; "8" with no hops
            // becomes just the base radio. The priority 2 is passed through to every route.
            Assert.True(_adapter.StartSendRoutes(new CancellationTokenSource(), _services.BaseUrl + "/monitor", "7 5 9 \n8 \n", _network, "77", "B1", 2));

            var routes = Received<MonitorRoute>("/routes");
            Assert.Equal(new[] { ("7", "B1 5 9", 2, _network), ("8", "B1", 2, _network) },
                routes.Select(r => (r.SourceNumber, r.RouteNumbers, r.Priority.Value, r.NetworkName)));
        }

        [Fact]
        public void StartSendReportsPostsAReportPerStation()
        {
            AddStation(("StationNumber", 5), ("RadioID", "12"), ("StationName", "A"), ("AquaflexSN1", "4321"), ("LoggingStarted", true));
            AddStation(("StationNumber", 6), ("RadioID", "13"), ("StationName", "B"), ("BatteryVoltage", "low"), ("Download", false));

            Assert.True(_adapter.StartSendReports(new CancellationTokenSource(), _services.BaseUrl + "/monitor", _stationDb, _network, "77", "B1"));

            var reports = Received<MonitorReport>("/reports");
            // Battery "low" is expected as 0 mV, and Download false as not enabled; an unset
            // AquaflexSN1 is expected as "".
            Assert.Equal(new[] { ("A", "12", "5", 3600, true, true, "4321"), ("B", "13", "6", 0, false, false, "") },
                reports.Select(r => (r.Name, r.NNum, r.NCode, r.BattMv.Value, r.IsEnabled, r.IsLogging, r.Af1Serial)));
        }

        [Fact]
        public void StationTableAdapterInsertsAndUpdatesAStationRow()
        {
            var adapter = new tblASHUnitsTableAdapter();
            // The Connection property is not public, so it is read by reflection and pointed at
            // the test's station database.
            var connection = (DbConnection)typeof(tblASHUnitsTableAdapter).GetProperty("Connection", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(adapter);
            connection.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + _stationDb + "\";Persist Security Info=True";
            var table = new Station_DatabaseDataSet.tblASHUnitsDataTable();
            // Calls Insert or Update with the arguments by name, the others null, false or 0.
            int Call(string method, IEnumerable<KeyValuePair<string, object>> values)
            {
                var named = values.ToDictionary(kv => kv.Key, kv => kv.Value);
                var m = typeof(tblASHUnitsTableAdapter).GetMethod(method);
                // Parameters missing from values get default(T) for non-nullable value types and
                // null for the rest.
                return (int)m.Invoke(adapter, m.GetParameters().Select(p => named.TryGetValue(p.Name, out var v) ? v
                    : p.ParameterType.IsValueType && Nullable.GetUnderlyingType(p.ParameterType) == null ? Activator.CreateInstance(p.ParameterType) : null).ToArray());
            }
            // Reads the table's one row into a dictionary, with DBNull changed to null.
            Dictionary<string, object> Stored() => table.Columns.Cast<System.Data.DataColumn>().ToDictionary(c => c.ColumnName, c => table.Single()[c] == DBNull.Value ? null : table.Single()[c]);

            var inserted = new Dictionary<string, object> { ["StationNumber"] = (short)5, ["RadioID"] = "12", ["LastRecordTime"] = T0, ["Active"] = true,
                ["ChannelsInUse"] = (byte)2, ["Channel1"] = (short)1, ["NetworkCode"] = 77, ["StationName"] = "North", ["Comments"] = "", ["GroupSel"] = "G" };
            Assert.Equal(1, Call("Insert", inserted));
            adapter.Fill(table);
            var stored = Stored();
            // Every inserted column reads back with the same value, and Channel2, which was passed
            // as null, stays null.
            Assert.Equal(inserted, inserted.ToDictionary(kv => kv.Key, kv => stored[kv.Key]));
            Assert.Null(stored["Channel2"]);

            // Update takes the row's current values again as Original_ parameters, and those must
            // match what is stored for the row to change.
            var original = stored.ToDictionary(kv => "Original_" + kv.Key, kv => kv.Value);
            var updated = new Dictionary<string, object>(stored) { ["StationName"] = "South", ["BatteryVoltage"] = "3.7", ["Channel1"] = null };
            // Setting Channel1 to null is expected to store DBNull.
            Assert.Equal(1, Call("Update", updated.Concat(original)));
            adapter.Fill(table);
            var row = table.Single();
            Assert.Equal(("South", "3.7", DBNull.Value, "12"), (row.StationName, row.BatteryVoltage, row["Channel1"], row.RadioID));

            // The row is no longer as it was read: the update changes nothing.
            Assert.Equal(0, Call("Update", updated.Concat(original)));
        }
    }
}
