using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Velsavel.Data.Types;
using Velsavel.Products.Cyvevo.Uploader.Adapters;
using Velsavel.Products.Cyvevo.Uploader.Common;
using Velsavel.Windows.Aquaflex;
using Xunit;

namespace Cyvevo.Tests
{
    /// <summary>
    /// The AgHub adapter uploading from an Aquaflex database to the AgHub stand-in, and the
    /// uploader core's rules as the adapter uses them
    /// </summary>
    [Collection("Services")]
    public class AghubAdapterTests : IDisposable
    {
        /// <summary>
        /// Every profile starts with LatestTimeStampUploaded at T0, so rows at zero or negative
        /// minutes count as already uploaded and only later rows are expected to be sent.
        /// </summary>
        private static readonly DateTime T0 = new DateTime(2024, 3, 1, 12, 0, 0);

        private readonly ServicesFixture _services;
        /// <summary>
        /// Read as the instance is made, before the constructor changes the current directory, so
        /// Dispose can restore it.
        /// </summary>
        private readonly string _oldDirectory = Environment.CurrentDirectory;
        private readonly string _folder;
        private readonly string _db;
        private readonly string _user = "farmer" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public AghubAdapterTests(ServicesFixture services)
        {
            _services = services;
            // Under Mono the adapter's folders are relative: they go under a folder of this test.
            _folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cyvevo-aghub-" + Guid.NewGuid().ToString("N"))).FullName;
            Environment.CurrentDirectory = _folder;
            AdapterBase.CheckAdapterFolders(false);
            _db = TestDatabase.CreateAquaflex();
            // Global database choice that adapters follow; the configuration tests below change it
            // and check that adapters pick up the new path.
            AquaflexDatabaseExtensions.SetAquaflexDatabaseFile(_db);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _oldDirectory;
            Directory.Delete(_folder, true);
            File.Delete(_db);
        }

        /// <summary>
        /// Adds a config row and the given data rows for one sensor and returns a profile for it:
        /// ConfigId is the new location, Uid is the sensor id's digits followed by the type's
        /// number, and the data type's full name decides how the adapter processes it.
        /// </summary>
        private AdapterSensorProfile Sensor(int sensorId, AquaflexDatabaseSensorType type, int meterId, Type data, params (int minutes, double value)[] rows)
        {
            int location = TestDatabase.AddAquaflexConfig(_db, sensorId, (int)type, meterId, "S" + sensorId);
            foreach (var row in rows)
                TestDatabase.AddAquaflexData(_db, location, sensorId, T0.AddMinutes(row.minutes), row.value);
            return new AdapterSensorProfile { Id = sensorId, SensorId = sensorId, ConfigId = location, Name = "S" + sensorId, Type = data.FullName,
                Uid = sensorId.ToString() + (int)type, UploadEnabled = true, LatestTimeStampUploaded = T0 };
        }

        private AghubAdapter NewAdapter(params AdapterSensorProfile[] sensors)
        {
            var adapter = new AghubAdapter();
            adapter.Configuration.SetSettingValue("AgHubUserName", _user);
            adapter.Configuration.SetSettingValue("AgHubPassword", "secret");
            foreach (var sensor in sensors)
                adapter.Sensors.Add(sensor);
            return adapter;
        }

        /// <summary>
        /// One upload as the program starts it, waiting for its end
        /// </summary>
        private static void Run(AghubAdapter adapter)
        {
            var done = new ManualResetEventSlim();
            AdapterUploadCompleteHandler complete = sender => done.Set();
            adapter.OnUploadComplete += complete;
            // StartSendData returns false while an upload is still running (see the cancelling
            // test), so SpinUntil keeps calling it for up to 10 s.
            Assert.True(SpinWait.SpinUntil(adapter.StartSendData, 10000));
            Assert.True(done.Wait(60000));
            // Removed so a later Run on the same adapter does not set this already finished event.
            adapter.OnUploadComplete -= complete;
        }

