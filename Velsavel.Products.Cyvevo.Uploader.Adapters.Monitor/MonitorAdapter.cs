/*
 * Uploads station information from a local station database and plain-text route files to a JSON
 * web service. Construction fills any missing adapter settings with defaults from
 * MonitorDefaultSettings, which draws on application settings, the machine name and registry
 * values. ProcessAndUploadThread checks those settings and files, then calls
 * StartSendStationReports. That method loads route lines and station rows, builds one telemetry
 * message per station with sensors from GetSensorDetailsForStation and
 * GetSensorDetailsFromChannelType, and posts each message while raising progress. StartSendRoutes
 * and StartSendReports are separate upload paths that post single routes or reports, each scaling
 * its progress into a fixed band of the 0–100 range.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Threading;
using Velsavel.Products.Cyvevo.Uploader.Common;
using Velsavel.Products.Cyvevo.Monitor.ServiceModel;
using Velsavel.Products.Cyvevo.Monitor.ServiceModel.Types;
using System.Net;

namespace Velsavel.Products.Cyvevo.Uploader.Adapters
{
    /// <summary>
    /// Adapter whose upload work runs in ProcessAndUploadThread, driven by the base class with a
    /// cancellation source; progress is reported through OnUploadProgressChangedTrigger as a
    /// percentage.
    /// </summary>
    public class MonitorAdapter : AdapterBase
    {
        /// <summary>
        /// Uses "MonitorAdapter" as the adapter name when none is given.
        /// </summary>
        public MonitorAdapter()
            : this("MonitorAdapter")
        {
        }

        public MonitorAdapter(string AdapterName)
            : base(AdapterName)
        {
            // Runs after the base constructor, so later lookups in ProcessAndUploadThread find an
            // entry for every setting this adapter reads.
            CheckConfig();
        }

        /// <summary>
        /// Adds a setting with its default for each of the seven keys that has no value yet;
        /// existing values are left untouched.
        /// </summary>
        void CheckConfig()
        {
            if (GetSettingValue("ServiceAddress") == null)
                Configuration.Settings.Add(new AdapterSetting { Name = "ServiceAddress", Value = MonitorDefaultSettings.ServiceAddress });
            if (GetSettingValue("NetworkName") == null)
                Configuration.Settings.Add(new AdapterSetting { Name = "NetworkName", Value = MonitorDefaultSettings.NetworkName });
            if (GetSettingValue("NetworkCode") == null)
                Configuration.Settings.Add(new AdapterSetting { Name = "NetworkCode", Value = MonitorDefaultSettings.NetworkCode });
            // BaseRadio has no default, so it stays empty until configured, and
            // ProcessAndUploadThread refuses to upload until then.
            if (GetSettingValue("BaseRadio") == null)
                Configuration.Settings.Add(new AdapterSetting { Name = "BaseRadio", Value = string.Empty });
            if (GetSettingValue("StationDatabase") == null)
                Configuration.Settings.Add(new AdapterSetting { Name = "StationDatabase", Value = MonitorDefaultSettings.StationDatabasePath });
            if (GetSettingValue("PrimaryRouteFile") == null)
                Configuration.Settings.Add(new AdapterSetting { Name = "PrimaryRouteFile", Value = MonitorDefaultSettings.PrimaryRouteFilePath });
            if (GetSettingValue("SecondaryRouteFile") == null)
                Configuration.Settings.Add(new AdapterSetting { Name = "SecondaryRouteFile", Value = MonitorDefaultSettings.SecondaryRouteFilePath });
        }

        /// <summary>
        /// Reads all settings, logs every problem found rather than stopping at the first one, and
        /// sends only when all checks pass. An exception from reading the route file or from
        /// sending is logged and ends the run.
        /// </summary>
        public override void ProcessAndUploadThread(CancellationTokenSource stopThread)
        {
            int SensorCount = Configuration.Sensors.Count;
            bool canProceed = true;
            string serviceAddress = (string)Configuration.GetSettingValue("ServiceAddress");
            string networkName = (string)Configuration.GetSettingValue("NetworkName");
            string networkCode = (string)Configuration.GetSettingValue("NetworkCode");
            string baseRadio = (string)Configuration.GetSettingValue("BaseRadio");
            string primaryRouteFile = (string)Configuration.GetSettingValue("PrimaryRouteFile");
            string secondaryRouteFile = (string)Configuration.GetSettingValue("SecondaryRouteFile");
            string stationDatabase = (string)Configuration.GetSettingValue("StationDatabase");

            // Network code is not checked here, because an empty value is allowed;
            // StartSendStationReports falls back to it only when a station row has no code of its
            // own.
            if (string.IsNullOrWhiteSpace(serviceAddress))
            {
                LogFile.WriteLine("Webservice URL not set");
                canProceed = false;
            }
            if (string.IsNullOrWhiteSpace(networkName))
            {
                LogFile.WriteLine("Network name not set");
                canProceed = false;
            }
            if (string.IsNullOrWhiteSpace(baseRadio))
            {
                LogFile.WriteLine("Base radio number not set");
                canProceed = false;
            }
            // File.Exists returns false for an empty or null path, so an unset default path is
            // reported here as a missing file.
            if (!System.IO.File.Exists(primaryRouteFile))
            {
                LogFile.WriteLine("Can not find the Cyvevo Primary Routes file: " + primaryRouteFile);
                canProceed = false;
            }
            if (!System.IO.File.Exists(secondaryRouteFile))
            {
                LogFile.WriteLine("Can not find the Cyvevo Secondary Routes file: " + secondaryRouteFile);
                canProceed = false;
            }
            if (!System.IO.File.Exists(stationDatabase))
            {
                LogFile.WriteLine("Can not find the Cyvevo Database file: " + stationDatabase);
                canProceed = false;
            }
            if (canProceed)
            {
                LogFile.WriteLine("Reading routes from file: " + primaryRouteFile);
                string routes = string.Empty;
                try
                {
                    using (System.IO.StreamReader textStream = new System.IO.StreamReader(primaryRouteFile))
                    {
                        routes = textStream.ReadToEnd();
                        textStream.Close();
                    }

                    LogFile.WriteLine("Sendings reports with routes");
                    // Only the primary route file is passed, so the secondary route list in
                    // StartSendStationReports stays empty on this path.
                    StartSendStationReports(stopThread, serviceAddress, stationDatabase, networkName, networkCode, baseRadio, primaryRouteFile);
                    // StartSendStationReports reaches 100 on its last station, so 99 follows it;
                    // when no stations exist, 99 is the only progress raised.
                    OnUploadProgressChangedTrigger(99);
                }
                catch (Exception ex)
                {
                    LogFile.WriteLine("Error," + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Posts one route per non-empty line of text to "/routes" and returns false if any post
        /// threw. Each line is a source radio number followed by hop numbers, and the configured
        /// base radio is placed before those hops. Example: base "1" and line "123 45 67" post
        /// SourceNumber "123" with RouteNumbers "1 45 67".
        /// </summary>
        public bool StartSendRoutes(CancellationTokenSource stopThread, string hostURI, string text, string networkName, string networkCode, string baseRadioNum, int routepriority)
        {
            bool success = true;
            var restClient = new global::ServiceStack.JsonServiceClient(hostURI) { Credentials = new NetworkCredential("uploaduser", "PASSWORD_PLACEHOLDER") };

            // Lines are split only where a space comes just before a line break, so route files
            // are expected to end each line with a trailing space. Example: "101 5 \n102 9 \n"
            // gives "101 5", "102 9" and a trailing empty string.
            string[] lines = text.Split(new string[] { " \n", " " + Environment.NewLine }, StringSplitOptions.None);
            int routecount = 0;
            foreach (string line in lines)
            {
                // Cancellation is checked once per line, so an upload already in progress finishes
                // before the loop stops.
                if (stopThread.IsCancellationRequested)
                {
                    LogFile.WriteLine("Upload cancelled");
                    break;
                }

                // Splitting on spaces with empty entries removed turns blank lines and extra
                // spaces into no columns, and such lines are skipped without a post.
                string[] rowdata = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (rowdata.Length > 0)
                {
                    string hops = baseRadioNum;
                    for (int x = 1; x < rowdata.Length; x++)
                        hops = hops + " " + rowdata[x];

                    RadioRoute rt = new RadioRoute
                    {
                        NetworkName = networkName,
                        Priority = routepriority,
                        SourceNumber = rowdata[0],
                        RouteNumbers = hops,
                        TimeStamp = DateTime.Now
                    };

                    try
                    {
                        restClient.Post<object>("/routes", rt);
                    }
                    catch (Exception ex)
                    {
                        // A failed post marks the whole run as failed but does not stop it, so the
                        // remaining routes are still sent.
                        success = false;
                        LogFile.WriteLine(rt.SourceNumber + " " + ex.Message);
                    }
                    routecount++;
                    // Priority chooses a band of 33 points: priority 1 covers 0 to 33 and priority
                    // 2 covers 33 to 66. Example: priority 2 with 5 of 10 lines done gives 33 +
                    // (int)(33 × 0.5) = 49.
                    OnUploadProgressChangedTrigger(((routepriority - 1) * 33) + (int)((double)33 * ((double)routecount / (double)lines.Length)));
                }
            }
            LogFile.WriteLine(string.Format("Done {0} of {1}", routecount, lines.Length));
            restClient.Dispose();
            return success;
        }

        /// <summary>
        /// Posts one report per station row to "/reports" and returns false if any post threw.
        /// Progress fills the band from 66 to 99.
        /// </summary>
        public bool StartSendReports(CancellationTokenSource stopThread, string hostURI, string dbFile, string networkName, string networkCode, string baseRadioNum)
        {
            bool success = true;
            int done = 0;
            int total = 0;
            var restClient = new global::ServiceStack.JsonServiceClient(hostURI) { Credentials = new NetworkCredential("uploaduser", "PASSWORD_PLACEHOLDER") };

            Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSetTableAdapters.NetworkSettingsTableAdapter netadapter = new Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSetTableAdapters.NetworkSettingsTableAdapter();
            Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSetTableAdapters.DatabaseVersionTableAdapter dbAdapter = new Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSetTableAdapters.DatabaseVersionTableAdapter();
            Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSetTableAdapters.tblASHUnitsTableAdapter unitsAdapter = new Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSetTableAdapters.tblASHUnitsTableAdapter();
            // The same database file is used for all three table adapters, and each connection
            // string must be set before its Fill call opens the connection.
            netadapter.Connection.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=""" + dbFile + @""";Persist Security Info=True";
            dbAdapter.Connection.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=""" + dbFile + @""";Persist Security Info=True";
            unitsAdapter.Connection.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=""" + dbFile + @""";Persist Security Info=True";
            Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSet.DatabaseVersionDataTable dbinfo = new Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSet.DatabaseVersionDataTable();
            Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSet.NetworkSettingsDataTable netinfo = new Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSet.NetworkSettingsDataTable();
            Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSet.tblASHUnitsDataTable tblASHUnits = new Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSet.tblASHUnitsDataTable();
            dbAdapter.Fill(dbinfo);
            netadapter.Fill(netinfo);
            unitsAdapter.Fill(tblASHUnits);
            List<Report> sentreportlist = new List<Report>();
            total = tblASHUnits.Count();

            foreach (Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSet.tblASHUnitsRow ash in tblASHUnits)
            {
                if (stopThread.IsCancellationRequested)
                {
                    LogFile.WriteLine("Upload cancelled");
                    break;
                }
                try
                {
                    double battv = 0;
                    // A voltage in volts becomes millivolts, so "3.6" gives 3600. An unparsable
                    // value leaves battv at 0, because TryParse sets its output to zero on
                    // failure.
                    if (double.TryParse(ash.BatteryVoltage, out battv))
                    {
                        battv = battv * 1000;
                    }
                    // Both timestamps are whole seconds since 1 January 1970, taken from local
                    // DateTime values without any time-zone conversion and truncated to int.
                    Report rpt = new Report
                    {
                        BattMv = (int)battv,
                        TS = (int)(DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds,
                        DataTS = (int)(ash.LastRecordTime - new DateTime(1970, 1, 1)).TotalSeconds,
                        FWV = ash.StationVersion,
                        RFV = ash.RadioFirmwareVersion,
                        UID = "",
                        HWUID = "",
                        NRSSI = string.Empty,
                        Name = ash.StationName,
                        NName = networkName,
                        NNum = ash.RadioID,
                        NCode = ash.StationNumber.ToString(),
                        IsEnabled = ash.Download,
                        IsLogging = ash.LoggingStarted,
                        Af1Serial = ash.AquaflexSN1,
                        Af2Serial = ash.AquaflexSN2,
                        Pwr = 0,
                        Note = ""
                    };

                    restClient.Post<object>("/reports", rpt);

                }
                catch (Exception ex)
                {
                    success = false;
                    LogFile.WriteLine(ex.Message);
                }
                done++;
                // Example: 3 of 6 rows done gives 66 + (int)(33 × 0.5) = 82.
                OnUploadProgressChangedTrigger(66 + (int)((double)33 * ((double)done / (double)total)));
            }
            restClient.Dispose();
            netadapter.Dispose();
            dbAdapter.Dispose();
            unitsAdapter.Dispose();
            return success;
        }

        /// <summary>
        /// Sends one telemetry message per station row to "/reports/station/telemetry", attaching
        /// the station's primary route when one is found and its sensor list. It returns false only
        /// if an exception occurred; an error text returned by the server is logged and does not
        /// change the result.
        /// </summary>
        public bool StartSendStationReports(CancellationTokenSource stopThread, string hostURI, string dbFile, string networkName, string networkCode, string baseRadioNum, string primaryRouteFile = null, string secondaryRouteFile = null)
        {
            bool success = true;
            int done = 0;
            int total = 0;

            // Read in routes
            List<string> primaryroutelist = new List<string>();
            List<string> secondaryroutelist = new List<string>();
            // Route files use the same trailing-space line format as StartSendRoutes; with no path
            // given, the list stays empty and no station gets a route.
            if (!string.IsNullOrWhiteSpace(primaryRouteFile))
            {
                using (System.IO.StreamReader textStream = new System.IO.StreamReader(primaryRouteFile))
                {
                    string routes = textStream.ReadToEnd();
                    string[] lines = routes.Split(new string[] { " \n", " " + Environment.NewLine }, StringSplitOptions.None);
                    primaryroutelist.AddRange(lines);
                }
            }
            if (!string.IsNullOrWhiteSpace(secondaryRouteFile))
            {
                using (System.IO.StreamReader textStream = new System.IO.StreamReader(secondaryRouteFile))
                {
                    string routes = textStream.ReadToEnd();
                    string[] lines = routes.Split(new string[] { " \n", " " + Environment.NewLine }, StringSplitOptions.None);
                    secondaryroutelist.AddRange(lines);
                }
            }

            // Configure db TableAdapters
            var netadapter = new Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSetTableAdapters.NetworkSettingsTableAdapter();
            var dbAdapter = new Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSetTableAdapters.DatabaseVersionTableAdapter();
            var unitsAdapter = new Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSetTableAdapters.tblASHUnitsTableAdapter();
            netadapter.Connection.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=""" + dbFile + @""";Persist Security Info=True";
            dbAdapter.Connection.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=""" + dbFile + @""";Persist Security Info=True";
            unitsAdapter.Connection.ConnectionString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=""" + dbFile + @""";Persist Security Info=True";

            var dbinfo = new Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSet.DatabaseVersionDataTable();
            var netinfo = new Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSet.NetworkSettingsDataTable();
            var stationList = new Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSet.tblASHUnitsDataTable();
            dbAdapter.Fill(dbinfo);
            netadapter.Fill(netinfo);
            unitsAdapter.Fill(stationList);

            List<Report> sentreportlist = new List<Report>();
            // With zero rows the loop never runs, so the progress division below is never reached
            // with a zero total.
            total = stationList.Count();

            // Send Stations from the station database to the API
            using (var restClient = new global::ServiceStack.JsonServiceClient(hostURI))
            {
                // The header is added once and is sent with every post made by this client inside
                // the using block.
                restClient.Headers.Add("Station-ApiKey", "API_KEY_PLACEHOLDER");
                foreach (Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSet.tblASHUnitsRow station in stationList)
                {
                    if (stopThread.IsCancellationRequested)
                    {
                        LogFile.WriteLine("Upload cancelled");
                        break;
                    }
                    try
                    {
                        Tools.Database.ServiceModel.RadioRoute routes = null;
                        // The route line is the first whose first column is the radio ID, so ID 12
                        // does not take the line of ID 123.
                        var rtLine = primaryroutelist.FirstOrDefault(q => q.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() == station.RadioID);
                        if (!string.IsNullOrWhiteSpace(rtLine))
                        {
                            var rtLineChunks = rtLine.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                            if (rtLineChunks.Length > 0)
                            {
                                // Hops begin with the base radio, followed by each column after
                                // the radio ID. Example: base "1" and line "123 45 67" give hops
                                // 1, 45, 67 at priority 1.
                                var radioRoute = new Tools.Database.ServiceModel.RadioRoute { Address = station.RadioID, Priority = 1, Hops = { new Tools.Database.ServiceModel.RadioRoutePoint { Address = baseRadioNum } } };
                                for (int x = 1; x < rtLineChunks.Length; x++) radioRoute.Hops.Add(new Tools.Database.ServiceModel.RadioRoutePoint { Address = rtLineChunks[x] });
                                routes = radioRoute;
                            }
                        }

                        var battvolt = 0d;
                        // Converts volts to millivolts; an unparsable value stays 0.
                        if (double.TryParse(station.BatteryVoltage, out battvolt)) battvolt *= 1000;

                        // Generate post
                        var networkCodeToUse = station.NetworkCode > 0 ? station.NetworkCode.ToString() : networkCode;
                        // LatestDataTimestamp is whole seconds since 1 January 1970 from the row's
                        // local time. Sensors are looked up in a separate database for each
                        // station.
                        var reportStation = new Tools.Database.ServiceModel.ReportStationTelemetry
                        {
                            NetworkCode = networkCodeToUse,
                            NetworkName = station.NetworkName,
                            LatestDataTimestamp = (int)(station.LastRecordTime - new DateTime(1970, 1, 1)).TotalSeconds,
                            StationVersion = station.StationVersion,
                            RadioVersion = station.RadioFirmwareVersion,
                            StationName = station.StationName,
                            StationAddress = station.RadioID,
                            StationNumber = station.StationNumber.ToString(),
                            BattmV = (int)battvolt,
                            IsActive = station.Download,
                            IsLogging = station.LoggingStarted,
                            AF1Id = station.AquaflexSN1,
                            AF2Id = station.AquaflexSN2,
                            Sensors = GetSensorDetailsForStation(station),
                        };

                        if (routes != null) reportStation.RouteList.Add(routes);

                        var result = restClient.Post<Tools.Database.ServiceModel.ReportStationResponse>("/reports/station/telemetry", reportStation);
                        // A server-side error is logged with the station number and name, but
                        // success is not cleared, so only exceptions make the method return false.
                        if (!string.IsNullOrWhiteSpace(result.Error))
                        {
                            LogFile.WriteLine(string.Format("Server error for station {0}, {1}: {2}", station.StationNumber, station.StationName, result.Error));
                        }
                    }
                    catch (Exception ex)
                    {
                        success = false;
                        LogFile.WriteLine(ex.Message);
                    }
                    done++;
                    // Example: 1 of 4 stations gives (int)(100 × 0.25) = 25, and the last station
                    // gives 100.
                    OnUploadProgressChangedTrigger((int)(100d * (done / (double)total)));
                }
            }
            netadapter.Dispose();
            dbAdapter.Dispose();
            unitsAdapter.Dispose();
            return success;
        }

        /// <summary>
        /// Builds the sensor list for a station from its seven channel columns in order 1 to 7,
        /// skipping channels whose value is 0 or less and channels that produce no sensor. The
        /// result may be empty but is never null. The sensor database at
        /// Configuration.DatabaseFilePath is opened once and shared by every channel lookup, then
        /// closed when the using block ends.
        /// </summary>
        List<Tools.Database.ServiceModel.ReportStationTelemetrySensor> GetSensorDetailsForStation(Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSet.tblASHUnitsRow station)
        {
            var ret = new List<Tools.Database.ServiceModel.ReportStationTelemetrySensor>();

            using (var afDb = new Velsavel.Windows.Aquaflex.AquaflexDatabase(Configuration.DatabaseFilePath))
            {
                #region input channel 1 may have moisture sensor
                if (station.Channel1 > 0)
                {
                    var sensor = GetSensorDetailsFromChannelType(afDb, station, station.Channel1);
                    if (sensor != null) ret.Add(sensor);
                }
                #endregion input channel 1 may have moisture sensors

                #region input channel 2 may have moisture sensor
                if (station.Channel2 > 0)
                {
                    var sensor = GetSensorDetailsFromChannelType(afDb, station, station.Channel2);
                    if (sensor != null) ret.Add(sensor);
                }
                #endregion input channel 2 may have moisture sensors

                #region input channel 3 may have moisture sensor
                if (station.Channel3 > 0)
                {
                    var sensor = GetSensorDetailsFromChannelType(afDb, station, station.Channel3);
                    if (sensor != null) ret.Add(sensor);
                }
                #endregion input channel 3 may have moisture sensors

                #region input channel 4 may have moisture sensor
                if (station.Channel4 > 0)
                {
                    var sensor = GetSensorDetailsFromChannelType(afDb, station, station.Channel4);
                    if (sensor != null) ret.Add(sensor);
                }
                #endregion input channel 4 may have moisture sensors

                #region input channel 5 may have moisture sensor
                if (station.Channel5 > 0)
                {
                    var sensor = GetSensorDetailsFromChannelType(afDb, station, station.Channel5);
                    if (sensor != null) ret.Add(sensor);
                }
                #endregion input channel 5 may have moisture sensors

                #region input channel 6 may have moisture sensor
                if (station.Channel6 > 0)
                {
                    var sensor = GetSensorDetailsFromChannelType(afDb, station, station.Channel6);
                    if (sensor != null) ret.Add(sensor);
                }
                #endregion input channel 6 may have moisture sensors

                #region input channel 7 may have moisture sensor
                if (station.Channel7 > 0)
                {
                    var sensor = GetSensorDetailsFromChannelType(afDb, station, station.Channel7);
                    if (sensor != null) ret.Add(sensor);
                }
                #endregion input channel 7 may have moisture sensors
            }

            return ret;
        }

        /// <summary>
        /// Returns sensor details for one channel value, or null when the value maps to an
        /// undefined sensor type, when that type's channel is neither 1 nor 4, or when no sensor
        /// configuration is found. The sensor ID and UID are derived from the station's network
        /// code and station number. For that sensor type, both come from the row's first serial
        /// column for channel value 1 and from the second for channel value 4.
        /// </summary>
        Tools.Database.ServiceModel.ReportStationTelemetrySensor GetSensorDetailsFromChannelType(Velsavel.Windows.Aquaflex.AquaflexDatabase afDb, Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSet.tblASHUnitsRow station, int channelType)
        {
            Tools.Database.ServiceModel.ReportStationTelemetrySensor ret = null;
            var sensorType = Velsavel.Windows.Aquaflex.AquaflexDatabase.AquaflexDatabaseSensorTypeFromStationChannelType(channelType);
            if (sensorType == Velsavel.Windows.Aquaflex.AquaflexDatabaseSensorType.Undefined) return ret;

            var networkCode = station.NetworkCode;
            var locationId = station.StationNumber;
            var sensorId = Velsavel.Windows.Aquaflex.AquaflexDatabase.SensorIdFromNetworkCodeAndStationNumber(networkCode, locationId);
            var sensorUid = Velsavel.Data.Types.SensorData.GenerateUid(networkCode, locationId, (int)sensorType);

            if (sensorType == Velsavel.Windows.Aquaflex.AquaflexDatabaseSensorType.Aquaflex)
            {
                if (channelType == 1)
                {
                    sensorUid = station.AquaflexSN1;
                    // A serial that is not a whole number makes TryParse set sensorId to 0, and
                    // that 0 is then used for the configuration lookup.
                    int.TryParse(station.AquaflexSN1, out sensorId);
                }
                else if (channelType == 4)
                {
                    sensorUid = station.AquaflexSN2;
                    int.TryParse(station.AquaflexSN2, out sensorId);
                }
                else
                {
                    return ret;
                }
            }

            // The configuration lookup needs both the ID and the type, so the same ID can name
            // different sensors of different types.
            var sensorDetails = afDb.GetSensorConfig(sensorId, sensorType);
            if (sensorDetails != null)
            {
                ret = new Tools.Database.ServiceModel.ReportStationTelemetrySensor
                {
                    SensorType = sensorType.ToString(),
                    Uid = sensorUid,
                    Name = sensorDetails.LOCATION_NAME,
                };
                // Latest timestamp and raw value are filled only when a last positive reading
                // exists; otherwise the sensor is sent with just type, UID and name.
                var lastReading = afDb.GetSensorDataLastPositiveReading(sensorDetails.LOCATION_ID);
                if (lastReading != null)
                {
                    ret.LatestDataTimestamp = lastReading.DATE_TIME;
                    ret.LastestDataValue = lastReading.MOISTURE_RAW.ToString();
                }
            }

            return ret;
        }
    }

    /// <summary>
    /// Default values used by CheckConfig when a setting is missing. Every property returns an
    /// empty string instead of null when nothing is found.
    /// </summary>
    public class MonitorDefaultSettings
    {
        public static string ServiceAddress
        {
            get
            {
                // Comes from the application settings, whose built-in default is the service URL
                // defined in Settings.
                string sRetVal = Properties.Settings.Default.ServiceAddress;
                return sRetVal ?? string.Empty;
            }
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public static string CyvevoManagerInstallPath
        {
            get
            {
                string sRetVal = null;

                return sRetVal ?? string.Empty;
            }
        }

        /// <summary>
        /// Looks in the registry under the 64-bit view first and then under Wow6432Node, so the
        /// value is found whichever registry view the installer wrote to. Any exception, including
        /// a failed cast of a non-string value, is absorbed and leaves the path empty.
        /// </summary>
        public static string StationDatabasePath
        {
            get
            {
                string sRetVal = null;

                try
                {
                    if (sRetVal == null) sRetVal = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Dralanor Instruments\CyveVo Manager", "StationDbPath", null);
                    if (sRetVal == null) sRetVal = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Dralanor Instruments\CyveVo Manager", "StationDbPath", null);
                }
                catch { }

                // A relative registry path is made absolute against the current working directory.
                if (sRetVal == null) sRetVal = string.Empty; else sRetVal = System.IO.Path.GetFullPath(sRetVal);
                return sRetVal;
            }
        }

        /// <summary>
        /// Places "primary.sbd" in the same folder as the station database, or returns empty when
        /// the database path is empty.
        /// </summary>
        public static string PrimaryRouteFilePath
        {
            get
            {
                string sRetVal = StationDatabasePath;
                if (!string.IsNullOrWhiteSpace(sRetVal))
                {
                    sRetVal = System.IO.Path.GetDirectoryName(sRetVal);
                    sRetVal = System.IO.Path.Combine(sRetVal, "primary.sbd");
                }
                return sRetVal ?? string.Empty;
            }
        }

        /// <summary>
        /// Places "secondary.sbd" in the same folder as the station database, or returns empty when
        /// the database path is empty.
        /// </summary>
        public static string SecondaryRouteFilePath
        {
            get
            {
                string sRetVal = StationDatabasePath;
                if (!string.IsNullOrWhiteSpace(sRetVal))
                {
                    sRetVal = System.IO.Path.GetDirectoryName(sRetVal);
                    sRetVal = System.IO.Path.Combine(sRetVal, "secondary.sbd");
                }
                return sRetVal ?? string.Empty;
            }
        }

        public static string NetworkName
        {
            get
            {
                // Defaults to this computer's name.
                string sRetVal = Environment.MachineName;
                return sRetVal ?? string.Empty;
            }
        }

        /// <summary>
        /// Uses the same registry key and the same two-view lookup as StationDatabasePath, reading
        /// the "NetworkCode" value. An empty result is accepted, because a code is optional for
        /// uploads.
        /// </summary>
        public static string NetworkCode
        {
            get
            {
                string sRetVal = null;
                try
                {
                    if (sRetVal == null) sRetVal = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Dralanor Instruments\CyveVo Manager", "NetworkCode", null);
                    if (sRetVal == null) sRetVal = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Dralanor Instruments\CyveVo Manager", "NetworkCode", null);
                }
                catch { }
                if (sRetVal == null) sRetVal = string.Empty;
                return sRetVal;
            }
        }
    }
}
