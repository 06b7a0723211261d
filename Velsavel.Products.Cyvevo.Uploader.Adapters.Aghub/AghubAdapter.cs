/*
 * Reads pending sensor records from an Aquaflex database and posts them in batches to SOAP logging
 * services, with optional CSV copies on disk. ProcessAndUploadThread walks the configured sensors
 * in order. For each one it fetches records newer than its last uploaded timestamp and maps them
 * to weather, water-metrics or soil-tape events by sensor type. It sends each full batch as it
 * fills, then sends the remainder in a second pass. Each accepted send advances the sensor's
 * LatestTimeStampUploaded and LastUploadTime, and for volume sensors AccumulatedTotal; these
 * fields carry state between runs. CheckConfig, run at construction, seeds the settings the upload
 * reads.
 */
using Velsavel.Data;
using Velsavel.Data.Types;
using Velsavel.Cyvevo.Uploader.Adapters.WaterService;
using WaterService = Velsavel.Cyvevo.Uploader.Adapters.WaterService;
using Velsavel.Products.Cyvevo.Uploader.Common;
using Velsavel.Windows.Aquaflex;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Velsavel.Products.Cyvevo.Uploader.Adapters.Properties;
using System.ServiceModel.Security;
using Velsavel.Cyvevo.Uploader.Adapters.EnviromentService;
using EnviromentService = Velsavel.Cyvevo.Uploader.Adapters.EnviromentService;

