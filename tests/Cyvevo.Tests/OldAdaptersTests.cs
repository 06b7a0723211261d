/*
 * Tests the old uploader library's AgHub and FTP adapters from start to finish, with Aquaflex
 * database files that TestDatabase builds. OldLibTest gets each run ready: UseOldLib gives it a
 * fresh folder as current directory and install path and points the old database at the test file,
 * Upload runs one pass and waits for it, and Log reads an adapter's log from that folder. The
 * tests check what the shared services program recorded or what reached a local FTP server. They
 * then build a new adapter to see what its preferences file kept.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Velsavel.Products.Cyvevo.Uploader.Common;
using Xunit;
using OldAdapter = Velsavel.Cyvevo.Uploader.IAdapter;
using OldAghub = Velsavel.Cyvevo.Uploader.Adapters.AghubAdapter;
using OldDb = Velsavel.Cyvevo.Uploader.Aquaflex.AquaflexDatabase;
using OldFtp = Velsavel.Cyvevo.Uploader.Adapters.FtpAdapter;

namespace Cyvevo.Tests
{
    /// <summary>
    /// Runs the old library in a new folder, made the install folder and the current directory
    /// (where the old adapters write their logs); the current directory is given back after.
    /// </summary>
    public abstract class OldLibTest : IDisposable
    {
        /// <summary>
        /// Read when xUnit builds the test instance, before UseOldLib moves the current directory;
        /// Dispose puts it back after each test.
        /// </summary>
        private readonly string _cwd = Directory.GetCurrentDirectory();

        /// <summary>
        /// Clears the static event first, then sets up the folder, and only then sets the database
        /// file, so no adapter from an earlier test is still subscribed when the file changes.
        /// </summary>
        protected static string UseOldLib(string database)
        {
            // Old adapters of earlier tests stay subscribed to the static database event: drop them.
            typeof(OldDb).GetField("OnAquaflexDatabaseFilePathChange", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // The "N" format gives 32 hex digits and no dashes, so each call makes its own folder;
            // the folder is never deleted here.
            string dir = Path.Combine(Path.GetTempPath(), "cyvevo-old-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            UploaderSettings.InstallPath = dir;
            OldDb.AquaflexDatabaseFile = database;
            return dir;
        }

        /// <summary>
        /// Single throws unless exactly one setting has the name, so a misspelt setting name fails
        /// the test instead of being ignored.
        /// </summary>
        protected static void Set(OldAdapter adapter, string name, object value)
        {
            adapter.GetConfiguration().Single(s => s.SettingName == name).SettingValue = value;
        }

        /// <summary>
        /// The handler is added before the start so a quick completion can't be missed; handlers
        /// are never removed, so each later Upload on the same adapter adds one more.
        /// </summary>
        protected static void Upload(OldAdapter adapter)
        {
            var done = new ManualResetEventSlim();
            adapter.OnUploadComplete += sender => done.Set();
            // The pass before raises OnUploadComplete just before its task ends: until then a start is refused
            Assert.True(SpinWait.SpinUntil(adapter.StartSendData, 10000));
            Assert.True(done.Wait(60000));
        }

        /// <summary>
        /// The pattern must match exactly one log in the run's folder; zero or several matches make
        /// Single throw.
        /// </summary>
        protected static string Log(string dir, string name)
        {
            return File.ReadAllText(Directory.GetFiles(dir, "*" + name + "*.log").Single());
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(_cwd);
        }
    }

    /// <summary>
    /// Tests of this collection share one ServicesFixture and xUnit runs them one after another,
    /// which matters because they change the process-wide current directory.
    /// </summary>
    [Collection("Services")]
    public class OldAdaptersTests : OldLibTest
    {
        private readonly ServicesFixture _services;

        public OldAdaptersTests(ServicesFixture services)
        {
            _services = services;
        }

        [Fact]
        public void AghubAdapterSendsEachKindOfSensorAndKeepsItsPlace()
        {
            string db = TestDatabase.CreateAquaflex();
            var t = new DateTime(2024, 3, 5, 10, 0, 0);
            int soil = TestDatabase.AddAquaflexConfig(db, 17, 1, 0, "Tape");
            int meter = TestDatabase.AddAquaflexConfig(db, 18, 2, 0, "Bore");
            int level = TestDatabase.AddAquaflexConfig(db, 19, 8, 0, "Dam");
            int weather = TestDatabase.AddAquaflexConfig(db, 20, 10, 0, "Air");
            TestDatabase.AddAquaflexData(db, soil, 17, t, 31.5, 0, 12.25);
            // The last two readings share a time: the second has no flow
            foreach (var (minutes, litres) in new[] { (0, 500.0), (10, 1500.0), (20, 250.0), (20, 250.0) })
                TestDatabase.AddAquaflexData(db, meter, 18, t.AddMinutes(minutes), litres);
            TestDatabase.AddAquaflexData(db, level, 19, t, 1.5);
            TestDatabase.AddAquaflexData(db, weather, 20, t, 18.5);
            string dir = UseOldLib(db);

            var adapter = new OldAghub();
            Set(adapter, "AgHubUserName", "old-grower");
            adapter.SensorList.Add(new AquaflexSensor { SensorId = 17, LocationId = soil, SensorType = 1, Name = "Tape", UploadEnabled = true });
            // The meter's first reading went up before: its total is rebuilt from it, in kL.
            adapter.SensorList.Add(new AquaflexSensor { SensorId = 18, LocationId = meter, SensorType = 2, Name = "Bore", UploadEnabled = true, LatestTimeStampUploaded = t });
            // A water level reading is offset by the sensor's total.
            adapter.SensorList.Add(new AquaflexSensor { SensorId = 19, LocationId = level, SensorType = 8, Name = "Dam", UploadEnabled = true, AccumulatedTotal = 100 });
            adapter.SensorList.Add(new AquaflexSensor { SensorId = 20, LocationId = weather, SensorType = 10, Name = "Air", UploadEnabled = true });
            Upload(adapter);

            // The services log is shared by the whole collection, so only lines starting with this
            // test's user name are kept.
            var received = _services.Received("aghub").Where(l => l.StartsWith("old-grower ")).ToArray();
            // The expected ids are the sensor id followed by its type in two digits: 17 and 1 give
            // 1701, and likewise 1802, 1908 and 2010 below.
            Assert.Contains(received, l => l.StartsWith("old-grower SoilTapeEvents") && l.Contains("DeviceID=1701") && l.Contains("MoistureValue1=31.5") && l.Contains("Temperature=12.25"));
            // Litres are divided by 1000 and added up: the already sent 0.5 plus 1.5 gives 2, then
            // 0.25 and another 0.25 give 2.25 and 2.5, so the reading with the repeated time still
            // adds its volume.
            Assert.Equal(new[] { "Accumulated=2", "Accumulated=2.25", "Accumulated=2.5" }, received.Where(l => l.Contains("SerialNumber=1802"))
                .SelectMany(l => Regex.Matches(l, @"Accumulated=[\d.]+").Cast<Match>().Select(m => m.Value)));
            // 1.5 read plus the AccumulatedTotal of 100 gives 101.5.
            Assert.Contains(received, l => l.Contains("WaterMetricsEvents") && l.Contains("SerialNumber=1908") && l.Contains("WaterLevel=101.5"));
            Assert.Contains(received, l => l.StartsWith("old-grower WeatherStationEvents") && l.Contains("DeviceID=2010") && l.Contains("AirTemperature=18.5"));

            // The preferences file keeps each sensor's place, for the next run and the migration.
            var sensors = new OldAghub().SensorList;
            // The meter moved on to its last reading at +20 minutes; the other sensors each had a
            // single reading, at t.
            Assert.Equal(new[] { t, t.AddMinutes(20), t, t }, sensors.Select(s => s.LatestTimeStampUploaded));
            Assert.Equal(2.5, sensors[1].AccumulatedTotal, 6);
            // The file name is the adapter name, the database file name without its extension,
            // then "Preferences.bin".
            Assert.True(File.Exists(Path.Combine(dir, "AghubAdapter" + Path.GetFileNameWithoutExtension(db) + "Preferences.bin")));
            Assert.Contains("Stopping upload", Log(dir, "Log AgHub"));
        }

        [Fact]
        public void FtpAdapterUploadsOneCsvPerSensorAndRetriesAFailedOne()
        {
            string db = TestDatabase.CreateAquaflex();
            var t = new DateTime(2024, 3, 5, 14, 30, 0);
            int flow = TestDatabase.AddAquaflexConfig(db, 30, 11, 0, "Flow, main");
            int moisture = TestDatabase.AddAquaflexConfig(db, 31, 29, 0, "Soil");
            TestDatabase.AddAquaflexData(db, flow, 30, t, 2000);
            TestDatabase.AddAquaflexData(db, flow, 30, t.AddMinutes(15), 3000);
            TestDatabase.AddAquaflexData(db, moisture, 31, t, 35.5, 0, 14.25);
            string dir = UseOldLib(db);

            using (var server = new FtpServer())
            {
                // Only "in" is created, so the "missing" folder set below makes every upload fail.
                Directory.CreateDirectory(Path.Combine(server.Folder, "in"));
                var adapter = new OldFtp("Test Adapter");
                Set(adapter, "Site name", "Farm");
                Set(adapter, "FTP URL", "ftp://127.0.0.1:" + server.Port + "/");
                Set(adapter, "FTP Folder", "missing");
                Set(adapter, "Login name", "tester");
                Set(adapter, "Login password", "secret");
                adapter.UploadFrequency = 30;
                adapter.SensorList.Add(new AquaflexSensor { SensorId = 30, LocationId = flow, SensorType = 11, Name = "Flow, main", UploadEnabled = true });
                adapter.SensorList.Add(new AquaflexSensor { SensorId = 31, LocationId = moisture, SensorType = 29, Name = "Soil", UploadEnabled = true });

                // A folder the server doesn't have: each sensor fails and keeps its place.
                Upload(adapter);
                // DateTime.MinValue means nothing has been sent for the sensor yet.
                Assert.All(adapter.SensorList, s => Assert.Equal(DateTime.MinValue, s.LatestTimeStampUploaded));
                Assert.Contains("Error,", Log(dir, "Test Adapter"));

                Set(adapter, "FTP Folder", "in");
                // A stop while a sensor's rows are read sends no part of them, and the sensor keeps its place.
                ActiveSensorChangedHandler stop = (sender, previous, next) => SpinWait.SpinUntil(adapter.StopSendData, 5000);
                adapter.OnActiveSensorChanged += stop;
                Upload(adapter);
                // Removed so that the next pass runs to the end.
                adapter.OnActiveSensorChanged -= stop;
                Assert.Empty(Directory.GetFiles(Path.Combine(server.Folder, "in")));
                Assert.All(adapter.SensorList, s => Assert.Equal(DateTime.MinValue, s.LatestTimeStampUploaded));

                Upload(adapter);
                // Ordered by file name, so the flow file comes before the moisture file.
                var files = Directory.GetFiles(Path.Combine(server.Folder, "in")).OrderBy(f => f).Select(File.ReadAllLines).ToArray();
                // The comma in "Flow, main" becomes a period in the header line, and times are
                // written day first on a 12-hour clock with AM or PM.
                Assert.Equal(new[] { "Site=Farm,Location=3011,Name=Flow. main,Version=11", "Time/Date,Volume[3011]",
                    t.ToString("dd/MM/yyyy hh:mm tt") + ",2000", t.AddMinutes(15).ToString("dd/MM/yyyy hh:mm tt") + ",3000" }, files[0]);
                // Moisture and temperature are written with two decimals, 35.50 and 14.25, while
                // the flow volumes stay whole numbers.
                Assert.Equal(new[] { "Site=Farm,Location=3129,Name=Soil,Version=11", "Time/Date,Aquaflex_Moisture[31],Aquaflex_Temp[31]",
                    t.ToString("dd/MM/yyyy hh:mm tt") + ",35.50,14.25" }, files[1]);
                Assert.Equal(2, files.Length);

                var kept = new OldFtp("Test Adapter");
                Assert.Equal(new[] { t.AddMinutes(15), t }, kept.SensorList.Select(s => s.LatestTimeStampUploaded));
                // 2000 plus 3000 litres gives 5 kL.
                Assert.Equal(5, kept.SensorList[0].AccumulatedTotal);
                Assert.Equal("in", kept.GetConfiguration().Single(s => s.SettingName == "FTP Folder").SettingValue);
                Assert.Equal(30, kept.UploadFrequency);
                // The password is kept, but not as plain text in the file.
                Assert.Equal("secret", kept.GetConfiguration().Single(s => s.SettingName == "Login password").SettingValue);
                // The file name drops the space from "Test Adapter".
                Assert.DoesNotContain("secret", File.ReadAllText(Directory.GetFiles(dir, "TestAdapter*AdapterPreferences.bin").Single()));
                Assert.Contains("Server response: 226", Log(dir, "Test Adapter"));

                // A preferences file that can't be read is not saved over with the defaults.
                string unreadable = Path.Combine(dir, "BrokenAdapter" + Path.GetFileNameWithoutExtension(db) + "AdapterPreferences.bin");
                File.WriteAllText(unreadable, "not preferences");
                // 240 is the default frequency that an unreadable file falls back to.
                Assert.Equal(240, new OldFtp("Broken Adapter").UploadFrequency);
                Assert.Equal("not preferences", File.ReadAllText(unreadable));
            }
        }
    }
}