        private string[] Received()
        {
            // Strips the user name and its space, leaving "<operation> [field=value ...]" as the
            // assertions spell it.
            return _services.Received("aghub").Where(l => l.StartsWith(_user + " ")).Select(l => l.Substring(_user.Length + 1)).ToArray();
        }

        private static string LogPath
        {
            // Today's adapter log: the adapter name, then DateTime.Now as two-digit year, month
            // and day, each after a space.
            get { return Path.Combine(AdapterLogFile.AdapterLogFolder, "AgHubAdapter" + DateTime.Now.ToString(" yy MM dd") + ".log"); }
        }

        /// <summary>
        /// Ten profiles: the test expects five requests (weather for the temperature, one water
        /// metrics request carrying all three new volume records, soil tape for the Aquaflex
        /// sensor, water metrics for depth and for analog), while voltage, active time, state,
        /// plain SensorData and the disabled sensor send nothing and keep T0.
        /// </summary>
        [Fact]
        public void UploadSendsEachSensorTypeToItsService()
        {
            var temperature = Sensor(101, AquaflexDatabaseSensorType.AirTemperture, 0, typeof(TemperatureData), (10, 21.5));
            // 3000 l up to the last uploaded time: the total goes on from 3 kl; 40 minutes is past the flow gap,
            // and a second record at the same time has no gap: both have no flow
            var volume = Sensor(102, AquaflexDatabaseSensorType.FlowMeterInput1, 0, typeof(VolumeData), (-20, 1000), (0, 2000), (10, 600), (50, 300), (50, 100));
            var aquaflex = Sensor(103, AquaflexDatabaseSensorType.Aquaflex, 0, typeof(AquaflexData));
            // The soil tape event's MoistureValue1 of 32.5 is expected from this connection value
            // of 3250, not from the reading's value of 0.
            TestDatabase.AddAquaflexData(_db, aquaflex.ConfigId.Value, 103, T0.AddMinutes(10), 0, temperature: 8.5, connection: 3250);
            var depth = Sensor(104, AquaflexDatabaseSensorType.RainGaugeInput1, 0, typeof(DepthData), (10, 1500));
            // The expected WaterLevel=4 is this 2.5 plus the 1500 reading taken as 1.5, and
            // WaterLevel=8 below is the analog total 1 plus the reading 7.
            depth.AccumulatedTotal = 2.5;
            var analog = Sensor(105, AquaflexDatabaseSensorType.Other, 0, typeof(AnalogData), (10, 7));
            analog.AccumulatedTotal = 1;
            var voltage = Sensor(106, AquaflexDatabaseSensorType.Other, 16, typeof(VoltageData), (10, 12.6));
            var activeTime = Sensor(107, AquaflexDatabaseSensorType.ActiveTimeInput1, 0, typeof(DigitalActiveTimeData), (10, 60));
            var state = Sensor(108, AquaflexDatabaseSensorType.StateInput3, 0, typeof(DigitalStateData), (10, 1));
            var unknown = Sensor(109, AquaflexDatabaseSensorType.Other, 0, typeof(SensorData), (10, 1));
            var disabled = Sensor(110, AquaflexDatabaseSensorType.AirTemperture, 0, typeof(TemperatureData), (10, 5));
            disabled.UploadEnabled = false;

            using (var adapter = NewAdapter(temperature, volume, aquaflex, depth, analog, voltage, activeTime, state, unknown, disabled))
                Run(adapter);

            var sent = Received();
            Assert.Equal(5, sent.Length);
            Assert.Contains(sent, l => l.StartsWith("WeatherStationEvents [Name=S101 DeviceID=1012 LocalDate=2024-03-01T12:10:00 ") && l.Contains(" AirTemperature=21.5 "));
            // Accumulated 3.6, 3.9 and 4 are the 3 kl carried in plus 600, 300 and 100 l; Flow=1
            // matches 600 l over the 600 s since T0.
            Assert.Contains("WaterMetricsEvents [SerialNumber=1024 WhenEvent=2024-03-01T12:10:00 Accumulated=3.6 Flow=1 WaterLevel=0]" +
                " [SerialNumber=1024 WhenEvent=2024-03-01T12:50:00 Accumulated=3.9 Flow=0 WaterLevel=0]" +
                " [SerialNumber=1024 WhenEvent=2024-03-01T12:50:00 Accumulated=4 Flow=0 WaterLevel=0]", sent);
            Assert.Contains("SoilTapeEvents [Name=S103 DeviceID=1031 LocalDate=2024-03-01T12:10:00 MoistureValue1=32.5 MoistureValue2=0 Temperature=8.5]", sent);
            Assert.Contains("WaterMetricsEvents [SerialNumber=10411 WhenEvent=2024-03-01T12:10:00 Accumulated=0 Flow=0 WaterLevel=4]", sent);
            Assert.Contains("WaterMetricsEvents [SerialNumber=10514 WhenEvent=2024-03-01T12:10:00 Accumulated=0 Flow=0 WaterLevel=8]", sent);
            Assert.Equal(4, volume.AccumulatedTotal);
            Assert.Equal(T0.AddMinutes(50), volume.LatestTimeStampUploaded);
            Assert.All(new[] { voltage, activeTime, state, unknown, disabled }, s => Assert.Equal(T0, s.LatestTimeStampUploaded));
            // The unprocessable type only goes to the day log; the other sensors' events above
            // still arrive.
            Assert.Contains("Unable to process this type of sensor, Velsavel.Data.Types.SensorData", File.ReadAllText(LogPath));
        }

