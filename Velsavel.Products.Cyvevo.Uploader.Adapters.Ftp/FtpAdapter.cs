/*
 * Reads each upload-enabled sensor's new records from the Aquaflex database and turns them into
 * CSV files. It can save these files locally and, unless told not to, uploads each one to an FTP
 * folder. For a portable-pump sensor that has a matching analog station, pump readings are split
 * into numbered sub-stations according to the analog value at the same stamp.
 * ProcessAndUploadThread runs the whole pass and moves each sensor's upload mark forward after
 * each successful upload, so the next pass starts where this one stopped. The constructor seeds
 * any missing settings before that method reads them.
 */
#region Using

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Velsavel.Data;
using Velsavel.Data.Formatting;
using Velsavel.Data.Types;
using Velsavel.Products.Cyvevo.Uploader.Common;
using Velsavel.Windows.Aquaflex;

#endregion

namespace Velsavel.Products.Cyvevo.Uploader.Adapters
{
    /// <summary>
    /// Adapter that turns database sensor records into CSV files and sends them by FTP, and exposes
    /// the database path and sensor list through IAquaflexAdapter.
    /// </summary>
    public class FtpAdapter : AdapterBase, IAquaflexAdapter
    {

        #region Constructors

        /// <summary>
        /// Uses "FtpAdapter" as the adapter name.
        /// </summary>
        public FtpAdapter() : this("FtpAdapter")
        {
        }

        public FtpAdapter(string AdapterName) : base(AdapterName)
        {
            // Runs once per instance, so every setting the processing thread casts or lowercases
            // has a value before the thread first reads it.
            CheckConfig();
        }
        #endregion