namespace Velsavel.Products.Cyvevo.Uploader.Adapters
{
    /// <summary>
    /// Adapter that the base class knows by the name passed in the constructor; it also serves
    /// IAquaflexAdapter, whose database path and sensor list it forwards to the base members.
    /// </summary>
    public class AghubAdapter : AdapterBase, IAquaflexAdapter
    {
        public AghubAdapter()
            : base("AgHubAdapter")
        {
            // Runs after the base constructor, so Configuration is already available; seeds any
            // missing settings before ProcessAndUploadThread reads them with ToLower, which would
            // throw on a null value.
            CheckConfig();
        }
        public bool UseTwoDigitSensorTypeUid
        {
            get
            {
                var value = base.Configuration.GetSettingValue("UseTwoDigitSensorTypeUid") as string;
                // A missing setting gives false; otherwise any value containing a t in either case
                // counts as true, so True gives true while False, Yes or 1 give false.
                return value == null ? false : value.ToLower().Contains('t');
            }
        }
        /// <summary>
        /// Writes one water-metrics batch to a CSV file under the adapter data folder: a header
        /// row, then one row per event with EventId and BoreId left blank. Called for each volume,
        /// depth or analog batch when GenerateLocalSensorDataFiles is on, whether or not the batch
        /// is then uploaded.
        /// </summary>
        private void WriteSensorDataToFile(string sensorId, List<WaterMetricsEvent> dataList)
        {

            var rawSensorDataFolder = Path.Combine(AdapterDataFolder, "AghubSensorData");
            // CreateDirectory does nothing when the folder already exists, so calling it for every
            // batch is fine.
            Directory.CreateDirectory(rawSensorDataFolder);
            // The timestamp goes down to the millisecond, so batches written for the same sensor
            // one after another get files of their own.
            var fileName = Path.Combine(rawSensorDataFolder, sensorId + "_" + DateTime.Now.ToString("ddMMyyyyHHmmssfff") + ".csv");
            var csvText = new List<string>();
            csvText.Add(string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", "EventId", "EventWhen", "EventUTC", "BoreId", "SerialNumber", "VolumeCum", "FlowAv", "WaterLevel"));
            foreach (var data in dataList)
            {
                // Each value goes through ToString with the current culture; ToUniversalTime
                // treats a WhenEvent of unspecified kind as local time.
                var line = string.Format("{0},{1},{2},{3},{4},{5},{6},{7}",
                    string.Empty, data.WhenEvent.ToString(), data.WhenEvent.ToUniversalTime().ToString(), string.Empty
                    , data.SerialNumber, data.Accumulated.ToString(), data.Flow.ToString(), data.WaterLevel.ToString());
                csvText.Add(line);
            }
            // WriteAllLines replaces any file of the same name rather than appending to it.
            File.WriteAllLines(fileName, csvText);
        }

        /// <summary>
        /// Soil-tape variant used for Aquaflex batches: five columns, no UTC time, and only the
        /// first moisture value, since MoistureValue2 is not written.
        /// </summary>
        private void WriteSensorDataToFile(string sensorId, List<SoilTapeEvent> dataList)
        {
            var rawSensorDataFolder = Path.Combine(AdapterDataFolder, "AghubSensorData");
            Directory.CreateDirectory(rawSensorDataFolder);
            var fileName = Path.Combine(rawSensorDataFolder, sensorId + "_" + DateTime.Now.ToString("ddMMyyyyHHmmssfff") + ".csv");
            var csvText = new List<string>();
            csvText.Add(string.Format("{0},{1},{2},{3},{4}", "EventId", "EventWhen", "SerialNumber", "MoisturePercent", "Temperature"));
            foreach (var data in dataList)
            {
                var line = string.Format("{0},{1},{2},{3},{4}",
                    string.Empty, data.LocalDate.ToString()
                    , data.DeviceID, data.MoistureValue1.ToString(), data.Temperature.ToString());
                csvText.Add(line);
            }
            File.WriteAllLines(fileName, csvText);
        }
        /// <summary>
        /// Returns the sensor's Uid unchanged; every event built in ProcessAndUploadThread takes
        /// its DeviceID or SerialNumber from here, so the ID sent to the service can be changed in
        /// this one method.
        /// </summary>
        public static string CalculateAgHubSensorId(AdapterSensorProfile sensor)
        {
            return sensor.Uid;
        }

        /// <summary>
        /// Adds each missing setting with a default so later reads find a string: empty
        /// credentials, a MaxUploadCount of 2000 and three flags set to False. Settings already
        /// present keep their values.
        /// </summary>
        private void CheckConfig()
        {
            if (base.GetSettingValue("AgHubUserName") == null)
            {
                base.Configuration.Settings.Add(new AdapterSetting { Name = "AgHubUserName", Value = string.Empty });
            }
            if (base.GetSettingValue("AgHubPassword") == null)
            {
                base.Configuration.Settings.Add(new AdapterSetting { Name = "AgHubPassword", Value = string.Empty });            
            }

            if (base.GetSettingValue("MaxUploadCount") == null)
            {
                base.Configuration.Settings.Add(new AdapterSetting { Name = "MaxUploadCount", Value = "2000" });
            }
            if (base.GetSettingValue("GenerateLocalSensorDataFiles") == null)
            {
                base.Configuration.Settings.Add(new AdapterSetting { Name = "GenerateLocalSensorDataFiles", Value = "False" });
            }
            if (base.GetSettingValue("ProcessDataButNotUpload") == null)
            {
                base.Configuration.Settings.Add(new AdapterSetting { Name = "ProcessDataButNotUpload", Value = "False" });
            }
            if (base.GetSettingValue("UseTwoDigitSensorTypeUid") == null)
            {
                base.Configuration.Settings.Add(new AdapterSetting { Name = "UseTwoDigitSensorTypeUid", Value = "False" });
            }
        }

        /// <summary>
        /// Runs one upload pass over all configured sensors on the calling thread, checking the
        /// token before each sensor and each record. For each enabled sensor it lists pending
        /// records, builds events in the first switch while flushing full batches, and sends what
        /// is left in the second switch. It then rounds the total and reports progress. Exceptions
        /// in the service block are logged and the pass moves to the next sensor; the database
        /// calls sit outside that block.
        /// </summary>
        public override void ProcessAndUploadThread(CancellationTokenSource stopThread)
        {
            // Do background work.
            int progressCurrent = 0;
            int currentProgress;
            int sensorCount = 0;
            // Counts every configured sensor, disabled ones included, so progress is a share of
            // all sensors rather than of enabled ones.
            int totalSensors = base.Configuration.Sensors.Count;

            var userName= base.Configuration.GetSettingValue("AgHubUserName") as string;
            var password = base.Configuration.GetSettingValue("AgHubPassword") as string;
            var maxBulk = base.Configuration.GetSettingValue("MaxUploadCount") as string;
            // Each flag uses the same test as UseTwoDigitSensorTypeUid: true when the lowercased
            // value contains a t.
            var generateLocalSensorDataFiles = (base.Configuration.GetSettingValue("GenerateLocalSensorDataFiles") as string).ToLower().Contains('t');
            bool noUpload = (base.Configuration.GetSettingValue("ProcessDataButNotUpload") as string).ToLower().Contains('t');
            bool twoDigit = (base.Configuration.GetSettingValue("UseTwoDigitSensorTypeUid") as string).ToLower().Contains('t');
            
            // Serves both as the limit passed to the record query and as the batch size for every
            // send.
            var iMaxBulk = 10000;
            // A setting that is empty or not a number leaves the 10000 fallback.
            if (!int.TryParse(maxBulk, out iMaxBulk))
                iMaxBulk = 10000;
            
            // One database instance serves every sensor in this pass, for the volume sum and for
            // the record listing.
            AquaflexDatabase db = new AquaflexDatabase(Configuration.DatabaseFilePath);

            foreach (AdapterSensorProfile sensor in base.Configuration.Sensors)
            {
                sensorCount++;
                // Checked before each sensor; breaking here skips the remaining sensors and their
                // progress reports.
                if (stopThread.IsCancellationRequested)
                {
                    LogFile.WriteLine("Upload cancelled");
                    break;
                }
                // Disabled sensors still raise sensorCount but are neither queried nor reported.
                if (sensor.UploadEnabled)
                {
                    double uploadedSum;
                    // For volume sensors this is always overwritten; the 1.00 is not used.
                    double accumulatedTotal = 1.00;
                    double latestAccumulatedTotalLessLastUploaded = 0.00;

                    // Only volume sensors rebuild AccumulatedTotal from the database on each run;
                    // other types keep the stored value.
                    if (sensor.Type == "Velsavel.Data.Types.VolumeData")
                    {
                        // Get previous accumulated total
                        uploadedSum = db.SumSensorData(sensor, null, sensor.LatestTimeStampUploaded);
                        // The database sum is divided by 1000 before it is stored, e.g. a sum of
                        // 12345 gives 12.345; the per-record additions use the same scale.
                        sensor.AccumulatedTotal = Math.Round(uploadedSum / 1000, 4);
                    }
                    // Snapshot taken after the volume recalculation and before any batch changes
                    // AccumulatedTotal. The record fetch below starts one second after
                    // LatestTimeStampUploaded and passes iMaxBulk as its limit.
                    latestAccumulatedTotalLessLastUploaded = sensor.AccumulatedTotal;

                    // Get pending records from database
                    var sensorRecords = db.ListSensorRecords(sensor, sensor.LatestTimeStampUploaded.AddSeconds(1), DateTime.Now,iMaxBulk);

                    #region Services
                    // One try wraps client creation, mapping and every send, so a failure at any
                    // point abandons the rest of this sensor's records for this run.
                    try
                    {
                        // Each type has its own client and list; both switches branch on the same
                        // sensor.Type, so the second switch finds the client and list that the
                        // first one created.
                        EnviromentService.EnvironmentLoggingSoapClient service = null;
                        List<EnviromentService.WeatherStationEvent> enviList = null;
                        WaterService.WaterLoggingSoapClient volService = null;
                        List<WaterMetricsEvent> volList = null;
                        EnviromentService.EnvironmentLoggingSoapClient fService = null;
                        List<SoilTapeEvent> fList = null;
                        WaterService.WaterLoggingSoapClient depthService = null;
                        List<WaterMetricsEvent> depthList = null;
                        WaterService.WaterLoggingSoapClient analogService = null;
                        List<WaterMetricsEvent> analogList = null;

                        // Builds events and flushes a list once it holds iMaxBulk. Volume and
                        // Aquaflex test the size before adding the next record, the others after
                        // adding. So a full volume or Aquaflex list is only sent here when another
                        // record follows; otherwise the second switch sends it.
                        switch (sensor.Type)
                        {
                            case "Velsavel.Data.Types.TemperatureData":
                                #region Temperature Upload
                                // Built from the endpoint configuration named
                                // EnvironmentLoggingSoap, with the username and password from the
                                // settings.
                                service = new EnviromentService.EnvironmentLoggingSoapClient("EnvironmentLoggingSoap");

                                service.ClientCredentials.UserName.UserName = userName;
                                service.ClientCredentials.UserName.Password = password;

                                enviList = new List<EnviromentService.WeatherStationEvent>();

                                // The foreach casts each record to TemperatureData, as every case
                                // does for its own type; a record of another type throws
                                // InvalidCastException, which reaches the catch below.
                                foreach (TemperatureData data in sensorRecords)
                                {
                                    // Cancelling mid-sensor leaves events in the list; the second
                                    // switch then skips them, so the timestamp is not advanced and
                                    // those records are fetched again next run.
                                    if (stopThread.IsCancellationRequested)
                                        break;
                                    var e = new EnviromentService.WeatherStationEvent();
                                    e.DeviceID = CalculateAgHubSensorId(sensor);
                                    e.Name = sensor.Name;
                                    e.AirTemperature = (float)data.Value;
                                    e.LocalDate = data.DataTimestamp;
                                    enviList.Add(e);
                                    // Temperature batches are sent without a local CSV copy,
                                    // unlike the other types.
                                    if (enviList.Count >= iMaxBulk)
                                    {
                                        // With ProcessDataButNotUpload on, the batch is dropped
                                        // without moving LatestTimeStampUploaded, so the same
                                        // records are fetched again on the next run.
                                        if (noUpload == false)
                                        {
                                            service.WeatherStationEvents(enviList.ToArray());
                                            // Timestamps advance only after the service call
                                            // returns, so a call that throws leaves the last
                                            // accepted batch as the restart point.
                                            sensor.LatestTimeStampUploaded = enviList.Last().LocalDate;
                                            sensor.LastUploadTime = DateTime.Now;
                                        }
                                        enviList.Clear();
                                    }
                                }
                                break;
                            #endregion
                            case "Velsavel.Data.Types.VolumeData":
                                #region Volume
                                // Volume events go to the water-logging endpoint and, unlike depth
                                // and analog, carry real Accumulated and Flow values.
                                volService = new WaterService.WaterLoggingSoapClient("WaterLoggingSoap");

                                volService.ClientCredentials.UserName.UserName = userName;
                                volService.ClientCredentials.UserName.Password = password;
                                volList = new List<WaterMetricsEvent>();
                                // Copied because a batch send below moves LatestTimeStampUploaded;
                                // the copy then follows each record's own timestamp.
                                var previousTimeStamp = sensor.LatestTimeStampUploaded;
                                accumulatedTotal = sensor.AccumulatedTotal;

                                foreach (VolumeData data in sensorRecords)
                                {
                                    if (stopThread.IsCancellationRequested)
                                        break;

                                    // The second test stops an empty list from being sent when
                                    // MaxUploadCount parses to zero or a negative number.
                                    if (volList.Count >= iMaxBulk && volList.Count > 0)
                                    {
                                        if (generateLocalSensorDataFiles)
                                        {
                                            WriteSensorDataToFile(sensor.Uid, volList);
                                        }
                                        if (noUpload == false)
                                        {
                                            // ToArray sends a copy, so clearing the list
                                            // afterwards does not affect the call.
                                            volService.WaterMetricsEvents(volList.ToArray());
                                            sensor.LatestTimeStampUploaded = volList.Last().WhenEvent;
                                            // Stores the running total of the last event sent,
                                            // rounded to 4 places; it is rounded again to 2 places
                                            // once the sensor is done.
                                            sensor.AccumulatedTotal = Math.Round( Convert.ToDouble(volList.Last().Accumulated),4);
                                            sensor.LastUploadTime = DateTime.Now;
                                        }
                                        volList.Clear();
                                    }

                                    var waterEvent = new WaterMetricsEvent();
                                    waterEvent.SerialNumber = CalculateAgHubSensorId(sensor);
                                    waterEvent.WhenEvent = data.DataTimestamp;
                                    // The reading is added before the event is built, so each
                                    // event carries the total including its own reading: 12.345
                                    // plus a reading of 500 gives 12.845.
                                    accumulatedTotal += (data.Value / 1000);
                                    waterEvent.Accumulated = Convert.ToDecimal(accumulatedTotal);

                                // If more than a period 30minutes, then flow should be 0. We pass a dummy 0.
                                    var secondsFromPreviousTimeStamp = (data.DataTimestamp - previousTimeStamp).TotalSeconds;
                                    // For the first record, the gap is measured from the last
                                    // uploaded timestamp. Within 1800 seconds, flow is the reading
                                    // divided by the gap, e.g. 300 over 600 s gives 0.5. A record
                                    // at the same time as the previous one has no gap to divide
                                    // by, and gets a flow of 0 too.
                                    if (secondsFromPreviousTimeStamp > 1800 || secondsFromPreviousTimeStamp == 0)
                                    {
                                        waterEvent.Flow = new decimal(0);
                                    }
                                    else
                                    {
                                        waterEvent.Flow = Convert.ToDecimal(data.Value / secondsFromPreviousTimeStamp);
                                    }

                                    volList.Add(waterEvent);
                                    // Set after the flow is computed so the next record's gap is
                                    // measured from this one.
                                    previousTimeStamp = data.DataTimestamp;

                                }
                                break;
                            #endregion
                            case "Velsavel.Data.Types.AquaflexData":
                                #region Aquaflex
                                // Aquaflex events go to the environment service, like temperature,
                                // while volume, depth and analog go to the water service.
                                fService = new EnviromentService.EnvironmentLoggingSoapClient("EnvironmentLoggingSoap");
                                fService.ClientCredentials.UserName.UserName = userName;
                                fService.ClientCredentials.UserName.Password = password;
                                fList = new List<SoilTapeEvent>();

                                foreach (AquaflexData data in sensorRecords)
                                {
                                    if (stopThread.IsCancellationRequested)
                                        break;
                                    if (fList.Count >= iMaxBulk && fList.Count > 0)
                                    {
                                        if (generateLocalSensorDataFiles)
                                        {
                                            WriteSensorDataToFile(sensor.Uid, fList);
                                        }
                                        if (noUpload == false)
                                        {
                                            fService.SoilTapeEvents(fList.ToArray());
                                            // The timestamp comes from LocalDate, which holds the
                                            // reading's own DataTimestamp.
                                            sensor.LatestTimeStampUploaded = fList.Last().LocalDate;
                                            sensor.LastUploadTime = DateTime.Now;
                                        }
                                        fList.Clear();
                                    }
                                    var fseries = new SoilTapeEvent();
                                    fseries.DeviceID = CalculateAgHubSensorId(sensor);
                                    fseries.Name = sensor.Name;
                                    fseries.LocalDate = (data).DataTimestamp;
                                    fseries.MoistureValue1 = (float)data.Moisture;
                                    // Moisture and temperature are cast to float, and the second
                                    // moisture slot is always sent as 0.
                                    fseries.MoistureValue2 = (float)0;
                                    fseries.Temperature = (float)data.Temperature;
                                    fList.Add(fseries);
                                }
                                break;
                            #endregion
                            case "Velsavel.Data.Types.DepthData":
                                #region Depth
                                depthService = new WaterService.WaterLoggingSoapClient("WaterLoggingSoap");
                                depthService.ClientCredentials.UserName.UserName = userName;
                                depthService.ClientCredentials.UserName.Password = password;
                                depthList = new List<WaterMetricsEvent>();
                                foreach (DepthData data in sensorRecords)
                                {
                                    if (stopThread.IsCancellationRequested)
                                        break;
                                    var waterEvent = new WaterMetricsEvent();
                                    waterEvent.SerialNumber = CalculateAgHubSensorId(sensor);
                                    waterEvent.WhenEvent = (data).DataTimestamp;
                                    // Depth events send zero volume and zero flow; only WaterLevel
                                    // carries the reading.
                                    waterEvent.Accumulated = new decimal(0);
                                    waterEvent.Flow = new decimal(0);
                                    // The sensor's AccumulatedTotal is added to each depth reading
                                    // as an offset; it is rounded to 2 places after every run.
                                    waterEvent.WaterLevel = Convert.ToDecimal(data.Value + sensor.AccumulatedTotal);
                                    depthList.Add(waterEvent);
                                    // Checked after adding, so each batch sent holds exactly
                                    // iMaxBulk events: with 2000, the 2000th record triggers a
                                    // send of 2000 and the 2001st starts a new list.
                                    if (depthList.Count >= iMaxBulk && depthList.Count > 0)
                                    {
                                        if (generateLocalSensorDataFiles)
                                        {
                                            WriteSensorDataToFile(sensor.Uid, depthList);
                                        }
                                        if (noUpload == false)
                                        {
                                            depthService.WaterMetricsEvents(depthList.ToArray());
                                            sensor.LatestTimeStampUploaded = depthList.Last().WhenEvent;
                                            sensor.LastUploadTime = DateTime.Now;
                                        }
                                        depthList.Clear();
                                    }
                                }
                                break;
                            #endregion
                            case "Velsavel.Data.Types.AnalogData":
                                #region Analog
                                analogService = new WaterService.WaterLoggingSoapClient("WaterLoggingSoap");
                                analogService.ClientCredentials.UserName.UserName = userName;
                                analogService.ClientCredentials.UserName.Password = password;
                                analogList = new List<WaterMetricsEvent>();
                                foreach (AnalogData data in sensorRecords)
                                {
                                    if (stopThread.IsCancellationRequested)
                                        break;
                                    var waterEvent = new WaterMetricsEvent();
                                    waterEvent.SerialNumber = CalculateAgHubSensorId(sensor);
                                    waterEvent.WhenEvent = (data).DataTimestamp;
                                    waterEvent.Accumulated = new decimal(0);
                                    waterEvent.Flow = new decimal(0);
                                    // Same mapping as depth: the reading plus AccumulatedTotal as
                                    // WaterLevel, with zero volume and flow.
                                    waterEvent.WaterLevel = Convert.ToDecimal(data.Value + sensor.AccumulatedTotal);
                                    analogList.Add(waterEvent);
                                    if (analogList.Count >= iMaxBulk && analogList.Count > 0)
                                    {
                                        if (generateLocalSensorDataFiles)
                                        {
                                            WriteSensorDataToFile(sensor.Uid, analogList);
                                        }
                                        if (noUpload == false)
                                        {
                                            analogService.WaterMetricsEvents(analogList.ToArray());
                                            sensor.LatestTimeStampUploaded = analogList.Last().WhenEvent;
                                            sensor.LastUploadTime = DateTime.Now;
                                        }
                                        analogList.Clear();
                                    }
                                }
                                break;
                            #endregion
                            // Voltage, active-time and state sensors are recognised but produce no
                            // events and no log line, unlike unknown types, so their timestamps
                            // never advance.
                            case "Velsavel.Data.Types.VoltageData":
                                #region Voltage
                                break;
                            #endregion
                            case "Velsavel.Data.Types.DigitalActiveTimeData":
                                #region ActiveTime
                                break;
                            #endregion 
                            case "Velsavel.Data.Types.DigitalStateData":
                                #region State
                                break;
                            #endregion
                            default:
                                // Unknown types are logged here and reach the default of the
                                // second switch, which does nothing.
                                LogFile.WriteLine("Unable to process this type of sensor, " + sensor.Type);
                                break;
                        }


                        // Upload remaining	
                        switch (sensor.Type)
                        {
                            // Sends what is left in each list after the loop. Every branch first
                            // checks cancellation, so a cancelled sensor keeps the timestamp of
                            // its last full batch.
                            case "Velsavel.Data.Types.TemperatureData":
                                #region Temperature Upload
                                // Unlike the other branches, noUpload is part of the outer test
                                // here, as temperature has no file step.
                                if (!stopThread.IsCancellationRequested && noUpload == false && enviList.Count > 0)
                                {
                                    service.WeatherStationEvents(enviList.ToArray());
                                    sensor.LatestTimeStampUploaded = enviList.Last().LocalDate;
                                    sensor.LastUploadTime = DateTime.Now;
                                }
                                break;
                            #endregion
                            case "Velsavel.Data.Types.VolumeData":
                                #region Volume
                                // No size test here: a shorter list is sent as it stands, and a
                                // list that reached iMaxBulk on the last record is sent here too.
                                if (!stopThread.IsCancellationRequested && volList.Count > 0)
                                {
                                    if (generateLocalSensorDataFiles)
                                    {
                                        WriteSensorDataToFile(sensor.Uid, volList);
                                    }
                                    if (noUpload == false)
                                    {
                                        volService.WaterMetricsEvents(volList.ToArray());
                                        sensor.LatestTimeStampUploaded = volList.Last().WhenEvent;
                                        sensor.AccumulatedTotal =Math.Round( Convert.ToDouble(volList.Last().Accumulated),4);
                                        sensor.LastUploadTime = DateTime.Now;
                                    }
                                    volList.Clear();
                                }

                                break;
                            #endregion
                            case "Velsavel.Data.Types.AquaflexData":
                                #region Aquaflex
                                // The Aquaflex remainder follows the volume pattern but does not
                                // touch AccumulatedTotal.
                                if (!stopThread.IsCancellationRequested && fList.Count > 0)
                                {
                                    if (generateLocalSensorDataFiles)
                                    {
                                        WriteSensorDataToFile(sensor.Uid, fList);
                                    }
                                    if (noUpload == false)
                                    {
                                        fService.SoilTapeEvents(fList.ToArray());
                                        sensor.LatestTimeStampUploaded = fList.Last().LocalDate;
                                        sensor.LastUploadTime = DateTime.Now;
                                    }
                                }
                                break;
                            #endregion
                            case "Velsavel.Data.Types.DepthData":
                                #region Depth
                                // Depth and analog remainders match the volume branch except that
                                // AccumulatedTotal is left alone.
                                if (!stopThread.IsCancellationRequested && depthList.Count > 0)
                                {
                                    if (generateLocalSensorDataFiles)
                                    {
                                        WriteSensorDataToFile(sensor.Uid, depthList);
                                    }
                                    if (noUpload == false)
                                    {
                                        depthService.WaterMetricsEvents(depthList.ToArray());
                                        sensor.LatestTimeStampUploaded = depthList.Last().WhenEvent;
                                        sensor.LastUploadTime = DateTime.Now;
                                    }
                                    depthList.Clear();
                                }
                                break;
                            #endregion
                            case "Velsavel.Data.Types.AnalogData":
                                #region Analog
                                if (!stopThread.IsCancellationRequested && analogList.Count > 0)
                                {
                                    if (generateLocalSensorDataFiles)
                                    {
                                        WriteSensorDataToFile(sensor.Uid, analogList);
                                    }
                                    if (noUpload == false)
                                    {
                                        analogService.WaterMetricsEvents(analogList.ToArray());
                                        sensor.LatestTimeStampUploaded = analogList.Last().WhenEvent;
                                        sensor.LastUploadTime = DateTime.Now;
                                    }
                                    analogList.Clear();
                                }
                                break;
                            #endregion

                            // Voltage, active-time, state and unknown types land here; none of
                            // them built a list, so nothing is left to send.
                            default:
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // ex.ToString includes the exception type, message and stack trace.
                        LogFile.WriteLine("Error," + ex.ToString());
                        // A failure restores the total from before this sensor's batches, but
                        // timestamps from batches already accepted stay advanced. The next run
                        // recalculates volume totals from the database.
                        sensor.AccumulatedTotal = latestAccumulatedTotalLessLastUploaded;
                    }
                    #endregion
                    // Applies to every enabled sensor, whatever its type and whether or not the
                    // try succeeded: a total of 12.8456 is stored as 12.85.
                    sensor.AccumulatedTotal = Math.Round(sensor.AccumulatedTotal,2);
                    // Integer division: 3 of 8 sensors gives 37. The event fires only when the
                    // figure rises, so each percentage is reported at most once per pass. With no
                    // sensors the loop never runs, so there is no division by zero.
                    currentProgress = (100 * sensorCount) / totalSensors;
                    if (currentProgress > progressCurrent)
                    {
                        progressCurrent = currentProgress;
                        base.OnUploadProgressChangedTrigger(progressCurrent);
                     }
                }
            }
        }
        /// <summary>
        /// Explicit interface members forward to the base class, so callers through
        /// IAquaflexAdapter see the same path and sensor list as the adapter itself.
        /// </summary>
        string IAquaflexAdapter.DatabaseFilePath
        {
            get
            {
                return base.DatabaseFilePath;
            }
        }

        AdapterSensorProfileList IAquaflexAdapter.Sensors
        {
            get
            {
                return base.Sensors;
            }
            set
            {
                base.Sensors = value;
            }
        }
    }

}
