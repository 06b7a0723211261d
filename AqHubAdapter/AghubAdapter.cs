/*
 * Uploads readings from the Aquaflex database to SOAP logging services, sensor by sensor, and
 * keeps per-database preferences on disk between runs. The constructor loads the preferences and a
 * working settings list keyed by the current database file name. When the database path changes, a
 * running upload is cancelled and waited for, the old preferences are saved, and the new ones are
 * loaded. StartSendData runs ProcessAndUploadThread as one background task at a time, and
 * StopSendData asks it to stop through a cancellation token. The task reads its credentials from
 * the settings list, turns each upload-enabled sensor's new readings into service events, and
 * sends them in batches. It then saves the advanced timestamps, and every step logs through a
 * day-named trace listener.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Deployment.Application;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using Velsavel.Cyvevo.Uploader;
using Velsavel.Cyvevo.Uploader.Aquaflex;
using Velsavel.Cyvevo.Uploader.Adapters;
using Velsavel.Cyvevo.Uploader.Adapters.Properties;
using Velsavel.Cyvevo.Uploader.Adapters.EnviromentService;
using Velsavel.Cyvevo.Uploader.Adapters.WaterService;
using Velsavel.Products.Cyvevo.Uploader.Common;

namespace Velsavel.Cyvevo.Uploader.Adapters
{
    /// <summary>
    /// Keeps two separate copies of settings: _preferences.Settings, which is what gets written to
    /// disk, and _configList, which is what callers read and edit. Changes in _configList reach the
    /// disk only through SaveConfiguration.
    /// </summary>
    public class AghubAdapter : IAdapter, IAquaflexAdapter
    {
        /// <summary>
        /// A named setting whose name is fixed at construction and whose value can be replaced. It
        /// is serializable so it can be stored inside the preferences file.
        /// </summary>
        [Serializable]
        public class AgHubSetting : IAdapterSetting
        {
            private string _name = string.Empty;
            /// <summary>
            /// Typed as object, so it may hold a string (from defaults) or an int (from the
            /// UploadFrequency setter). Readers therefore call ToString before parsing or
            /// comparing.
            /// </summary>
            private object _Value = string.Empty;
            public string SettingName
            {
                get
                {
                    return _name;
                }
            }

            public object SettingValue
            {
                get
                {
                    return _Value;
                }

                set
                {
                    _Value = value;
                }

            }

            public AgHubSetting(string SettingName, object SettingValue)
            {
                _name = SettingName;
                _Value = SettingValue;
            }
        }

        /// <summary>
        /// Everything the adapter persists for one database: upload period, sensor list, last
        /// upload time and settings. The whole object is written to and read from one binary file
        /// through ClientHelper.
        /// </summary>
        [Serializable]
        internal class AgHubPreferences
        {
            private string _databaseFileName = string.Empty;
            private static readonly object SyncObj = new object();

            public AgHubPreferences()
            {
            }

            public int UploadPeriodMinutes
            {
                get;
                set;
            }

            /// <summary>
            /// Built from the database file name without its extension, so "site.mdb" gives
            /// "AghubAdaptersitePreferences.bin". LoadPreferences builds the same name by hand, so
            /// the two formulas must stay in step.
            /// </summary>
            public string Filename
            {
                get
                {
                    return "AghubAdapter" + Path.GetFileNameWithoutExtension(_databaseFileName) +
                    "Preferences.bin";
                }
            }

            public string DatabaseFileName
            {
                get
                {
                    return _databaseFileName;
                }
                set
                {
                    _databaseFileName = value;
                }
            }

            public AquaflexSensorList SensorList
            {
                get;
                set;
            }

            public DateTime LastUploadTime
            {
                get;
                set;
            }

            public AgHubSetting[] Settings { get; set; }

            /// <summary>
            /// Writes into the install path. Any exception is swallowed, so a failed save leaves no
            /// log entry and the caller carries on as if it had succeeded.
            /// </summary>
            public void Save()
            {
                try
                {

                    string app_path = UploaderSettings.InstallPath;
                    ClientHelper.SerializeObjectToFile(this, Path.Combine(app_path, this.Filename));
                }
                catch
                { }
                finally
                {

                }
            }

            /// <summary>
            /// Returns a new instance copied field by field from the stored one, with the sensor
            /// list passed through the AquaflexSensorList constructor. A missing file, or any
            /// exception while reading or casting, falls through to CreateDefault. The stored
            /// DatabaseFileName is kept, not the argument.
            /// </summary>
            public static AgHubPreferences LoadPreferences(string DatabaseFilename)
            {
                try
                {
                    string app_path = UploaderSettings.InstallPath;
                    string fullPath = Path.Combine(app_path, "AghubAdapter" + Path.GetFileNameWithoutExtension(DatabaseFilename) +
                        "Preferences.bin");
                    if (File.Exists(fullPath))
                    {
                        // A file that does not hold an AgHubPreferences makes this cast throw. The
                        // catch below then turns that into a default set.
                        AgHubPreferences prefs = (AgHubPreferences)ClientHelper.DeserializeObjectFromFile(fullPath);
                        return new AgHubPreferences()
                        {
                            UploadPeriodMinutes = prefs.UploadPeriodMinutes,
                            DatabaseFileName = prefs.DatabaseFileName,
                            LastUploadTime = prefs.LastUploadTime,
                            Settings = prefs.Settings,
                            SensorList = new AquaflexSensorList(prefs.SensorList)
                        };
                    }
                }
                catch
                {
                }
                finally
                {
                }
                // cannot open the file, create a default one
                return CreateDefault(DatabaseFilename);
            }
            /// <summary>
            /// Defaults are a 240-minute upload period, an empty sensor list and one setting for
            /// each entry in the application settings class.
            /// </summary>
            private static AgHubPreferences CreateDefault(string DatabaseFilename)
            {
                AgHubPreferences prefs = new AgHubPreferences()
                {
                    UploadPeriodMinutes = 240,
                    DatabaseFileName = DatabaseFilename,
                    SensorList = new AquaflexSensorList()
                 };

                List<AgHubSetting> SettingsList = new List<AgHubSetting>();
                foreach (SettingsProperty sp in Properties.Settings.Default.Properties)
                {
                    // Every default is stored as its string form. This is why UploadFrequency
                    // parses "UploadIntervalMinutes" with Int32.Parse and the upload task compares
                    // lowered text for the local-file flag.
                    SettingsList.Add(new AgHubSetting(sp.Name, sp.DefaultValue.ToString()));
                }
                prefs.Settings = SettingsList.ToArray();
                return prefs;
            }
        }

        /// <summary>
        /// Static logger shared by every adapter instance. It writes through
        /// System.Diagnostics.Trace to a listener registered under the name "AgHubTraceListener".
        /// </summary>
        internal class AgHubLogFile
        {
            private static readonly object _syncObject = new object();
            private static StreamWriter writer = null;
            /// <summary>
            /// Path of the file the registered listener currently writes to. When the day changes,
            /// the computed name no longer matches this value, and that triggers the listener swap
            /// below.
            /// </summary>
            private static string logFileName = string.Empty;

            /// <summary>
            /// The base folder is the working directory, unless the ClickOnce data directory can be
            /// read; outside a network deployment, reading CurrentDeployment throws, and that
            /// exception is ignored. Returns null if any step fails, for example when the logs
            /// folder cannot be created.
            /// </summary>
            public static System.Diagnostics.TraceListener GetTraceListener()
            {
                System.Diagnostics.TraceListener listener = null;
                try
                {
                    string app_path = System.IO.Directory.GetCurrentDirectory();
                    try
                    {
                        app_path = ApplicationDeployment.CurrentDeployment.DataDirectory;
                    }
                    catch
                    { }

                    if (!System.IO.Directory.Exists(Path.Combine(app_path, "logs")))
                    {
                        System.IO.Directory.CreateDirectory(Path.Combine(app_path, "logs"));
                    }


                    // The date pattern starts with a space, so the file is named "Log AgHub"
                    // followed by the two-digit year, month and day separated by spaces, under the
                    // "logs" folder.
                    string logFile = System.IO.Path.Combine(app_path, "logs\\Log AgHub" + DateTime.Now.ToString(" yy MM dd") + ".log");
                    // Runs on the first call and again whenever the date in the name changes. On
                    // every other call, the already registered listener is reused.
                    if (logFileName != logFile)
                    {
                        // The day's old listener is closed as it is removed, so its file is let go
                        TraceListener oldListener = System.Diagnostics.Trace.Listeners["AgHubTraceListener"];
                        System.Diagnostics.Trace.Listeners.Remove("AgHubTraceListener");
                        if (oldListener != null)
                            oldListener.Close();
                        // AppendText adds to any file that already exists for the same day.
                        // Restarting the program therefore continues that day's log instead of
                        // replacing it.
                        TextWriterTraceListener newListener = new System.Diagnostics.TextWriterTraceListener(File.AppendText(logFile), "AgHubTraceListener");
                        System.Diagnostics.Trace.Listeners.Add(newListener);
                        logFileName = logFile;
                    }
                    // The listener is looked up by name. If adding failed, whatever listener
                    // already carries that name, or null, is returned.
                    listener = Trace.Listeners["AgHubTraceListener"];


                }
                catch (Exception)
                {

                }
                finally
                {

                }
                return listener;
            }
            /// <summary>
            /// Opens one writer and caches it in the static field. Its file sits in the base
            /// folder, not under "logs", and its date is fixed when it is first opened. If opening
            /// fails, it returns null and tries again on the next call.
            /// </summary>
            public static StreamWriter GetTextWriter()
            {
                if (writer == null)
                {
                    try
                    {
                        string app_path = System.IO.Directory.GetCurrentDirectory();
                        try
                        {
                            app_path = ApplicationDeployment.CurrentDeployment.DataDirectory;
                        }
                        catch { }
                        string Logfile = System.IO.Path.Combine(app_path, "Log AgHub" + DateTime.Now.ToString(" yy MM dd") + ".log");
                        writer = System.IO.File.AppendText(Logfile);
                    }
                    catch
                    {
                    }

                }

                return writer;
            }
            /// <summary>
            /// The lock serialises the listener swap and the write, so the upload task and other
            /// callers cannot interleave. Trace.WriteLine reaches every registered trace listener,
            /// not only the AgHub one. Each line is prefixed with a "dd/MM/yyyy HHmm," timestamp,
            /// and the method returns true whatever happens.
            /// </summary>
            public static bool WriteLine(string line)
            {
                bool retVal = true;
                lock (_syncObject)
                {
                    TraceListener listener = AgHubLogFile.GetTraceListener();
                    // If the listener could not be set up, the line is dropped without any sign.
                    if (listener != null)
                    {
                        Trace.WriteLine(string.Format("{0},{1}", DateTime.Now.ToString("dd/MM/yyyy HHmm"), line));
                        // Flushing after each line puts the entry in the file immediately, so the
                        // log is complete up to a crash.
                        Trace.Flush();
                    }
                }

                return retVal; // Treat it as always OK
            }
        }

        /// <summary>
        /// Replaced as a whole object when the database path changes. Code holding the old object
        /// keeps writing to the old one.
        /// </summary>
        private AgHubPreferences _preferences;
        /// <summary>
        /// The sensor currently being uploaded. It is null between runs, and the value passed as
        /// "old sensor" in OnActiveSensorChanged comes from here.
        /// </summary>
        private AquaflexSensor _activeSensor;

        /// <summary>
        /// The getter prefers the "UploadIntervalMinutes" setting and falls back to the
        /// preferences' UploadPeriodMinutes when no setting of that name exists. Int32.Parse throws
        /// if the stored text is not an integer. The setter changes only an existing setting and is
        /// not written to disk until SaveConfiguration.
        /// </summary>
        public int UploadFrequency
        {
            get
            {
                // _configList is reassigned in the constructor and in the path-change handler, so
                // a lock taken on the list object covers only that particular list instance.
                lock (_configList)
                {
                    AgHubSetting sett = _configList.Where(c => c.SettingName == "UploadIntervalMinutes").FirstOrDefault();
                    if (sett != null)
                    {
                        return Int32.Parse(sett.SettingValue.ToString());
                    }
                    return _preferences.UploadPeriodMinutes;
                }

            }
            set
            {
                lock (_configList)
                {
                    AgHubSetting sett = _configList.Where(c => c.SettingName == "UploadIntervalMinutes").FirstOrDefault();
                    if (sett != null)
                    {
                        sett.SettingValue = value;
                    }
                }
            }
        }
        /// <summary>
        /// Working list of settings. GetConfiguration hands out these same objects, so edits made
        /// by callers change values here directly.
        /// </summary>
        private List<AgHubSetting> _configList;

        #region Parameters setting variable 
        /// <summary>
        /// One source per run, created in StartSendData and read by that run's task to detect a
        /// stop request.
        /// </summary>
        private CancellationTokenSource _stopUploadThreadTokenSource;
        private Task uploadTask;
        #endregion
        // Max number of records to upload to the server at one time
        private int MaxRecordsToSend = 5000;


        /// <summary>
        /// Always returns the same fixed name. The setter discards the value it is given.
        /// </summary>
        public string AdapterName
        {
            get { return "AqHub Uploader"; }
            set
            {
            }
        }



        #region API for IAdapter interface

        public event AdapterUploadStartingHandler OnUploadStarting;
        public event AdapterUploadCompleteHandler OnUploadComplete;
        public event AdapterUploadProgressChangedHandler OnUploadProgressChanged;

        /// <summary>
        /// Set at the end of every run, including runs that were cancelled or had sensors fail.
        /// </summary>
        public DateTime LastUploadTime
        {
            get
            {
                return _preferences.LastUploadTime;
            }
        }

        public event ActiveSensorChangedHandler OnActiveSensorChanged;

        public AquaflexSensorList SensorList
        {
            get
            {
                return _preferences.SensorList;
            }
            set
            {
                _preferences.SensorList = value;
            }
        }

        /// <summary>
        /// The database's static event keeps a reference to this instance for as long as the
        /// subscription exists. Preferences are keyed by the database file name alone, without its
        /// directory, so two databases with the same name in different folders share one
        /// preferences file.
        /// </summary>
        public AghubAdapter()
        {
            AquaflexDatabase.OnAquaflexDatabaseFilePathChange += new AquaflexDatabaseFilePathChanged(AquaflexDatabase_OnAquaflexDatabaseFilePathChange);
            _preferences = AgHubPreferences.LoadPreferences(Path.GetFileName(AquaflexDatabase.AquaflexDatabaseFile));
            _configList = new List<AgHubSetting>(_preferences.Settings);
        }

        /// <summary>
        /// The order matters. Cancel first, then wait, so the running task finishes and saves its
        /// progress into the old preferences. Then save again under the old file name, and only
        /// then load the new set.
        /// </summary>
        void AquaflexDatabase_OnAquaflexDatabaseFilePathChange(string newPath, string oldPath)
        {
            // aquaflex changed the database path.
            // a running upload is stopped and waited for, so it saves its progress with the old
            // preferences; save current preferences using old path name and then read new preferences
            StopSendData();
            // WaitAny on a single task blocks this event's thread until the upload has ended. The
            // task's own final Save has run by then.
            if (uploadTask != null)
                Task.WaitAny(uploadTask);
            // This writes _preferences.Settings, so edits sitting in _configList that were never
            // passed through SaveConfiguration are not saved and are lost when the list is
            // replaced below.
            _preferences.Save();
            // Read the new preferences and settings
            _preferences = AgHubPreferences.LoadPreferences(Path.GetFileName(newPath));
            _configList = new List<AgHubSetting>(_preferences.Settings);
        }

        /// <summary>
        /// Returns false without doing anything if a run is still in progress. Otherwise it
        /// disposes the finished task and its token source and starts a new one. StartNew does not
        /// return null, so the result is true whenever a task was started.
        /// </summary>
        public bool StartSendData()
        {
            bool result = false;
            AghubAdapter.AgHubLogFile.WriteLine("Starting upload");
            if (uploadTask == null || uploadTask.IsCompleted)
            {
                // Dispose token source 
                if (_stopUploadThreadTokenSource != null)
                    _stopUploadThreadTokenSource.Dispose();
                // Dispose previous task
                if (uploadTask != null)
                    uploadTask.Dispose();

                // Create new tasks
                _stopUploadThreadTokenSource = new CancellationTokenSource();
                // The lambda reads the field when the task starts. The field was assigned just
                // before and is only replaced after this task completes, so the task gets this
                // run's source.
                uploadTask = Task.Factory.StartNew(() => ProcessAndUploadThread(_stopUploadThreadTokenSource));
                if (uploadTask != null)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Stop the uploading thread
        /// </summary>
        /// <returns></returns>
        public bool StopSendData()
        {
            // Cancellation is cooperative. The task checks the token between sensors and between
            // records, so a service call already in progress finishes first. The method returns
            // false in every case.
            bool result = false;
            if ((uploadTask != null) && !uploadTask.IsCompleted)
            {
                if (_stopUploadThreadTokenSource != null)
                {
                    // Attempt to cancel the task
                    _stopUploadThreadTokenSource.Cancel();
                }
            }
            return result;
        }


        /// <summary>
        /// Copies the working list into the preferences as an array and writes the whole
        /// preferences file, sensor list included.
        /// </summary>
        public void SaveConfiguration()
        {
            Save(_configList);
        }

        /// <summary>
        /// The returned list is new, but it holds the same setting objects as _configList. Changing
        /// their SettingValue changes the adapter's settings without taking the lock.
        /// </summary>
        public List<IAdapterSetting> GetConfiguration()
        {
            return _configList.ToList<IAdapterSetting>();
        }

        /// <summary>
        /// Save the preferences and settings in the current directory
        /// </summary>
        public void SaveSettings()
        {
            // Writes the preferences as they are now. The settings part reflects only the last
            // SaveConfiguration call, not later edits.
            _preferences.Save();
        }
        #endregion

        // Thread to process and upload data
        private void ProcessAndUploadThread(object args)
        {
            // Credentials and the flag are read once under the lock, so the whole run uses one
            // consistent set. A missing setting leaves an empty string or false.
            string agUsername = string.Empty;
            string agPassword = string.Empty;
            bool generateSensorDataLocal = false;
            lock (_configList)
            {
                AgHubSetting settingUserName = _configList.Where(c => c.SettingName == "AgHubUserName").FirstOrDefault();
                if (settingUserName != null)
                    agUsername = settingUserName.SettingValue.ToString();

                AgHubSetting settingPassword = _configList.Where(c => c.SettingName == "AgHubPassword").FirstOrDefault();
                if (settingPassword != null)
                    agPassword = settingPassword.SettingValue.ToString();

                AgHubSetting settingLocalData = _configList.Where(c => c.SettingName == "GenerateLocalSensorDataFiles").FirstOrDefault();
                // The lowered value is tested for a 't' character: "True" becomes "true", which
                // contains one, while "False" becomes "false", which does not.
                if (settingLocalData != null)
                    generateSensorDataLocal = settingLocalData.SettingValue.ToString().ToLower().Contains('t');
            }
            // Notify the start of uploading process
            if (OnUploadStarting != null)
                OnUploadStarting(this);

            int lastPercentUploaded = 0;
            int currentPercent = 0;
            int curSensorProcessed = 0;
            // Example: with 3 enabled sensors the divisor is 4, so progress reports 25, 50 and 75.
            // The loop alone never reports 100; OnUploadComplete marks the end.
            int numSensorsToProcess = _preferences.SensorList.Count + 1;     // +1 to prevent divide by zero


            // StartSendData passes the run's CancellationTokenSource, and this cast recovers it
            // from the object parameter.
            CancellationTokenSource cancelTokenSrc = args as CancellationTokenSource;


            // The sensor list is read from _preferences once, when the loop starts. The
            // path-change handler waits for this task before it replaces _preferences.
            foreach (AquaflexSensor sensor in _preferences.SensorList)
            {
                // Check if the cancel has been requested
                if (cancelTokenSrc.IsCancellationRequested)
                {
                    AghubAdapter.AgHubLogFile.WriteLine("Upload cancelled");
                    // This break leaves the sensor loop, but the final steps below still run:
                    // clear the active sensor, save, and raise OnUploadComplete.
                    break;
                }

                // A disabled sensor raises no progress and shrinks the divisor. Example: with 3
                // sensors and 2 of them disabled, the divisor drops from 4 to 2, and the one
                // enabled sensor reports 50.
                if (!sensor.UploadEnabled)
                {
                    numSensorsToProcess--;
                    continue;
                }


                // Set the active sensor (for the XML generation)
                if (_activeSensor != null)
                {
                    // The lock is taken on the previous sensor object while the event receives
                    // both the old and the new sensor, before the field moves on. On the first
                    // sensor there is no object to lock, so the event is raised without a lock.
                    lock (_activeSensor)
                    {
                        if (OnActiveSensorChanged != null)
                            OnActiveSensorChanged(this, _activeSensor, sensor);
                        _activeSensor = sensor;
                    }
                }
                else
                {
                    if (OnActiveSensorChanged != null)
                        OnActiveSensorChanged(this, _activeSensor, sensor);
                    _activeSensor = sensor;
                }

                // Snapshot restored by the catch below, so a sensor that fails ends the run with
                // the total it had before this run, including before the recalculation just after.
                double accumTotalStartOfPeriod = sensor.AccumulatedTotal;
                double cumTotal = 0;

                try
                {

                    DateTime lastTimestamp = sensor.LatestTimeStampUploaded;
                    AquaflexDatabaseSensorData[] sensorData = AquaflexDatabase.GetDataFromSensorSinceDateTime(sensor.SensorId, sensor.LocationId, lastTimestamp);

                    // The single | evaluates all four comparisons, but the result is the same as
                    // with ||. For water meters, the total is rebuilt from scratch: all readings
                    // at or before the last uploaded timestamp are summed and divided by 1000, so
                    // readings of 500 and 1500 give 2.0 kL.
                    if ((sensor.SensorType == Convert.ToInt32(AquaflexDatabaseSensorType.WaterMeterDial)) |
                        (sensor.SensorType == Convert.ToInt32(AquaflexDatabaseSensorType.WaterMeterDigitalDecoder)) |
                        (sensor.SensorType == Convert.ToInt32(AquaflexDatabaseSensorType.WaterMeterPulseDecoder)) |
                        (sensor.SensorType == Convert.ToInt32(AquaflexDatabaseSensorType.WaterMeterDialMilli)))
                    {
                        AquaflexDatabaseSensorData[] allData = AquaflexDatabase.GetDataFromSensorSinceDateTime(sensor.SensorId, sensor.LocationId, DateTime.MinValue);
                        IEnumerable<AquaflexDatabaseSensorData> overlapData = allData.Where(d => d.DataTimestamp <= sensor.LatestTimeStampUploaded);
                        foreach (AquaflexDatabaseSensorData dataPt in overlapData)
                        {
                            cumTotal += dataPt.SensorData / 1000.0; // convert to kL
                        }

                        // Replaces the stored running total with the database sum. The events
                        // built below therefore continue from what the database holds up to the
                        // last upload.
                        sensor.AccumulatedTotal = cumTotal;
                    }


                    // if there's anything to upload
                    if (sensorData.Length > 0)
                    {
                        // The service and the event type are chosen by CalculatedType, cast to the
                        // database sensor type enumeration.
                        switch ((AquaflexDatabaseSensorType)sensor.CalculatedType)
                        {
                            case AquaflexDatabaseSensorType.EnviroSoilTape:
                                {
                                    // A new client is made for each sensor, using the endpoint
                                    // configuration named "EnvironmentLoggingSoap", with user name
                                    // credentials from the settings.
                                    EnvironmentLoggingSoapClient client = new EnvironmentLoggingSoapClient("EnvironmentLoggingSoap");
                                    client.ClientCredentials.UserName.UserName = agUsername;
                                    client.ClientCredentials.UserName.Password = agPassword;

                                    List<SoilTapeEvent> soilTapeData = new List<SoilTapeEvent>();

                                    // timestamp for the last data that was uploaded
                                    DateTime lastTimestampUploaded = sensor.LatestTimeStampUploaded;

                                    foreach (AquaflexDatabaseSensorData data in sensorData)
                                    {
                                        // check if the cancel has been requested
                                        if (cancelTokenSrc.IsCancellationRequested)
                                        {
                                            break;
                                        }

                                        // A mismatch throws into the catch below. Batches already
                                        // sent keep the LatestTimeStampUploaded they advanced, so
                                        // the next run starts after them.
                                        if ((int)data.SensorType != sensor.SensorType)
                                            throw new Exception("Data sensor type does not match the current sensor type");

                                        SoilTapeEvent soil = new SoilTapeEvent();
                                        // The device ID is the sensor ID followed by the type as
                                        // two digits. Sensor 123 of type 7 gives "12307", and the
                                        // water branches build their serial number the same way.
                                        soil.DeviceID = sensor.SensorId.ToString() + sensor.SensorType.ToString("D2");
                                        soil.Name = sensor.Name;
                                        soil.LocalDate = data.DataTimestamp;
                                        // The reading is the moisture value and Other is the
                                        // temperature. The second moisture value is always sent as
                                        // 0.
                                        soil.MoistureValue1 = (float)data.SensorData;
                                        soil.MoistureValue2 = 0.0F;
                                        soil.Temperature = (float)data.Other;

                                        soilTapeData.Add(soil);

                                        // Check if we have enough records to send to the server
                                        if (soilTapeData.Count >= MaxRecordsToSend)
                                        {
                                            client.SoilTapeEvents(soilTapeData.ToArray());
                                            sensor.LatestTimeStampUploaded = soilTapeData.Last().LocalDate;
                                            sensor.LastUploadTime = DateTime.Now;
                                            soilTapeData.Clear();
                                        }
                                    }

                                    // Check if we are cancelling the upload
                                    if (cancelTokenSrc.IsCancellationRequested)
                                    {
                                        // Inside a switch section, break leaves the switch, not
                                        // the sensor loop. The unsent remainder is dropped with
                                        // its timestamp unchanged, and the sensor loop's own check
                                        // then stops the run.
                                        break;
                                    }

                                    // Send all remaining records off to the server, if the batches
                                    // above left any
                                    if (soilTapeData.Count > 0)
                                    {
                                        client.SoilTapeEvents(soilTapeData.ToArray());
                                        sensor.LatestTimeStampUploaded = soilTapeData.Last().LocalDate;
                                        sensor.LastUploadTime = DateTime.Now;
                                    }
                                }
                                break;
                            case AquaflexDatabaseSensorType.WaterMeterDial:
                            case AquaflexDatabaseSensorType.WaterMeterDigitalDecoder:
                            case AquaflexDatabaseSensorType.WaterMeterPulseDecoder:
                            case AquaflexDatabaseSensorType.WaterMeterDialMilli:
                                {
                                    // Water meter readings are sent as accumulated volume and
                                    // flow, built from consecutive readings.
                                    WaterLoggingSoapClient client = new WaterLoggingSoapClient("WaterLoggingSoap");
                                    client.ClientCredentials.UserName.UserName = agUsername;
                                    client.ClientCredentials.UserName.Password = agPassword;

                                    List<WaterMetricsEvent> waterData = new List<WaterMetricsEvent>();

                                    // timestamp for the last data that was uploaded
                                    DateTime lastTimestampUploaded = sensor.LatestTimeStampUploaded;
                                    // Starting at the last uploaded timestamp means the first new
                                    // reading's flow is measured against the previous upload's
                                    // final reading.
                                    DateTime lastDataPointTimestamp = lastTimestampUploaded;
                                    // This is the total just rebuilt from the database, and each
                                    // new reading adds to it.
                                    double currentAccumulated = sensor.AccumulatedTotal;


                                    foreach (AquaflexDatabaseSensorData data in sensorData)
                                    {
                                        // Check if the cancel has been requested.
                                        if (cancelTokenSrc.IsCancellationRequested)
                                        {
                                            break;
                                        }

                                        // Check types once more
                                        if ((int)data.SensorType != sensor.SensorType)
                                            throw new Exception("Data sensor type does not match the current sensor type");

                                        // Check if we are sending too much
                                        if (waterData.Count >= MaxRecordsToSend)
                                        {
                                            // When the flag is set, each batch is also written to
                                            // a CSV file before it is sent, so the file exists
                                            // even if the service call then fails.
                                            if (generateSensorDataLocal)
                                            {
                                                WriteSensorDataToFile(sensor.SensorId.ToString() + sensor.SensorType.ToString("D2"), waterData);
                                            }
                                            client.WaterMetricsEvents(waterData.ToArray());
                                            sensor.LatestTimeStampUploaded = waterData.Last().WhenEvent;
                                            // The stored total follows the last event sent, so a
                                            // partial run leaves the total matching the uploaded
                                            // data.
                                            sensor.AccumulatedTotal = Convert.ToDouble(waterData.Last().Accumulated);
                                            sensor.LastUploadTime = DateTime.Now;
                                            waterData.Clear();
                                        }

                                        WaterMetricsEvent waterEvent = new WaterMetricsEvent();
                                        waterEvent.SerialNumber = sensor.SensorId.ToString() + sensor.SensorType.ToString("D2");
                                        waterEvent.WhenEvent = data.DataTimestamp;
                                        // Example: a total of 12.5 kL plus a reading of 250 gives
                                        // 12.75 kL.
                                        currentAccumulated = currentAccumulated + (data.SensorData / 1000.0);  // Its in kl
                                        // Flow divides the raw reading, not kL, by the seconds
                                        // since the previous reading. A reading of 300 taken 600 s
                                        // after the last one gives 0.5. A gap over 1800 s gives 0.
                                        waterEvent.Accumulated = Convert.ToDecimal(currentAccumulated);
                                        // If its the first data point in the day, then the time difference will be huge
                                        // A reading at the same time as the previous one has no gap
                                        // to divide by: its flow is 0 too
                                        if ((data.DataTimestamp - lastDataPointTimestamp).TotalSeconds > 1800 || data.DataTimestamp == lastDataPointTimestamp)
                                            waterEvent.Flow = 0;
                                        else
                                            waterEvent.Flow = Convert.ToDecimal(data.SensorData / (data.DataTimestamp - lastDataPointTimestamp).TotalSeconds);
                                        waterData.Add(waterEvent);
                                        // Updated after every event, so each flow uses the gap to
                                        // the reading just before it.
                                        lastDataPointTimestamp = data.DataTimestamp;

                                    }

                                    // Check if we are cancelling the upload
                                    if (cancelTokenSrc.IsCancellationRequested)
                                    {
                                        break;
                                    }

                                    // Send all remaining records off to the server

                                    if (generateSensorDataLocal)
                                    {
                                        WriteSensorDataToFile(sensor.SensorId.ToString() + sensor.SensorType.ToString("D2"), waterData);
                                    }
                                    // Unlike the other branches, there is no Count check here.
                                    // With batches sent before each add, the list holds at least
                                    // the final event whenever the loop finished uncancelled, so
                                    // Last() always has an element.
                                    client.WaterMetricsEvents(waterData.ToArray());
                                    sensor.LatestTimeStampUploaded = waterData.Last().WhenEvent;
                                    sensor.AccumulatedTotal = Convert.ToDouble(waterData.Last().Accumulated);
                                    sensor.LastUploadTime = DateTime.Now;
                                }
                                break;
                            // Water level sensors send a level, with accumulated volume and flow
                            // fixed at 0. No local CSV is written for them.
                            case AquaflexDatabaseSensorType.WeatherStationAquatalk:
                            case AquaflexDatabaseSensorType.WaterchekWaterLevelMark5:
                            case AquaflexDatabaseSensorType.WaterchekWaterLevelPlus:
                            case AquaflexDatabaseSensorType.WatChekWaterLevelMark4:
                                {
                                    WaterLoggingSoapClient client = new WaterLoggingSoapClient("WaterLoggingSoap");
                                    client.ClientCredentials.UserName.UserName = agUsername;
                                    client.ClientCredentials.UserName.Password = agPassword;

                                    List<WaterMetricsEvent> waterData = new List<WaterMetricsEvent>();

                                    // timestamp for the last data that was uploaded
                                    DateTime lastTimestampUploaded = sensor.LatestTimeStampUploaded;


                                    foreach (AquaflexDatabaseSensorData data in sensorData)
                                    {
                                        // Check if the cancel has been requested.
                                        if (cancelTokenSrc.IsCancellationRequested)
                                        {
                                            break;
                                        }

                                        // Check types once more
                                        if ((int)data.SensorType != sensor.SensorType)
                                            throw new Exception("Data sensor type does not match the current sensor type");


                                        WaterMetricsEvent waterEvent = new WaterMetricsEvent();
                                        waterEvent.SerialNumber = sensor.SensorId.ToString() + sensor.SensorType.ToString("D2");
                                        waterEvent.WhenEvent = data.DataTimestamp;
                                        waterEvent.Accumulated = Convert.ToDecimal(0);
                                        waterEvent.Flow = 0;
                                        // The sensor's AccumulatedTotal is added to the reading as
                                        // an offset. A reading of 2.3 with a total of 0.5 sends a
                                        // level of 2.8.
                                        waterEvent.WaterLevel = Convert.ToDecimal(data.SensorData + sensor.AccumulatedTotal);
                                        waterData.Add(waterEvent);

                                        // Check if we are sending too much
                                        if (waterData.Count >= MaxRecordsToSend)
                                        {
                                            client.WaterMetricsEvents(waterData.ToArray());
                                            sensor.LatestTimeStampUploaded = waterData.Last().WhenEvent;
                                            sensor.LastUploadTime = DateTime.Now;
                                            waterData.Clear();
                                        }

                                    }

                                    // Check if we are cancelling the upload
                                    if (cancelTokenSrc.IsCancellationRequested)
                                    {
                                        break;
                                    }

                                    // Send all remaining records off to the server, if the batches
                                    // above left any
                                    if (waterData.Count > 0)
                                    {
                                        client.WaterMetricsEvents(waterData.ToArray());
                                        sensor.LatestTimeStampUploaded = waterData.Last().WhenEvent;
                                        sensor.LastUploadTime = DateTime.Now;
                                    }
                                }
                                break;
                            // A single temperature sensor sends only the device ID, name, time and
                            // the reading as air temperature.
                            case AquaflexDatabaseSensorType.WeatherStationTempSingle:
                                {
                                    EnvironmentLoggingSoapClient client = new EnvironmentLoggingSoapClient("EnvironmentLoggingSoap");
                                    client.ClientCredentials.UserName.UserName = agUsername;
                                    client.ClientCredentials.UserName.Password = agPassword;

                                    List<WeatherStationEvent> weatherData = new List<WeatherStationEvent>();

                                    foreach (AquaflexDatabaseSensorData data in sensorData)
                                    {
                                        // Check if the cancel has been requested.
                                        if (cancelTokenSrc.IsCancellationRequested)
                                        {
                                            break;
                                        }

                                        // Check types once more
                                        if ((int)data.SensorType != sensor.SensorType)
                                            throw new Exception("Data sensor type does not match the current sensor type");


                                        WeatherStationEvent weatherEvent = new WeatherStationEvent();
                                        weatherEvent.DeviceID = sensor.SensorId.ToString() + sensor.SensorType.ToString("D2");
                                        weatherEvent.Name = sensor.Name;
                                        weatherEvent.AirTemperature = (float)data.SensorData;
                                        weatherEvent.LocalDate = data.DataTimestamp;

                                        weatherData.Add(weatherEvent);

                                        // Check if we are sending too much
                                        if (weatherData.Count >= MaxRecordsToSend)
                                        {
                                            client.WeatherStationEvents(weatherData.ToArray());
                                            sensor.LatestTimeStampUploaded = weatherData.Last().LocalDate;
                                            sensor.LastUploadTime = DateTime.Now;
                                            weatherData.Clear();
                                        }

                                    }

                                    // Check if we are cancelling the upload
                                    if (cancelTokenSrc.IsCancellationRequested)
                                    {
                                        break;
                                    }

                                    // Send all remaining records off to the server, if the batches
                                    // above left any
                                    if (weatherData.Count > 0)
                                    {
                                        client.WeatherStationEvents(weatherData.ToArray());
                                        sensor.LatestTimeStampUploaded = weatherData.Last().LocalDate;
                                        sensor.LastUploadTime = DateTime.Now;
                                    }
                                }
                                break;
                            default:
                                // The data stays unsent and the timestamp unchanged, so the same
                                // readings are fetched again on every run. The log shows
                                // SensorType, although the switch used CalculatedType.
                                AghubAdapter.AgHubLogFile.WriteLine("Unable to process this type of sensor, " + sensor.SensorType.ToString());
                                break;
                        }
                    }
                }
                catch (Exception e)
                {
                    // The full exception is logged, the total is restored, and the loop continues
                    // with the next sensor. Any batches already sent for this sensor stay
                    // recorded.
                    AghubAdapter.AgHubLogFile.WriteLine("Error," + e.ToString());
                    sensor.AccumulatedTotal = accumTotalStartOfPeriod;
                }

                // indicate progress
                if (OnUploadProgressChanged != null)
                {
                    // The count advances only while someone subscribes to progress. Percentages
                    // are reported only when they rise.
                    curSensorProcessed++;
                    currentPercent = 100 * curSensorProcessed / numSensorsToProcess;
                    if (currentPercent > lastPercentUploaded)
                    {
                        lastPercentUploaded = currentPercent;
                        OnUploadProgressChanged(this, lastPercentUploaded);
                    }
                }
            }

            // mark the active sensor as completed
            if (_activeSensor != null)
            {
                // After the loop, whether it finished or was cancelled, subscribers get a change
                // from the last sensor to null.
                lock (_activeSensor)
                {
                    if (OnActiveSensorChanged != null)
                        OnActiveSensorChanged(this, _activeSensor, null);
                    _activeSensor = null;
                }
            }



            // This runs even after a cancellation or per-sensor errors. It writes the timestamps
            // advanced during the run, and a failed save is not reported.
            _preferences.LastUploadTime = DateTime.Now;
            _preferences.Save();

            // Indicate the completion of upload process for all sensors in the list
            AghubAdapter.AgHubLogFile.WriteLine("Stopping upload");

            if (OnUploadComplete != null)
                OnUploadComplete(this);
        }

        // Dump the output to a file
        private void WriteSensorDataToFile(string sensorId, List<WaterMetricsEvent> dataList)
        {
            // CreateDirectory does nothing when the folder already exists.
            string outputDir = Path.Combine(UploaderSettings.InstallPath, "AghubSensorData");
            Directory.CreateDirectory(outputDir);

            // The file is named after the serial number and the time to the second. Two batches
            // for one sensor within the same second write to the same path, and WriteAllLines
            // replaces the earlier file.
            outputDir = Path.Combine(outputDir, sensorId + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".csv");

            List<string> outputText = new List<string>();

            // Headers
            outputText.Add(string.Format("{0},{1},{2},{3},{4},{5},{6}",
                "EventId",
                "EventWhen",
                "EventUTC",
                "BoreId",
                "SerialNumber",
                "VolumeCum",
                "FlowAv"
                        ));

            foreach (WaterMetricsEvent data in dataList)
            {
                // EventId and BoreId are left empty. The time appears twice, as stored and
                // converted by ToUniversalTime, and the numbers use ToString in the current
                // culture.
                string line = string.Format("{0},{1},{2},{3},{4},{5},{6}",
                    String.Empty,
                    data.WhenEvent.ToString(),
                    data.WhenEvent.ToUniversalTime().ToString(),
                    String.Empty,
                    data.SerialNumber,
                    data.Accumulated.ToString(),
                    data.Flow.ToString()
                    );
                outputText.Add(line);
            }

            File.WriteAllLines(outputDir, outputText);
        }


        #region Settings/Preferences helper functions
        /// <summary>
        /// Reads its own fresh copy of the preferences for the current database and returns its
        /// settings, independent of _preferences.
        /// </summary>
        private static List<AgHubSetting> LoadConfiguration()
        {
            AgHubPreferences preferences = AgHubPreferences.LoadPreferences(Path.GetFileName(AquaflexDatabase.AquaflexDatabaseFile));
            return new List<AgHubSetting>(preferences.Settings);
        }

        /// <summary>
        /// Builds the same defaults as the settings part of AgHubPreferences.CreateDefault, with
        /// each value stored as its string form.
        /// </summary>
        private static List<AgHubSetting> CreateDefault()
        {
            List<AgHubSetting> SettingsList = new List<AgHubSetting>();
            foreach (SettingsProperty sp in Settings.Default.Properties)
            {
                SettingsList.Add(new AgHubSetting(sp.Name, sp.DefaultValue.ToString()));
            }
            return SettingsList;
        }

        private void Save(List<AgHubSetting> config)
        {
            // Stores a snapshot array, so later edits to the list reach disk only on the next
            // call. The list is read here without taking its lock.
            _preferences.Settings = config.ToArray();
            _preferences.Save();
        }
        #endregion // Settings/Preferences helper functions

    }
}
