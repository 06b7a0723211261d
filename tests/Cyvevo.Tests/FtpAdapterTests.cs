/*
 * Starts a pyftpdlib server for each test instance and runs FtpAdapter uploads against it. The
 * tests check the files on the server, the sensor progress the adapter saves, local files, logging
 * on failure, and the CSV layout written by CSVExport. Each test adds configs and data with
 * TestDatabase, turns the database's profiles into AdapterSensorProfiles and saves a configuration
 * through one FtpAdapter. Upload then makes a second FtpAdapter that loads that configuration,
 * waits for the run to finish and reloads what it saved. Expected file contents are built with
 * CSVExport from records read back through AquaflexDatabase.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Velsavel.Data.Formatting;
using Velsavel.Data.Types;
using Velsavel.Products.Cyvevo.Uploader.Adapters;
using Velsavel.Products.Cyvevo.Uploader.Common;
using Velsavel.Windows.Aquaflex;
using Xunit;

namespace Cyvevo.Tests
{
    /// <summary>
    /// Debian's pyftpdlib on a free 127.0.0.1 port, with a user and a folder of its own
    /// </summary>
    public sealed class FtpServer : IDisposable
    {
        private readonly Process _process;

        public FtpServer()
        {
            // Folder is set by its initializer before this body runs, so it can be created before
            // the server starts.
            Directory.CreateDirectory(Folder);
            Port = FreePort();
            _process = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.1 -p {Port} -w -u tester -P secret -d \"{Folder}\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            });
            // Standard error is redirected and read asynchronously by a handler that drops it, so
            // the pipe is drained instead of filling up and stalling the server.
            _process.ErrorDataReceived += (s, e) => { };
            _process.BeginErrorReadLine();
            // Polls until the port accepts a connection, up to 100 retries 100 ms apart; at the
            // last one the filter fails and the SocketException propagates.
            for (int i = 0; ; i++)
            {
                try { new TcpClient("127.0.0.1", Port).Close(); break; }
                catch (SocketException) when (i < 100) { Thread.Sleep(100); }
            }
        }

        public int Port { get; }

        /// <summary>
        /// Binding to port 0 makes the system choose a free port, which is read and released; the
        /// same call also gives a port with no server for the unreachable-server case.
        /// </summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "cyvevo-ftp-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The files the server holds, by path under its folder
        /// </summary>
        public Dictionary<string, string> Files() => Directory.GetFiles(Folder, "*", SearchOption.AllDirectories)
            .ToDictionary(f => f.Substring(Folder.Length + 1), File.ReadAllText);

        public void Dispose()
        {
            // Waiting for exit makes sure the process is gone before its folder is deleted.
            _process.Kill();
            _process.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// FtpAdapter on an Aquaflex database made from the Jet stand-in's schema, uploading to pyftpdlib
    /// </summary>
    public class FtpAdapterTests : IDisposable
    {
        private static readonly DateTime T0 = new DateTime(2024, 3, 1, 10, 0, 0);
        private readonly FtpServer _ftp = new FtpServer();
        private readonly string _db = TestDatabase.CreateAquaflex();
        private readonly string _name = "FtpTest" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// A random site name marks this run's CSV contents and is used below to pick out its local
        /// files from others in a shared folder.
        /// </summary>
        private readonly string _site = "Site" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public FtpAdapterTests()
        {
            // As the program's start and the main window do before the adapters are made
            AdapterBase.CheckAdapterFolders(false);
            AquaflexDatabaseExtensions.SetAquaflexDatabaseFile(_db);
        }

        public void Dispose()
        {
            // Clears the static path so that later tests don't use this test's deleted database.
            AquaflexDatabaseExtensions.SetAquaflexDatabaseFile("");
            _ftp.Dispose();
            File.Delete(_db);
        }

        private static DateTime T(int minutes) => T0.AddMinutes(minutes);

        /// <summary>
        /// Adds a sensor to the database; returns its profile as the settings dialog makes it
        /// </summary>
        private AdapterSensorProfile AddSensor(int sensorId, AquaflexDatabaseSensorType type, int meterId, string name, bool enabled = true)
        {
            TestDatabase.AddAquaflexConfig(_db, sensorId, (int)type, meterId, name);
            // The profile comes from GetSensorProfiles and is then converted, so its uid and
            // location id match what the database reports.
            var profile = AdapterSensorProfile.FromSensorProfile(new AquaflexDatabase(_db).GetSensorProfiles().Single(p => p.Name == name));
            profile.UploadEnabled = enabled;
            return profile;
        }

        private void Data(AdapterSensorProfile sensor, int minutes, double value)
        {
            // Only the time and the value are given, with sensor id 0.
            TestDatabase.AddAquaflexData(_db, sensor.LocationId, 0, T(minutes), value);
        }

        /// <summary>
        /// Sets up the adapter's configuration as the settings forms do, and saves it
        /// </summary>
        private void Configure(IEnumerable<AdapterSensorProfile> sensors, string url = null, string folder = "", string password = "secret",
            string maxUploadCount = "10000", bool localFiles = false, bool notUpload = false)
        {
            using (var adapter = new FtpAdapter(_name))
            {
                // The default URL ends with a slash, and the booleans are saved as their ToString
                // text.
                foreach (var setting in new Dictionary<string, string> { { "FTPUrl", url ?? "ftp://127.0.0.1:" + _ftp.Port + "/" }, { "FTPFolder", folder },
                    { "FTPUserName", "tester" }, { "FTPPassword", password }, { "SiteName", _site }, { "MaxUploadCount", maxUploadCount },
                    { "GenerateLocalSensorDataFiles", localFiles.ToString() }, { "ProcessDataButNotUpload", notUpload.ToString() } })
                {
                    adapter.Configuration.SetSettingValue(setting.Key, setting.Value);
                }
                // Replaces the adapter's sensor list, so only the given sensors are saved.
                adapter.Sensors = new AdapterSensorProfileList(sensors.ToList());
                adapter.SaveConfiguration();
            }
        }

        /// <summary>
        /// One upload run of a new adapter (loading the saved configuration); returns the saved sensors
        /// </summary>
        internal static AdapterSensorProfileList Upload(string name)
        {
            using (var adapter = new FtpAdapter(name))
            {
                var done = new ManualResetEventSlim();
                // Subscribed before StartSendData so that a completion raised early isn't missed;
                // the wait fails the test after 60 seconds.
                adapter.OnUploadComplete += s => done.Set();
                Assert.True(adapter.StartSendData());
                Assert.True(done.Wait(60000));
            }
            // Reads back through the static database path that each test class sets.
            return AdapterConfig.Load(name, AquaflexDatabaseExtensions.AquaflexDatabaseFile).Sensors;
        }

        private string Csv(AdapterSensorProfile sensor, string uid, params ISensorData[] records)
        {
            var profile = sensor.ToSensorProfile();
            // The uid is replaced because a portable pump's records go into files whose uid
            // extends the sensor's uid.
            profile.Uid = uid;
            return new CSVExport(profile, records, _site).GenerateContents();
        }

        /// <summary>
        /// Both ends are inclusive, so Records(flow, 4, 4) gives the single record at minute 4.
        /// </summary>
        private ISensorData[] Records(AdapterSensorProfile sensor, int from, int to) => new AquaflexDatabase(_db).ListSensorRecords(sensor, T(from), T(to)).ToArray();

        [Fact]
        public void UploadSendsTheNewRecordsOfEachEnabledSensorAndMovesOn()
        {
            var flow = AddSensor(123, AquaflexDatabaseSensorType.FlowMeterInput1, 0, "Flow");
            // Soil is disabled, so its row at minute 1 must not be sent.
            var soil = AddSensor(124, AquaflexDatabaseSensorType.Aquaflex, 0, "Soil", enabled: false);
            for (int i = 0; i < 5; i++)
                Data(flow, i, 10 * (i + 1));
            Data(soil, 1, 5);
            // Records up to minute 1 count as sent, and with MaxUploadCount 2 the first run sends
            // minutes 2 and 3 only.
            flow.LatestTimeStampUploaded = T(1);
            Configure(new[] { flow, soil }, folder: "/in/", maxUploadCount: "2");
            // The target folder for the upload is created on the server's disk first.
            Directory.CreateDirectory(Path.Combine(_ftp.Folder, "in"));
            // One second is taken off because the time in the file name is cut to whole seconds.
            var start = DateTime.Now.AddSeconds(-1);

            var saved = Upload(_name).Find("1234");

            // One file, in the folder with its slashes dropped, named by site, uid and upload time
            var file = Assert.Single(_ftp.Files());
            Assert.Matches("^in/" + _site + "_1234_[0-9]{14}\\.csv$", file.Key);
            // The 14 digits before .csv are the upload time as ddMMyyyyHHmmss; 18 counts those
            // digits plus the 4 characters of .csv.
            Assert.InRange(DateTime.ParseExact(file.Key.Substring(file.Key.Length - 18, 14), "ddMMyyyyHHmmss", CultureInfo.InvariantCulture), start, DateTime.Now);
            Assert.Equal(Csv(flow, "1234", Records(flow, 2, 3)), file.Value);
            Assert.Equal((T(3), 30.0), (saved.LatestTimeStampUploaded, saved.AccumulatedTotal));
            Assert.InRange(saved.LastUploadTime, start, DateTime.Now);

            // The next run, a second later, sends only what came after
            Thread.Sleep(1000);
            saved = Upload(_name).Find("1234");

            Assert.Equal(Csv(flow, "1234", Records(flow, 4, 4)), Assert.Single(_ftp.Files().Where(f => f.Key != file.Key)).Value);
            // Minute 4 is the only record left to send.
            Assert.Equal((T(4), 100.0), (saved.LatestTimeStampUploaded, saved.AccumulatedTotal));
        }

        [Fact]
        public void PortablePumpIsSplitByTheAnalogValueAtTheSameTime()
        {
            var pump = AddSensor(200, AquaflexDatabaseSensorType.FlowMeterInput1, 0, "Pump");
            var analog = AddSensor(201, AquaflexDatabaseSensorType.Other, 0, "Analog", enabled: false);
            // Pump records are split into files by the value of this analog sensor at the same
            // time.
            pump.PortablePumpAnalogUid = analog.Uid;
            var values = new[] { 10.0, 980, 120, 949, 40 };
            for (int i = 0; i < values.Length; i++)
            {
                Data(pump, i + 1, i + 1);
                Data(analog, i + 1, values[i]);
            }
            // No analog value at this time, but later ones: sent as unassigned
            TestDatabase.AddAquaflexData(_db, pump.LocationId, 0, T0.AddSeconds(150), 2.5);
            Data(pump, 6, 6);   // no analog value at this time or after: not sent yet
            Configure(new[] { pump, analog });

            var saved = Upload(_name).Find("2004");

            // The key is site, uid and time joined by underscores, so the second part is the uid.
            var files = _ftp.Files().ToDictionary(f => f.Key.Split('_')[1], f => f.Value);
            var records = Records(pump, 1, 6);
            // The pump uid 2004 gets two extra digits for each group, and minute 6 isn't sent, so
            // LatestTimeStampUploaded stops at minute 5.
            Assert.Equal(new[] { "200400", "200401", "200402", "200410" }, files.Keys.OrderBy(k => k));
            // Minutes 1 and 5, with analog values 10 and 40, share a file, and the 10:02:30 record
            // goes with minute 2, whose analog value is 980.
            Assert.Equal(Csv(pump, "200401", records[0], records[5]), files["200401"]);
            Assert.Equal(Csv(pump, "200400", records[1], records[2]), files["200400"]);
            Assert.Equal(Csv(pump, "200402", records[3]), files["200402"]);
            Assert.Equal(Csv(pump, "200410", records[4]), files["200410"]);
            Assert.Equal(T(5), saved.LatestTimeStampUploaded);
        }

        [Fact]
        public void LocalFilesAreWrittenAndProcessDataButNotUploadSendsNothing()
        {
            // FlowMeterInput2 on sensor 300 gives uid 3005.
            var flow = AddSensor(300, AquaflexDatabaseSensorType.FlowMeterInput2, 0, "Flow");
            Data(flow, 1, 7);
            Configure(new[] { flow }, localFiles: true, notUpload: true);

            var saved = Upload(_name).Find("3005");

            // The local folder holds files from other runs, so this run's file is picked by its
            // site name and deleted after the check.
            var local = Directory.GetFiles(Path.Combine(AdapterBase.AdapterDataFolder, "FTPSensorData"), "3005_*.csv")
                .Where(f => File.ReadAllText(f).Contains(_site)).ToList();
            Assert.Equal(Csv(flow, "3005", Records(flow, 1, 1)), File.ReadAllText(Assert.Single(local)));
            File.Delete(local[0]);
            Assert.Empty(_ftp.Files());
            // With upload off, the sensor's upload mark stays at its 1970 starting value.
            Assert.Equal(new DateTime(1970, 1, 1), saved.LatestTimeStampUploaded);
        }

        [Theory]
        [InlineData("wrong", false, "Error,System.Net.WebException: The remote server returned an error: (530)")]
        [InlineData("secret", true, "Error,System.Net.WebException: Unable to connect")]
        public void RefusedLoginOrMissingServerIsLoggedAndTheTotalRestored(string password, bool noServer, string logged)
        {
            var flow = AddSensor(400, AquaflexDatabaseSensorType.FlowMeterInput1, 0, "Flow");
            // Minute 1 is already sent, so minute 2 is the record the failed run would have sent.
            Data(flow, 1, 2.004);
            Data(flow, 2, 3);
            flow.LatestTimeStampUploaded = T(1);
            // A total of 99 is saved here, but after the failed run the saved total is 2.0 and the
            // mark is still minute 1.
            flow.AccumulatedTotal = 99;
            // FreePort gives a port that nothing listens on, so the connection is refused.
            Configure(new[] { flow }, url: noServer ? "ftp://127.0.0.1:" + FtpServer.FreePort() + "/" : null, password: password);

            var saved = Upload(_name).Find("4004");

            Assert.Empty(_ftp.Files());
            Assert.Equal((T(1), 2.0), (saved.LatestTimeStampUploaded, saved.AccumulatedTotal));
            // The log file is per adapter and per day, named by the adapter name and the date as
            // yy MM dd.
            var log = File.ReadAllText(Path.Combine(AdapterLogFile.AdapterLogFolder, _name + DateTime.Now.ToString(" yy MM dd") + ".log"));
            Assert.Contains(logged, log);
        }

        [Fact]
        public void CsvExportWritesTheLayoutOfEachKindOfData()
        {
            var at = new DateTime(2024, 3, 1, 14, 5, 0);
            // Commas in the site and the name become dots in the header, as Farm,A and North, Bore
            // show.
            string Export(string typeOfSensor, SensorData record) =>
                new CSVExport(new SensorProfile { Uid = "77", Name = "North, Bore", TypeOfSensor = typeOfSensor }, new ISensorData[] { record }, "Farm,A").GenerateContents();
            var nl = Environment.NewLine;

            // Volume keeps all three decimals, and times are written as dd/MM/yyyy hh:mm tt.
            Assert.Equal("Site=Farm.A,Location=77,Name=North. Bore,Version=11" + nl + "Time/Date,Volume[77]" + nl + "01/03/2024 02:05 PM,12.345" + nl,
                Export(null, new VolumeData { DataTimestamp = at, Value = 12.345 }));
            // Each export is cut to its lines after the header and joined with a bar. TimeActive
            // keeps 12.345 while the other values are rounded to two decimals. The DepthData
            // column is named by TypeOfSensor, and DigitalStateData leaves no line after the
            // header, which gives the empty string.
            Assert.Equal(new[]
                {
                    "Time/Date,TimeActive[77]|01/03/2024 02:05 PM,12.345",
                    "Time/Date,Voltage[77]|01/03/2024 02:05 PM,12.35",
                    "Time/Date,Temperature[77]|01/03/2024 02:05 PM,12.35",
                    "Time/Date,RainGauge[77]|01/03/2024 02:05 PM,12.35",
                    "Time/Date,WellDepth[77]|01/03/2024 02:05 PM,12.35",
                    "Time/Date,Analog[77]|01/03/2024 02:05 PM,12.35",
                    "Time/Date,Aquaflex_Moisture[77],Aquaflex_Temp[77]|01/03/2024 02:05 PM,31.25,18.50",
                    "",
                },
                new[]
                {
                    Export(null, new DigitalActiveTimeData { DataTimestamp = at, Value = 12.345 }),
                    Export(null, new VoltageData { DataTimestamp = at, Value = 12.345 }),
                    Export(null, new TemperatureData { DataTimestamp = at, Value = 12.345 }),
                    Export("RainGauge", new DepthData { DataTimestamp = at, Value = 12.345 }),
                    Export("WellDepth", new DepthData { DataTimestamp = at, Value = 12.345 }),
                    Export(null, new AnalogData { DataTimestamp = at, Value = 12.345 }),
                    Export(null, new AquaflexData { DataTimestamp = at, Moisture = 31.25, Temperature = 18.5 }),
                    Export(null, new DigitalStateData { DataTimestamp = at, Value = 1 }),
                }.Select(c => string.Join("|", c.Split(new[] { nl }, StringSplitOptions.RemoveEmptyEntries).Skip(1))));
        }
    }
}