        /// <summary>
        /// A first run with ProcessDataButNotUpload only writes local CSV files and leaves
        /// timestamps at T0. A second run uploads at most two records per sensor. A fresh adapter
        /// then reads the saved profiles and sends only the records after the saved timestamp.
        /// </summary>
        [Fact]
        public void UploadSendsBatchesSavesWhereItGotAndSendsOnlyNewerRecordsNextRun()
        {
            var volume = Sensor(201, AquaflexDatabaseSensorType.FlowMeterInput1, 0, typeof(VolumeData), (10, 600), (20, 1200), (30, 1800));
            var temperature = Sensor(202, AquaflexDatabaseSensorType.AirTemperture, 0, typeof(TemperatureData), (10, 20), (20, 21));
            using (var adapter = NewAdapter(volume, temperature))
            {
                adapter.Configuration.SetSettingValue("MaxUploadCount", "2");
                adapter.Configuration.SetSettingValue("GenerateLocalSensorDataFiles", "True");
                adapter.Configuration.SetSettingValue("ProcessDataButNotUpload", "True");
                Run(adapter);
                Assert.Empty(Received());
                Assert.Equal(T0, volume.LatestTimeStampUploaded);
                Assert.Equal(T0, temperature.LatestTimeStampUploaded);
                // Files start with the sensor's Uid "2014"; the row ending ",2014,1.8,2,0" is the
                // minute-20 record: serial 2014, 1.8 kl cumulative (600 + 1200 l), flow 2 and
                // water level 0.
                var csv = Directory.GetFiles(Path.Combine(AdapterBase.AdapterDataFolder, "AghubSensorData"), "2014_*.csv").SelectMany(File.ReadAllLines).ToList();
                Assert.Equal("EventId,EventWhen,EventUTC,BoreId,SerialNumber,VolumeCum,FlowAv,WaterLevel", csv[0]);
                Assert.Contains(csv, l => l.EndsWith(",2014,1.8,2,0"));

                // Same adapter and profiles, now uploading; the first run sent nothing, so this
                // one starts again from T0.
                adapter.Configuration.SetSettingValue("ProcessDataButNotUpload", "False");
                Run(adapter);
            }
            // A run reads at most MaxUploadCount records of a sensor
            Assert.Equal(new[] { "WaterMetricsEvents [SerialNumber=2014 WhenEvent=2024-03-01T12:10:00 Accumulated=0.6 Flow=1 WaterLevel=0]" +
                " [SerialNumber=2014 WhenEvent=2024-03-01T12:20:00 Accumulated=1.8 Flow=2 WaterLevel=0]" }, Received().Where(l => l.StartsWith("WaterMetricsEvents")));
            // Both temperature records fit within the limit of two, so that sensor also reaches
            // minute 20; the volume sensor's minute-30 record waits for the next run.
            Assert.Equal(T0.AddMinutes(20), temperature.LatestTimeStampUploaded);
            Assert.Equal(T0.AddMinutes(20), volume.LatestTimeStampUploaded);
            Assert.NotEqual(default(DateTime), volume.LastUploadTime);

            // A new 600 l record at minute 40, past the saved minute 20, for the next adapter to
            // find along with the minute-30 record.
            TestDatabase.AddAquaflexData(_db, volume.ConfigId.Value, 201, T0.AddMinutes(40), 600);
            // No sensors are added: this adapter is expected to load the profiles saved by the one
            // above for this adapter name and database.
            using (var adapter = new AghubAdapter())
            {
                var saved = adapter.Sensors.Find("2014");
                Assert.Equal(T0.AddMinutes(20), saved.LatestTimeStampUploaded);
                Assert.Equal(volume.LastUploadTime, saved.LastUploadTime);
                Run(adapter);
            }
            // 3.6 is the saved 1.8 kl plus 1800 l, with flow 3 for 1800 l over 600 s; 4.2 adds the
            // new 600 l, so the total has to carry over between adapters.
            Assert.Equal("WaterMetricsEvents [SerialNumber=2014 WhenEvent=2024-03-01T12:30:00 Accumulated=3.6 Flow=3 WaterLevel=0]" +
                " [SerialNumber=2014 WhenEvent=2024-03-01T12:40:00 Accumulated=4.2 Flow=1 WaterLevel=0]", Received().Last());
            // Three lines: the water and weather requests of the second run, and this run's water
            // request; the temperature sensor has nothing newer than minute 20.
            Assert.Equal(3, Received().Length);
        }