        #region Properties
        /// <summary>
        /// True when the stored text contains a 't' in any case, so "True" or "t" count and
        /// "False", null or a missing value give false.
        /// </summary>
        public bool UseTwoDigitSensorTypeUid
        {
            get
            {
                var value = (string) Configuration.GetSettingValue("UseTwoDigitSensorTypeUid");
                return value != null && value.ToLower().Contains('t');
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Adds each setting that is missing, with a default: empty strings for the FTP login, URL,
        /// folder and site name, "10000" for MaxUploadCount, and false for the three flags.
        /// Settings that already exist keep their values, so this can run on a loaded configuration
        /// without overwriting it.
        /// </summary>
        private void CheckConfig()
        {
            if (GetSettingValue("FTPUserName") == null)
            {
                Configuration.Settings.Add(new AdapterSetting(){Name = "FTPUserName", Value = string.Empty});
            }

            if (GetSettingValue("FTPPassword") == null)
            {
                Configuration.Settings.Add(new AdapterSetting(){Name = "FTPPassword", Value = string.Empty});
            }

            if (GetSettingValue("FTPUrl") == null)
            {
                Configuration.Settings.Add(new AdapterSetting(){Name = "FTPUrl", Value = string.Empty});
            }

            if (GetSettingValue("FTPFolder") == null)
            {
                Configuration.Settings.Add(new AdapterSetting() { Name = "FTPFolder", Value = string.Empty });
            }

            if (GetSettingValue("SiteName") == null)
            {
                Configuration.Settings.Add(new AdapterSetting() { Name = "SiteName", Value = string.Empty });
            }

            if (GetSettingValue("MaxUploadCount") == null)
            {
                Configuration.Settings.Add(new AdapterSetting() { Name = "MaxUploadCount", Value = "10000" });
            }

            if (GetSettingValue("GenerateLocalSensorDataFiles") == null)
            {
                Configuration.Settings.Add(new AdapterSetting() { Name = "GenerateLocalSensorDataFiles", Value = bool.FalseString});
            }

            if (GetSettingValue("ProcessDataButNotUpload") == null)
            {
                Configuration.Settings.Add(new AdapterSetting() { Name = "ProcessDataButNotUpload", Value = bool.FalseString });
            }

            if (GetSettingValue("UseTwoDigitSensorTypeUid") == null)
            {
                Configuration.Settings.Add(new AdapterSetting() { Name = "UseTwoDigitSensorTypeUid", Value = bool.FalseString});
            }
        }

        /// <summary>
        /// Handles one full pass over Configuration.Sensors. Cancellation is checked only between
        /// sensors, so a sensor already being processed finishes before the loop stops. Each
        /// sensor's LatestTimeStampUploaded, LastUploadTime and AccumulatedTotal are changed in
        /// place on the configuration objects.
        /// </summary>
        public override void ProcessAndUploadThread(CancellationTokenSource stopThread)
        {
            var triggerThreshold = 0;
            var progressPercentage = 0;
            var progressCounter = 0;
            var totalCount = Configuration.Sensors.Count;
            var ftpUserName = (string)Configuration.GetSettingValue("FTPUserName");
            var ftpPassword = (string)Configuration.GetSettingValue("FTPPassword");
            var ftpUrl = (string)Configuration.GetSettingValue("FTPUrl");
            var ftpFolder = (string)Configuration.GetSettingValue("FTPFolder");
            var siteName = (string)Configuration.GetSettingValue("SiteName");
            var maxUploadCount = (string)Configuration.GetSettingValue("MaxUploadCount");
            // Uses the same 't' test as UseTwoDigitSensorTypeUid. CheckConfig has stored "False"
            // when the setting was missing.
            var generateLocalSensorDataFiles = ((string) GetSettingValue("GenerateLocalSensorDataFiles")).ToLower().Contains('t');
            var processDataButNotUpload = ((string) GetSettingValue("ProcessDataButNotUpload")).ToLower().Contains('t');


            var maxUploadCountInt = 10000;
            int.TryParse(maxUploadCount, out maxUploadCountInt);

            // One database object is shared by every sensor in this pass.
            var db = new AquaflexDatabase(Configuration.DatabaseFilePath);

            LogFile.WriteLine("Starting processing for " + Configuration.Sensors.Count + " sensors");

            // Process & upload each sensor config where enabled
            foreach (var sensor in Configuration.Sensors)
            {
                // Counts every sensor, including disabled and cancelled ones, so progress is
                // measured against the full list.
                progressCounter++;

                // Check thread exit
                if (stopThread.IsCancellationRequested)
                {
                    LogFile.WriteLine("Upload cancelled");
                    break;
                }

                // Proceed if sensor upload enabled
                if (sensor.UploadEnabled)
                {
                    LogFile.WriteLine("Checking data for " + sensor.Name);

                    // Get latest data from Aquaflex database
                    var sensorRecords = new List<ISensorData>();

                    var latestAccumulatedTotal = 0.0;
                    // Volume sensors have their running total recomputed from the database up to
                    // the current upload mark, with null as the from argument.
                    if (sensor.Type == "Velsavel.Data.Types.VolumeData")
                    {
                        var total = db.SumSensorData(sensor, null, sensor.LatestTimeStampUploaded);
                        latestAccumulatedTotal = total;
                        sensor.AccumulatedTotal = total;
                    }

                    latestAccumulatedTotal = sensor.AccumulatedTotal;

                    // Query database using TimeStampFrom from config file, and TimeStampTo = DateTime.Now
                    try
                    {
                        // Starts one second after the upload mark so the record already sent at
                        // the mark is not read again. At most maxUploadCountInt records are
                        // returned. If the query throws, the error is logged and sensorRecords
                        // stays empty, so no file is made for this sensor.
                        sensorRecords = db.ListSensorRecords(sensor, sensor.LatestTimeStampUploaded.AddSeconds(1), DateTime.Now, maxUploadCountInt);
                    }
                    catch (Exception ex)
                    {
                        LogFile.WriteLine("Error: " + ex.ToString());
                    }

                    // Maps each station uid to the records to send under it. A plain sensor has
                    // one key, its own Uid. A split pump sensor can have keys Uid+"00" through
                    // Uid+"10".
                    var multiSensorList = new Dictionary<string, List<ISensorData>>();

                    // Check if portable pump analog flow station, split data accordingly
                    if (string.IsNullOrEmpty(sensor.PortablePumpAnalogUid))
                    {
                        // No analog link is configured, so all records go out under the sensor's
                        // own Uid.
                        multiSensorList.Add(sensor.Uid, sensorRecords);
                    }
                    else
                    {
                        // This is a station with portable pump and analog data, 
                        // look for the matching Analog Flow Station
                        var analogStation = Configuration.Sensors.Find(sensor.PortablePumpAnalogUid);

                        if (analogStation == null)
                        {
                            // The link names a station that is not configured, so the pump data is
                            // sent unsplit as if no link existed.
                            multiSensorList.Add(sensor.Uid, sensorRecords);
                        }
                        else
                        {
                            LogFile.WriteLine("Station is portable pump, processing matching analog data...");

                            // Get correlating analog flow data
                            var analogData =
                                db.ListSensorRecords(analogStation, sensor.LatestTimeStampUploaded, DateTime.Now, maxUploadCountInt);

                            // Pump records whose DataDateStamp equals an analog record's
                            // DataDateStamp are split by its value; those with no analog match
                            // are handled after this loop.
                            foreach (AnalogData analogItem in analogData)
                            {
                                // Look through the data of the station we're processing
                                var matchingPortablePumpData = sensorRecords.Find(item => item.DataDateStamp == analogItem.DataDateStamp) as VolumeData;
                                // An analog record with no VolumeData pump reading at the same
                                // DataDateStamp adds nothing. If several pump records share a
                                // stamp, Find returns the first.
                                if (matchingPortablePumpData == null)
                                {
                                    continue;
                                }

                                // Found matching pump runtime data, split it out
                                if (analogItem.Value >= 0 && analogItem.Value < 50)
                                {
                                    // Add as Station 01
                                    var stationName = sensor.Uid + "01";

                                    // A station's list is created the first time a reading lands
                                    // in that band. Bands that receive no readings get no key and
                                    // so no file.
                                    if (!multiSensorList.ContainsKey(stationName))
                                    {
                                        multiSensorList.Add(stationName, new List<ISensorData>());
                                    }

                                    multiSensorList[stationName].Add(matchingPortablePumpData);
                                }
                                else if (analogItem.Value >= 50 && analogItem.Value < 150)
                                {
                                    // Add as Station 02
                                    var stationName = sensor.Uid + "02";

                                    if (!multiSensorList.ContainsKey(stationName))
                                    {
                                        multiSensorList.Add(stationName, new List<ISensorData>());
                                    }

                                    multiSensorList[stationName].Add(matchingPortablePumpData);
                                }
                                else if (analogItem.Value >= 150 && analogItem.Value < 250)
                                {
                                    // Add as Station 03
                                    var stationName = sensor.Uid + "03";

                                    if (!multiSensorList.ContainsKey(stationName))
                                    {
                                        multiSensorList.Add(stationName, new List<ISensorData>());
                                    }

                                    multiSensorList[stationName].Add(matchingPortablePumpData);
                                }
                                else if (analogItem.Value >= 250 && analogItem.Value < 350)
                                {
                                    // Add as Station 04
                                    var stationName = sensor.Uid + "04";

                                    if (!multiSensorList.ContainsKey(stationName))
                                    {
                                        multiSensorList.Add(stationName, new List<ISensorData>());
                                    }

                                    multiSensorList[stationName].Add(matchingPortablePumpData);
                                }
                                else if (analogItem.Value >= 350 && analogItem.Value < 450)
                                {
                                    // Add as Station 05
                                    var stationName = sensor.Uid + "05";

                                    if (!multiSensorList.ContainsKey(stationName))
                                    {
                                        multiSensorList.Add(stationName, new List<ISensorData>());
                                    }

                                    multiSensorList[stationName].Add(matchingPortablePumpData);
                                }
                                else if (analogItem.Value >= 450 && analogItem.Value < 550)
                                {
                                    // Add as Station 06
                                    var stationName = sensor.Uid + "06";

                                    if (!multiSensorList.ContainsKey(stationName))
                                    {
                                        multiSensorList.Add(stationName, new List<ISensorData>());
                                    }

                                    multiSensorList[stationName].Add(matchingPortablePumpData);
                                }
                                else if (analogItem.Value >= 550 && analogItem.Value < 650)
                                {
                                    // Add as Station 07
                                    var stationName = sensor.Uid + "07";

                                    if (!multiSensorList.ContainsKey(stationName))
                                    {
                                        multiSensorList.Add(stationName, new List<ISensorData>());
                                    }

                                    multiSensorList[stationName].Add(matchingPortablePumpData);
                                }
                                else if (analogItem.Value >= 650 && analogItem.Value < 750)
                                {
                                    // Add as Station 08
                                    var stationName = sensor.Uid + "08";

                                    if (!multiSensorList.ContainsKey(stationName))
                                    {
                                        multiSensorList.Add(stationName, new List<ISensorData>());
                                    }

                                    multiSensorList[stationName].Add(matchingPortablePumpData);
                                }
                                else if (analogItem.Value >= 750 && analogItem.Value < 850)
                                {
                                    // Add as Station 09
                                    var stationName = sensor.Uid + "09";

                                    if (!multiSensorList.ContainsKey(stationName))
                                    {
                                        multiSensorList.Add(stationName, new List<ISensorData>());
                                    }

                                    multiSensorList[stationName].Add(matchingPortablePumpData);
                                }
                                else if (analogItem.Value >= 850 && analogItem.Value < 950)
                                {
                                    // Add as Station 10
                                    var stationName = sensor.Uid + "10";

                                    if (!multiSensorList.ContainsKey(stationName))
                                    {
                                        multiSensorList.Add(stationName, new List<ISensorData>());
                                    }

                                    multiSensorList[stationName].Add(matchingPortablePumpData);
                                }
                                else
                                {
                                    // Add as Unassigned
                                    var stationName = sensor.Uid + "00";

                                    if (!multiSensorList.ContainsKey(stationName))
                                    {
                                        multiSensorList.Add(stationName, new List<ISensorData>());
                                    }

                                    multiSensorList[stationName].Add(matchingPortablePumpData);
                                }
                            }

                            // A pump reading with no analog record at its stamp but a later analog
                            // record is sent as unassigned: the upload mark passes it, so it would
                            // never be sent otherwise. Newer ones wait for their analog record.
                            var unmatched = sensorRecords.Where(item => analogData.Any(a => a.DataDateStamp > item.DataDateStamp) && !analogData.Any(a => a.DataDateStamp == item.DataDateStamp)).ToList();
                            if (unmatched.Count > 0)
                            {
                                var stationName = sensor.Uid + "00";
                                if (multiSensorList.ContainsKey(stationName))
                                {
                                    // Readings already put under "00" by out-of-range analog
                                    // values are merged in so they are not lost when the key is
                                    // replaced.
                                    unmatched.AddRange(multiSensorList[stationName]);
                                }
                                // Sorting by DataTimestamp puts the newest reading last, which the
                                // upload-mark update relies on for this key.
                                multiSensorList[stationName] = unmatched.OrderBy(item => item.DataTimestamp).ToList();
                            }
                        }
                    }

                    try
                    {
                        // Used only for the log line, so any failure while counting is ignored and
                        // does not stop processing.
                        var totalEntries = multiSensorList.Sum(item => item.Value.Count);
                        LogFile.WriteLine("Total entries to send: " + totalEntries);
                    }
                    catch
                    {
                        // ignore
                    }


                    // One exception anywhere in this loop stops the remaining stations for this
                    // sensor. Stations uploaded before it keep their advanced upload mark.
                    try
                    {
                        // Process assigned sensor data or unassigned sensor data
                        foreach (var sensorUid in multiSensorList.Keys)
                        {
                            // Empty lists produce no file and leave the upload mark unchanged.
                            if (multiSensorList[sensorUid].Count == 0)
                            {
                                continue;
                            }

                            var tempSensor = sensor.ToSensorProfile();
                            // The profile from ToSensorProfile is given the station key as its
                            // Uid, so the CSV carries the split station's id and not the parent's.
                            tempSensor.Uid = sensorUid;

                            // Generate file
                            var csvFile = new CSVExport(tempSensor, multiSensorList[sensorUid], siteName);
                            var strFileContent = csvFile.GenerateContents();

                            if (generateLocalSensorDataFiles)
                            {
                                // Generate local file
                                var localFileName = Path.Combine(AdapterDataFolder, "FTPSensorData");
                                // CreateDirectory does nothing if the folder already exists, so
                                // this is repeated each time without harm.
                                Directory.CreateDirectory(localFileName);
                                // The file is named from the station uid and the current local
                                // time in ddMMyyyyHHmmss form, for example
                                // ABC02_05032024143015.csv.
                                localFileName = Path.Combine(localFileName, sensorUid + "_" +
                                                                            DateTime.Now.ToString("ddMMyyyyHHmmss") +
                                                                            ".csv");

                                using (var streamWriter = new StreamWriter(localFileName))
                                {
                                    streamWriter.Write(strFileContent);
                                    streamWriter.Close();
                                }
                            }

                            // '''''''''''''''''''''''''
                            // UPLOAD FILE
                            // '''''''''''''''''''''''''

                            if (!processDataButNotUpload)
                            {
                                // Parse up and down folder strings
                                var fullUrl = ftpUrl;
                                // Strips one trailing slash so the joins below do not produce a
                                // double slash.
                                if (fullUrl.LastIndexOf("/") == (fullUrl.Length - 1))
                                {
                                    fullUrl = fullUrl.Remove(fullUrl.Length - 1);
                                }

                                if (ftpFolder != string.Empty)
                                {
                                    fullUrl = fullUrl + "/" + ftpFolder.Replace("/", "");
                                }

                                fullUrl = fullUrl + "/" + siteName + "_" + sensorUid + "_" +
                                          DateTime.Now.ToString("ddMMyyyyHHmmss") + ".csv";

                                // Construct new ftp request
                                var ftpUri = new Uri(fullUrl);

                                var request = (FtpWebRequest) WebRequest.Create(ftpUri);
                                request.Method = WebRequestMethods.Ftp.UploadFile;
                                request.Proxy = null; // Avoid proxy issues
                                // Binary mode sends the UTF-8 bytes unchanged, with no line-ending
                                // translation.
                                request.UseBinary = true;
                                request.Credentials = new NetworkCredential(ftpUserName, ftpPassword);

                                // write bytes of file content to request
                                var postData = System.Text.Encoding.UTF8.GetBytes(strFileContent);
                                // Disposing the request stream ends the upload data before the
                                // response is requested.
                                using (var postStream = request.GetRequestStream())
                                {
                                    postStream.Write(postData, 0, postData.Length);
                                }

                                // check response status
                                var response = (FtpWebResponse) request.GetResponse();
                                var reply = response.StatusDescription;
                                if (reply.Length > 0)
                                {
                                    LogFile.WriteLine("Server response: " + reply);
                                }
                                response.Close();

                                // find the latest timestamp from the sent data 
                                sensor.LatestTimeStampUploaded = new[] { sensor.LatestTimeStampUploaded, multiSensorList[sensorUid].Last().DataTimestamp }.Max();
                                sensor.LastUploadTime = DateTime.Now;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogFile.WriteLine("Error," + ex.ToString());
                        // Puts back the total read before the uploads began, dropping any change
                        // made to it during this pass.
                        sensor.AccumulatedTotal = latestAccumulatedTotal;
                    }

                    // Stored to two decimals, for example 12.3456 becomes 12.35.
                    sensor.AccumulatedTotal = Math.Round(sensor.AccumulatedTotal, 2);

                    // Fire progress changed event
                    progressPercentage = (100 * progressCounter) / totalCount;
                    // The event fires only when the percent rises, so repeated values such as 33,
                    // 33 raise it once.
                    if (progressPercentage > triggerThreshold)
                    {
                        triggerThreshold = progressPercentage;
                        OnUploadProgressChangedTrigger(triggerThreshold);
                    }

                    LogFile.WriteLine("Completed processing " + sensor.Name);
                }
            }

            // Done
        }

        #endregion

        #region Interface Methods

        /// <summary>
        /// Explicit interface members that forward to the base class properties of the same name.
        /// </summary>
        string IAquaflexAdapter.DatabaseFilePath
        {
            get { return this.DatabaseFilePath; }
        }

        AdapterSensorProfileList IAquaflexAdapter.Sensors
        {
            // Reads and writes go straight to the base Sensors property, so a value set through
            // the interface replaces the adapter's own list.
            get { return this.Sensors; }
            set { this.Sensors = value; }
        }
        #endregion
    }
}