        [Fact]
        public void RefusedUploadLogsTheErrorAndRestoresTheTotal()
        {
            // The accounts file sits in the services' shared data folder and stays there, but a
            // line for this test's random user refuses only this test's "secret" password, with a
            // 401.
            Directory.CreateDirectory(Path.Combine(_services.DataFolder, "aghub"));
            File.AppendAllText(Path.Combine(_services.DataFolder, "aghub", "accounts"), _user + ":another\n");
            var volume = Sensor(301, AquaflexDatabaseSensorType.FlowMeterInput1, 0, typeof(VolumeData), (0, 2000), (10, 600));
            volume.AccumulatedTotal = 9;

            using (var adapter = NewAdapter(volume))
                Run(adapter);

            Assert.Empty(Received());
            Assert.Contains("Error,", File.ReadAllText(LogPath));
            // 2 is the 2000 l at T0 in kilolitres: the test expects the total taken back to the
            // records already uploaded, dropping both the 9 set above and the 600 l of the refused
            // upload.
            Assert.Equal(2, volume.AccumulatedTotal);
            Assert.Equal(T0, volume.LatestTimeStampUploaded);
        }

        [Fact]
        public void StartSendDataRunsOneUploadAtATimeRaisesItsEventsAndStopSendDataCancels()
        {
            var temperature = Sensor(401, AquaflexDatabaseSensorType.AirTemperture, 0, typeof(TemperatureData), (10, 20));
            var before = DateTime.Now;
            using (var adapter = NewAdapter(temperature))
            {
                var started = new ManualResetEventSlim();
                var go = new ManualResetEventSlim();
                var done = new ManualResetEventSlim();
                var progress = new List<int>();
                // The starting handler holds the upload on go, so the test can see a second
                // StartSendData refused and StopSendData accepted while one runs.
                adapter.OnUploadStarting += sender => { started.Set(); go.Wait(); };
                adapter.OnUploadProgressChanged += (sender, percent) => progress.Add(percent);
                adapter.OnUploadComplete += sender => done.Set();

                Assert.True(adapter.StartSendData());
                Assert.True(started.Wait(10000));
                Assert.False(adapter.StartSendData());
                Assert.True(adapter.StopSendData());
                go.Set();
                Assert.True(done.Wait(60000));
                Assert.Empty(Received());
                Assert.Empty(progress);

                // The handlers are still attached: go is already set, so the starting handler
                // passes at once, and this full upload reports progress only as a single 100.
                Run(adapter);
                Assert.Single(Received());
                Assert.Equal(new[] { 100 }, progress);
            }
            Assert.Contains("Upload cancelled", File.ReadAllText(LogPath));
            // The configuration saved for this adapter name and database holds a LastUploadTime
            // from within this test.
            Assert.InRange(AdapterConfig.Load("AgHubAdapter", _db).LastUploadTime, before, DateTime.Now);

            // An upload that fails outright (its database is gone) still lets the adapter be
            // disposed: it logs the error and no longer follows the database choice.
            var failing = NewAdapter(temperature);
            string gone = Path.Combine(_folder, "gone.mdb");
            failing.Configuration.DatabaseFilePath = gone;
            Assert.True(failing.StartSendData());
            // No completion handler is attached to this adapter, so the test waits on the
            // adapter's private background task, reached through reflection, before disposing.
            var task = (System.Threading.Tasks.Task)typeof(AdapterBase).GetField("uploadTask", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(failing);
            Assert.True(((IAsyncResult)task).AsyncWaitHandle.WaitOne(10000));
            failing.Dispose();
            Assert.Contains("Error,", File.ReadAllText(LogPath));
            AquaflexDatabaseExtensions.AquaflexDatabaseFile = Path.Combine(_folder, "Other.mdb");
            Assert.Equal(gone, failing.DatabaseFilePath);
        }

        [Fact]
        public void ConfigurationIsKeptPerAdapterNameAndDatabase()
        {
            var farm = Path.Combine(_folder, "Farm.mdb");
            var moved = Path.Combine(_folder, "moved", "Farm.mdb");
            var other = Path.Combine(_folder, "Other.mdb");
            AquaflexDatabaseExtensions.SetAquaflexDatabaseFile(farm);
            using (var adapter = NewAdapter())
            {
                adapter.SaveConfiguration();
                // The configuration file name joins the adapter name and the database file name
                // without its extension, which is why Farm.mdb and moved/Farm.mdb share it.
                Assert.True(File.Exists(Path.Combine(AdapterBase.AdapterConfigurationFolder, "AgHubAdapterFarmPreferences.bin")));

                // The same file name elsewhere: only the path moves
                AquaflexDatabaseExtensions.AquaflexDatabaseFile = moved;
                Assert.Equal(moved, adapter.DatabaseFilePath);
                Assert.Equal(_user, adapter.GetSettingValue("AgHubUserName"));

                // Another database with no configuration yet: it starts from the current settings
                AquaflexDatabaseExtensions.AquaflexDatabaseFile = other;
                Assert.Equal(other, adapter.DatabaseFilePath);
                Assert.Equal(_user, adapter.GetSettingValue("AgHubUserName"));
                adapter.Configuration.SetSettingValue("AgHubUserName", "neighbour");

                // Back to the first database: its own configuration again
                AquaflexDatabaseExtensions.AquaflexDatabaseFile = farm;
                Assert.Equal(_user, adapter.GetSettingValue("AgHubUserName"));
            }
            // The neighbour name is stored for Other.mdb with no further SaveConfiguration call.
            // The new adapter below follows the current database, Farm.mdb, and reads the farm's
            // user.
            Assert.Equal("neighbour", AdapterConfig.Load("AgHubAdapter", other).GetSettingValue("AgHubUserName"));
            using (var adapter = new AghubAdapter())
                Assert.Equal(_user, adapter.GetSettingValue("AgHubUserName"));
        }

        [Fact]
        public void LogIsNamedByAdapterAndDayAndOlderLogsAreRemoved()
        {
            using (var adapter = new AghubAdapter())
                adapter.LogFile.WriteLine("hello");
            // The logger writes a prefix before a comma, so only the end of the line is checked.
            Assert.EndsWith(",hello", File.ReadAllLines(LogPath).Last());

            AdapterLogFile.RemoveOlderLogs();
            Assert.True(File.Exists(LogPath));
            // The argument is a cutoff: one minute from now makes today's log older, while the
            // default call kept it.
            AdapterLogFile.RemoveOlderLogs(DateTime.Now.AddMinutes(1));
            Assert.False(File.Exists(LogPath));
        }

        [Fact]
        public void SensorListFindsSensorsAndRaisesItsEvents()
        {
            using (var adapter = new AghubAdapter())
            {
                // Additions are expected as Add events and the removals below as two Reset events,
                // with no Remove events.
                var actions = new List<NotifyCollectionChangedAction>();
                adapter.Sensors.CollectionChanged += (sender, e) => actions.Add(e.Action);
                var well = new AdapterSensorProfile { SensorId = 7, Uid = "71415", TypeOfSensor = "WellDepth", MeterId = 15, LocationId = 3 };
                var rain = new AdapterSensorProfile { SensorId = 7, Uid = "711", TypeOfSensor = "RainGauge", LocationId = 4 };
                adapter.Sensors.Add(well);
                adapter.Sensors.Add(rain);

                Assert.Same(rain, adapter.Sensors.Find("711"));
                // Both profiles have sensor id 7: Find(7) is expected to give the one added first,
                // and the type and meter id narrow the choice.
                Assert.Same(well, adapter.Sensors.Find(7));
                Assert.Same(rain, adapter.Sensors.Find(7, "RainGauge"));
                Assert.Same(well, adapter.Sensors.Find(7, "WellDepth", 15));
                Assert.Null(adapter.Sensors.Find(7, "WellDepth", 17));
                Assert.Same(rain, adapter.Sensors.FindLoc(4));

                Assert.False(adapter.Sensors.Remove(new AdapterSensorProfile()));
                // Index 2 is past the end of the two-item list; the test expects no exception.
                adapter.Sensors.RemoveAt(2);
                Assert.True(adapter.Sensors.Remove(well));
                adapter.Sensors.RemoveAt(0);
                Assert.Empty(adapter.Sensors);
                Assert.Equal(new[] { NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Reset, NotifyCollectionChangedAction.Reset }, actions.ToArray());

                // A profile made from a plain sensor profile is found by its sensor id
                var plain = AdapterSensorProfile.FromSensorProfile(new SensorProfile { Id = 9, Uid = "91", ConfigType = typeof(DatabaseDataSet.tblLocationConfigRow).FullName, ConfigId = 5 });
                adapter.Sensors.Add(plain);
                Assert.Same(plain, adapter.Sensors.Find(9));
            }
        }

        /// <summary>
        /// CalculatedType is the type's digits followed by the meter id's when the meter id is not
        /// 0 (14 and 15 give 1415, 14 and 115 give 14115), and CalculatedSensorId is SensorId 12
        /// followed by that, as "121415".
        /// </summary>
        [Theory]
        [InlineData(1, 0, 1, "12")]
        [InlineData(4, 0, 4, "124")]
        [InlineData(14, 0, 14, "1214")]
        [InlineData(14, 15, 1415, "121415")]
        [InlineData(14, 115, 14115, "1214115")]
        public void AquaflexSensorCalculatesItsTypeAndId(int type, int meterId, int calculatedType, string calculatedId)
        {
            var sensor = new AquaflexSensor { SensorId = 12, SensorType = type, MeterId = meterId };
            Assert.Equal(calculatedType, (int)sensor.CalculatedType);
            Assert.Equal(calculatedId, sensor.CalculatedSensorId);
        }
    }
}
