/*
 * Uploads sensor readings from the local sensor database to an FTP server, one CSV file per sensor
 * per pass, and keeps each adapter's settings in a binary file tied to the current database file
 * name. Each constructor loads a Preferences object and wraps its fields in IAdapterSetting
 * objects, which GetConfiguration hands out, so edits through them change that object directly.
 * StartSendData runs ProcessAndUploadThread on a task; it reads each enabled sensor's rows from
 * its LatestTimeStampUploaded onward, builds the CSV, uploads it and advances the sensor's
 * watermark, or rolls the watermark back on any failure. StopSendData only signals the task's
 * cancellation token. When the database path changes, the handler waits for the running pass, then
 * swaps in the new database's preferences and rebuilds the wrappers. LogFile writes timestamped
 * lines through a System.Diagnostics.Trace listener whose file changes each day.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Net;
using System.Threading.Tasks;
using System.Threading;
using Velsavel.Cyvevo.Uploader;
using Velsavel.Cyvevo.Uploader.Aquaflex;
using Velsavel.Products.Cyvevo.Uploader.Common;
using System.Diagnostics;
using System.Deployment.Application;

namespace Velsavel.Cyvevo.Uploader.Adapters
{
    public class FtpAdapter : IAdapter, IAquaflexAdapter
    {
        /// <summary>
        /// Written into the first line of every uploaded CSV as the Version field, with any comma
        /// replaced by a dot.
        /// </summary>
        public const String FTPFileVersion = "11";

        /// <summary>
        /// Replaced by a new object when the database path changes; the setting wrappers,
        /// _configList and _logFile are pointed at the new object in the same handler, so all of
        /// them must change together.
        /// </summary>
        Preferences _preferences;
        /// <summary>
        /// Uses _preferences only for the adapter name in the log file name; SetPrefs keeps it in
        /// step when _preferences is swapped.
        /// </summary>
        LogFile _logFile;

        /// <summary>
        /// The sensor the current pass is working on, or null between passes; its old and new
        /// values are passed to OnActiveSensorChanged.
        /// </summary>
        AquaflexSensor _activeSensor;

        /// <summary>
        /// The most recent upload pass, or null before the first StartSendData; a new task is
        /// created only when this is null or has completed.
        /// </summary>
        Task uploadTask;


        #region IAdapter Event Handlers

        /// <summary>
        /// Exposes UploadPeriodMinutes as a generic name/value setting. Like the other wrapper
        /// classes below, it holds the Preferences object it was given and reads and writes that
        /// object directly, so changes made through it stay in memory until Save is called.
        /// </summary>
        class UploadPeriodSetting : IAdapterSetting
        {
            private FtpAdapter.Preferences _mappedPreference;
            public UploadPeriodSetting(FtpAdapter.Preferences PrefToMap)
            {
                this._mappedPreference = PrefToMap;
            }
            public string SettingName
            {
                get { return "Upload Period"; }
            }
            public object SettingValue
            {
                get
                {
                    return this._mappedPreference.UploadPeriodMinutes;
                }
                set
                {
                    // An Int32 is stored as is; any other value is parsed from its text, so the
                    // string "30" sets 30 minutes and "abc" leaves the period unchanged. A null
                    // value reaches ToString and throws.
                    if (value is Int32)
                        this._mappedPreference.UploadPeriodMinutes = (Int32)value;
                    else
                    {
                        int val;
                        if (Int32.TryParse(value.ToString(), out val))
                            this._mappedPreference.UploadPeriodMinutes = val;
                    }
                }
            }
        }

        /// <summary>
        /// Maps FTPAddress. The setter ignores anything that is not a string, null included, so the
        /// address cannot be set to null through this wrapper.
        /// </summary>
        class FTPAddressSetting : IAdapterSetting
        {
            private FtpAdapter.Preferences _mappedPreference;
            public FTPAddressSetting(FtpAdapter.Preferences PrefToMap)
            {
                this._mappedPreference = PrefToMap;
            }
            public string SettingName
            {
                get { return "FTP URL"; }
            }
            public object SettingValue
            {
                get
                {
                    return this._mappedPreference.FTPAddress;
                }
                set
                {
                    if (value is String)
                        this._mappedPreference.FTPAddress = (String)value;
                }
            }
        }

        /// <summary>
        /// Maps FTPFolder; non-string values, null included, are ignored.
        /// </summary>
        class FTPFolderSetting : IAdapterSetting
        {
            private FtpAdapter.Preferences _mappedPreference;
            public FTPFolderSetting(FtpAdapter.Preferences PrefToMap)
            {
                this._mappedPreference = PrefToMap;
            }
            public string SettingName
            {
                get { return "FTP Folder"; }
            }
            public object SettingValue
            {
                get
                {
                    return this._mappedPreference.FTPFolder;
                }
                set
                {
                    if (value is String)
                        this._mappedPreference.FTPFolder = (String)value;
                }
            }
        }

        /// <summary>
        /// Maps FTPUser; non-string values, null included, are ignored.
        /// </summary>
        class FTPUserSetting : IAdapterSetting
        {
            private FtpAdapter.Preferences _mappedPreference;
            public FTPUserSetting(FtpAdapter.Preferences PrefToMap)
            {
                this._mappedPreference = PrefToMap;
            }
            public string SettingName
            {
                get { return "Login name"; }
            }
            public object SettingValue
            {
                get
                {
                    return this._mappedPreference.FTPUser;
                }
                set
                {
                    if (value is String)
                        this._mappedPreference.FTPUser = (String)value;
                }
            }
        }

        /// <summary>
        /// Maps FTPPassword. The getter returns the plain text held in memory; the password is only
        /// protected when Preferences is serialized.
        /// </summary>
        class FTPPasswordSetting : IAdapterSetting
        {
            private FtpAdapter.Preferences _mappedPreference;
            public FTPPasswordSetting(FtpAdapter.Preferences PrefToMap)
            {
                this._mappedPreference = PrefToMap;
            }
            public string SettingName
            {
                get { return "Login password"; }
            }
            public object SettingValue
            {
                get
                {
                    return this._mappedPreference.FTPPassword;
                }
                set
                {
                    if (value is String)
                        this._mappedPreference.FTPPassword = (String)value;
                }
            }
        }

        /// <summary>
        /// Maps SiteName, which appears in each CSV header line and in the name of each uploaded
        /// file.
        /// </summary>
        class SiteNameSetting : IAdapterSetting
        {
            private FtpAdapter.Preferences _mappedPreference;
            public SiteNameSetting(FtpAdapter.Preferences PrefToMap)
            {
                this._mappedPreference = PrefToMap;
            }
            public string SettingName
            {
                get { return "Site name"; }
            }
            public object SettingValue
            {
                get
                {
                    return this._mappedPreference.SiteName;
                }
                set
                {
                    if (value is String)
                        this._mappedPreference.SiteName = (String)value;
                }
            }
        }

        /// <summary>
        /// Reads and writes the "Upload Period" setting of _configList. When no setting has that
        /// name, the getter falls back to the preferences value and the setter does nothing. The
        /// getter uses int.Parse, so a matching setting whose value is not integer text throws.
        /// </summary>
        public int UploadFrequency
        {
            get
            {
                // The setting is found by its name, not its type; with the standard list the match
                // is UploadPeriodSetting, so the getter reads UploadPeriodMinutes through it.
                lock (_configList)
                {
                    // FirstOrDefault takes the first entry with that name, so a later entry with
                    // the same name is never read.
                    var setting = _configList.Where(c => c.SettingName == "Upload Period").FirstOrDefault();
                    if (setting != null)
                         return int.Parse( setting.SettingValue.ToString() );
                }
                return this._preferences.UploadPeriodMinutes;
            }
            set
            {
                lock(_configList)
                {
                    var setting = _configList.Where(c => c.SettingName == "Upload Period").FirstOrDefault();
                    // With UploadPeriodSetting an int goes straight into UploadPeriodMinutes.
                    // Nothing is saved here, so the value lasts past a restart only if
                    // SaveConfiguration or SaveSettings follows.
                    if (setting != null)
                        setting.SettingValue = value ;
                }
            }
        }

        /// <summary>
        /// Raised on the upload task's thread at the start of each pass, so handlers do not run on
        /// the thread that called StartSendData.
        /// </summary>
        public event AdapterUploadStartingHandler OnUploadStarting;

        /// <summary>
        /// Raised on the upload task's thread at the end of every pass, including passes that were
        /// cancelled or had errors.
        /// </summary>
        public event AdapterUploadCompleteHandler OnUploadComplete;

        /// <summary>
        /// Raised with a whole percentage that only rises within a pass.
        /// </summary>
        public event AdapterUploadProgressChangedHandler OnUploadProgressChanged;

        /// <summary>
        /// Set at the end of every pass, whatever its outcome, so it records when a pass ended, not
        /// when data last reached the server.
        /// </summary>
        public DateTime LastUploadTime
        {
            get { return this._preferences.LastUploadTime; }
        }
        #endregion

        #region IAquaflex events
        /// <summary>
        /// Raised with the adapter, the previous sensor and the next sensor; the next sensor is
        /// null when a pass ends.
        /// </summary>
        public event ActiveSensorChangedHandler OnActiveSensorChanged;

        #endregion


        /// <summary>
        /// The setter saves at once. Because the preferences file name is built from AdapterName,
        /// the save writes a file under the new name, and the file under the old name is left on
        /// disk.
        /// </summary>
        public string AdapterName
        {
            get
            {
                return _preferences.AdapterName;
            }
            set
            {
                _preferences.AdapterName = value;
                _preferences.Save();
            }
        }

        /// <summary>
        /// The setter only replaces the list in memory; it is written on the next Save.
        /// </summary>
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
        /// Subscribes to the static database path event before anything else, then loads
        /// preferences for the current database under the fixed adapter name "FTP Adapter". All six
        /// wrappers share the same _preferences object.
        /// </summary>
        public FtpAdapter()
        {
            Velsavel.Cyvevo.Uploader.Aquaflex.AquaflexDatabase.OnAquaflexDatabaseFilePathChange += new AquaflexDatabaseFilePathChanged(AquaflexDatabase_OnAquaflexDatabaseFilePathChange);

            // Path.GetFileName drops the folder, so the preferences file is keyed by the
            // database's file name alone: two databases with the same file name in different
            // folders load the same preferences.
            _preferences = Preferences.LoadPreferences(Path.GetFileName(Velsavel.Cyvevo.Uploader.Aquaflex.AquaflexDatabase.AquaflexDatabaseFile), "FTP Adapter");
            _logFile = new LogFile(_preferences);

            UploadPeriodSetting uploadPeriodSetting = new UploadPeriodSetting(_preferences);
            FTPAddressSetting FTPAddressSetting = new FTPAddressSetting(_preferences);
            FTPFolderSetting FTPFolderSetting = new FTPFolderSetting(_preferences);
            FTPUserSetting FTPUserSetting = new FTPUserSetting(_preferences);
            FTPPasswordSetting FTPPasswordSetting = new FTPPasswordSetting(_preferences);
            SiteNameSetting SiteNameSetting = new SiteNameSetting(_preferences);

            // The list order is the order in which GetConfiguration returns the settings.
            _configList = new List<IAdapterSetting> 
            { 
                SiteNameSetting, uploadPeriodSetting, FTPAddressSetting, FTPFolderSetting, FTPUserSetting, FTPPasswordSetting 
            };
        }


        /// <summary>
        /// Same as the parameterless constructor, but the given name selects the preferences file
        /// and names the log file.
        /// </summary>
        public FtpAdapter(String AdapterName)
        {
            Velsavel.Cyvevo.Uploader.Aquaflex.AquaflexDatabase.OnAquaflexDatabaseFilePathChange += new AquaflexDatabaseFilePathChanged(AquaflexDatabase_OnAquaflexDatabaseFilePathChange);

            _preferences = Preferences.LoadPreferences(Path.GetFileName(Velsavel.Cyvevo.Uploader.Aquaflex.AquaflexDatabase.AquaflexDatabaseFile), AdapterName);
            _logFile = new LogFile(_preferences);

            UploadPeriodSetting uploadPeriodSetting = new UploadPeriodSetting(_preferences);
            FTPAddressSetting FTPAddressSetting = new FTPAddressSetting(_preferences);
            FTPFolderSetting FTPFolderSetting = new FTPFolderSetting(_preferences);
            FTPUserSetting FTPUserSetting = new FTPUserSetting(_preferences);
            FTPPasswordSetting FTPPasswordSetting = new FTPPasswordSetting(_preferences);
            SiteNameSetting SiteNameSetting = new SiteNameSetting(_preferences);

            _configList = new List<IAdapterSetting>
            { 
                SiteNameSetting, uploadPeriodSetting, FTPAddressSetting, FTPFolderSetting, FTPUserSetting, FTPPasswordSetting 
            };
        }


        /// <summary>
        /// handles change of the database file on a running adapter
        /// </summary>
        /// <param name="newPath"></param>
        /// <param name="oldPath"></param>
        void AquaflexDatabase_OnAquaflexDatabaseFilePathChange(string newPath, string oldPath)
        {
            // A running pass is stopped and waited for, so it saves its progress with the old
            // database's preferences before they are swapped below.
            StopSendData();
            // WaitAny on a single task blocks until that task finishes. This runs on whichever
            // thread raised the path event.
            if (this.uploadTask != null)
                Task.WaitAny(this.uploadTask);

            // The connection fields are copied before the swap so they can be carried over to a
            // database whose preferences have none.
            String FTPAddress = _preferences.FTPAddress;
            String FTPFolder = _preferences.FTPFolder;
            String FTPPassword = _preferences.FTPPassword;
            String FTPUser = _preferences.FTPUser;

            // DatabaseFileName has not changed yet, so this writes the old database's preferences
            // file.
            _preferences.Save();

            _logFile.WriteLine("Database file changed from " + oldPath + " to " + newPath);

            // Reads the database's current file name again rather than using newPath, then points
            // the log file at the new preferences.
            _preferences = Preferences.LoadPreferences(Path.GetFileName(Velsavel.Cyvevo.Uploader.Aquaflex.AquaflexDatabase.AquaflexDatabaseFile), this.AdapterName);
            _logFile.SetPrefs(_preferences);

            // A database seen for the first time gets String.Empty for these fields from
            // CreateDefault, so the old address, folder, password and user are copied in. A
            // database that has its own non-empty values keeps them. Upload period, site name and
            // sensor list are not carried over, and the copied values are not saved here.
            if(String.IsNullOrEmpty(_preferences.FTPAddress))
            {
                _preferences.FTPAddress = FTPAddress;
            }
            if (String.IsNullOrEmpty(_preferences.FTPFolder))
            {
                _preferences.FTPFolder = FTPFolder;
            }
            if (String.IsNullOrEmpty(_preferences.FTPPassword))
            {
                _preferences.FTPPassword = FTPPassword;
            }
            if (String.IsNullOrEmpty(_preferences.FTPUser))
            {
                _preferences.FTPUser = FTPUser;
            }
            

            // The wrappers are rebuilt to point at the new preferences; a list obtained earlier
            // from GetConfiguration still edits the old object.
            UploadPeriodSetting uploadPeriodSetting = new UploadPeriodSetting(_preferences);
            FTPAddressSetting FTPAddressSetting = new FTPAddressSetting(_preferences);
            FTPFolderSetting FTPFolderSetting = new FTPFolderSetting(_preferences);
            FTPUserSetting FTPUserSetting = new FTPUserSetting(_preferences);
            FTPPasswordSetting FTPPasswordSetting = new FTPPasswordSetting(_preferences);
            SiteNameSetting SiteNameSetting = new SiteNameSetting(_preferences);

            _configList = new List<IAdapterSetting> 
            { 
                SiteNameSetting, uploadPeriodSetting, FTPAddressSetting, FTPFolderSetting, FTPUserSetting, FTPPasswordSetting 
            };
        }

        /// <summary>
        /// starts sending to the mapped FTP destination
        /// </summary>
        /// <returns></returns>
        public bool StartSendData()
        {
            // Stays false when a pass is still running, in which case nothing new is started.
            bool serverStarted = false;
            this._logFile.WriteLine("Starting upload");
            // check the state of the thread
            if (this.uploadTask == null || this.uploadTask.IsCompleted)
            {
                // create a new cancellation token source and thread
                if (this._stopUploadThreadTokenSource != null)
                    this._stopUploadThreadTokenSource.Dispose();
                // The old token source and task are disposed only here, when no pass is running.
                if (uploadTask != null)
                    uploadTask.Dispose();

                this._stopUploadThreadTokenSource = new CancellationTokenSource();
                // The token source goes in as the object argument and is cast back inside
                // ProcessAndUploadThread; the new pass checks it before each sensor and each row.
                this.uploadTask = Task.Factory.StartNew(() => { ProcessAndUploadThread(this._stopUploadThreadTokenSource); });

                // if the task was started signal the server has started
                if (uploadTask != null)
                    serverStarted = true;
            }
            return serverStarted;
        }

        /// <summary>
        /// Token source of the current pass; a new one is made on each StartSendData that starts a
        /// pass.
        /// </summary>
        CancellationTokenSource _stopUploadThreadTokenSource;

        /// <summary>
        /// Stops the upload thread if there is one
        /// </summary>
        /// <returns></returns>
        public bool StopSendData()
        {
            // Only signals cancellation and does not wait. The worker checks the token before each
            // sensor and each row, so it stops at the next check. True when a running pass was
            // told to stop.
            bool serverStopped = false;

            if (this.uploadTask != null
                && !this.uploadTask.IsCompleted
                && this._stopUploadThreadTokenSource != null)
            {
                this._stopUploadThreadTokenSource.Cancel();
                serverStopped = true;
            }
            return serverStopped;
        }

        #region IAdapter methods
        /// <summary>
        /// Saves the current configuration to disk
        /// </summary>
        public void SaveConfiguration()
        {
            // Errors while saving are swallowed inside Preferences.Save, so the caller gets no
            // sign of failure.
            this._preferences.Save();
        }

        List<IAdapterSetting> _configList;
        /// <summary>
        /// Returns the live list, not a copy: setting SettingValue on an entry changes _preferences
        /// at once.
        /// </summary>
        public List<IAdapterSetting> GetConfiguration()
        {
            return this._configList;
        }

        public void SaveSettings()
        {
            // Does the same as SaveConfiguration.
            this._preferences.Save();
        }
        #endregion

        #region ProcessAndUploadThread
        /// <summary>
        /// Worker function to poll the data sources and output 
        /// the data to the FTP server
        /// </summary>
        private void ProcessAndUploadThread(object args)
        {
            // count is the divisor for progress. It starts at the number of sensors plus one and
            // loses one per disabled sensor. With three sensors, one disabled, count is 3 and the
            // two enabled sensors report 33 and 66 percent, so this loop never reports 100.
            int percentage = 0; int newPercent = 0; int counter = 0;
            int count = (this._preferences.SensorList.Count + 1);
            // The as cast gives null for an argument that is not a CancellationTokenSource.
            CancellationTokenSource cancelTokenSource = args as CancellationTokenSource;

            this._logFile.WriteLine("Upload starting");
            if (this.OnUploadStarting != null)
                this.OnUploadStarting(this);

            // Get the prefs in a thread safe way
            String FTPUser, FTPPassword, FTPAddress, FTPFolder, siteName;
            // The connection values are copied once under a lock, so edits made while a pass runs
            // take effect on the next pass.
            lock (this._preferences)
            {
                #region PREFERENCES DEFINE
                FTPUser = this._preferences.FTPUser;
                FTPPassword = this._preferences.FTPPassword;
                FTPAddress = this._preferences.FTPAddress;
                FTPFolder = this._preferences.FTPFolder;
                siteName = this._preferences.SiteName;
                #endregion
            }

            // This check only writes a log line; nothing here stops the sensor loop that follows.
            if ((FTPAddress == String.Empty)
               ||
               (FTPUser == String.Empty)
               ||
               (FTPPassword == String.Empty))
            {
                this._logFile.WriteLine("FTP settings are not set. Cancelling upload");
            }

            // Enumerates the live SensorList and updates each sensor in place; the changes are
            // written by the Save at the end of the pass.
            foreach (AquaflexSensor sensor in this._preferences.SensorList)
            {
                // A break skips the remaining sensors but still reaches the end-of-pass steps that
                // clear the active sensor, stamp LastUploadTime and save.
                if (cancelTokenSource.IsCancellationRequested)
                {
                    this._logFile.WriteLine("Upload cancelled");
                    break;
                }

                // Disabled sensors are left out of the progress divisor and do not raise
                // OnActiveSensorChanged.
                if (!sensor.UploadEnabled)
                {
                    count--;
                    continue;
                }
                // Both branches raise the event and set the field; the first also locks the
                // previous sensor object while doing so.
                if (this._activeSensor != null)
                {
                    lock (_activeSensor)
                    {
                        if (this.OnActiveSensorChanged != null)
                            this.OnActiveSensorChanged(this, this._activeSensor, sensor);

                        this._activeSensor = sensor;
                    }
                }
                else
                {
                    if (this.OnActiveSensorChanged != null)
                        this.OnActiveSensorChanged(this, this._activeSensor, sensor);

                    this._activeSensor = sensor;
                }
                // The total and the watermark are kept so the catch block can restore them if
                // anything fails for this sensor.
                double accumulatedTotal = sensor.AccumulatedTotal;
                double runningTotal = 0;
                DateTime latestTimeStampUploaded = sensor.LatestTimeStampUploaded;

                try
                {
                    StringBuilder dataString = new StringBuilder();

                    // get all the sensor data
                    AquaflexDatabaseSensorData[] sensorData =
                            AquaflexDatabase.GetDataFromSensorSinceDateTime(sensor.SensorId, sensor.LocationId, sensor.LatestTimeStampUploaded);

                    // With no rows, no file is built or sent and the sensor's LastUploadTime is
                    // unchanged, but the sensor still counts toward progress.
                    if (sensorData.Length > 0)
                    {
                        #region Accumulation
                        // For volume-type sensors the total is rebuilt from scratch: every row
                        // from DateTime.MinValue up to the watermark is summed as SensorData /
                        // 1000. Rows of 2000 and 3000 give 2 + 3 = 5, and the rows below then add
                        // onto that. This test uses SensorType, while the switch below uses
                        // CalculatedType.
                        if (sensor.SensorType == (int)AquaflexDatabaseSensorType.Flowmeter
                                     || sensor.SensorType == (int)AquaflexDatabaseSensorType.Floco
                                     || sensor.SensorType == (int)AquaflexDatabaseSensorType.VolumeProcessor
                                     || sensor.SensorType == (int)AquaflexDatabaseSensorType.VolumeProcessorLegacy
                                     )
                        {
                            DateTime lastDate = DateTime.MinValue;
                            var allData = AquaflexDatabase.GetDataFromSensorSinceDateTime(sensor.SensorId, sensor.LocationId, lastDate);
                            foreach (var d in allData.Where(d => d.DataTimestamp <= sensor.LatestTimeStampUploaded))
                            {
                                runningTotal += d.SensorData / 1000;
                            }
                            sensor.AccumulatedTotal = runningTotal;
                        }
                        #endregion


                        // Commas in the site and sensor names become dots so they cannot split the
                        // header into extra fields: "North, Farm" is written as "North. Farm".
                        dataString.AppendLine(
                            String.Format("Site={0},Location={1},Name={2},Version={3}",
                                siteName.Replace(",", "."),
                                sensor.CalculatedSensorId,
                                sensor.Name.Replace(",", "."),
                                FTPFileVersion.Replace(",", ".")
                        ));

                        // The switch picks the column layout from CalculatedType, while each row
                        // is checked against SensorType; a mismatching row throws into the catch,
                        // which rolls the sensor back.
                        switch ((AquaflexDatabaseSensorType)sensor.CalculatedType)
                        {
                            #region flow, floco, volume processor
                            case AquaflexDatabaseSensorType.Flowmeter:
                            case AquaflexDatabaseSensorType.Floco:
                            case AquaflexDatabaseSensorType.VolumeProcessor:
                            case AquaflexDatabaseSensorType.VolumeProcessorLegacy:
                                // Each row is written as the raw value, and runningTotal grows by
                                // that value / 1000 per row. The new total and the last row's
                                // timestamp are stored as the sensor's state.
                                dataString.AppendLine(
                                    String.Format("Time/Date,Volume[{0}]", sensor.CalculatedSensorId)
                                );

                                foreach (AquaflexDatabaseSensorData s in sensorData)
                                {
                                    // check for cancellation before each row processed
                                    if (cancelTokenSource.IsCancellationRequested)
                                        break;

                                    if ((int)s.SensorType != sensor.SensorType)
                                        throw new System.Exception("Data sensor type does not match the current sensor type");

                                    // Timestamps are day first on a 12-hour clock with an AM/PM
                                    // designator and no seconds, so two rows within the same
                                    // minute print the same time.
                                    dataString.AppendLine(String.Format("{0},{1}",
                                        s.DataTimestamp.ToString("dd/MM/yyyy hh:mm tt"),
                                        s.SensorData
                                        ));

                                    runningTotal += s.SensorData / 1000;
                                }

                                sensor.AccumulatedTotal = runningTotal;
                                // The watermark becomes the timestamp of the array's last element,
                                // so it moves to the newest row only when the database returns
                                // rows oldest first.
                                sensor.LatestTimeStampUploaded = sensorData.Last().DataTimestamp;
                                break;
                            #endregion

                            #region pump times
                            // Pump and status sensors write raw values and leave AccumulatedTotal
                            // untouched.
                            case AquaflexDatabaseSensorType.NominalPumpTime:
                            case AquaflexDatabaseSensorType.ActualPumpTime:
                            case AquaflexDatabaseSensorType.PumpPartWinding:
                            case AquaflexDatabaseSensorType.PumpSoftStart:
                            case AquaflexDatabaseSensorType.PumpStatus:
                            case AquaflexDatabaseSensorType.FetlockBath:

                                dataString.AppendLine(
                                    String.Format("Time/Date,TimeActive[{0}]", sensor.CalculatedSensorId)
                                );

                                foreach (AquaflexDatabaseSensorData s in sensorData)
                                {
                                    // check for cancellation before each row processed
                                    if (cancelTokenSource.IsCancellationRequested)
                                        break;

                                    if ((int)s.SensorType != sensor.SensorType)
                                        throw new System.Exception("Data sensor type does not match the current sensor type");

                                    dataString.AppendLine(String.Format("{0},{1}",
                                        s.DataTimestamp.ToString("dd/MM/yyyy hh:mm tt"),
                                        s.SensorData
                                        ));
                                }
                                sensor.LatestTimeStampUploaded = sensorData.Last().DataTimestamp;
                                break;
                            #endregion

                            #region voltage
                            // Voltage values are written with two decimal places ("F2").
                            case AquaflexDatabaseSensorType.Voltage:
                                dataString.AppendLine(
                                    String.Format("Time/Date,Voltage[{0}]", sensor.CalculatedSensorId)
                                );

                                foreach (AquaflexDatabaseSensorData s in sensorData)
                                {
                                    // check for cancellation before each row processed
                                    if (cancelTokenSource.IsCancellationRequested)
                                        break;

                                    if ((int)s.SensorType != sensor.SensorType)
                                        throw new System.Exception("Data sensor type does not match the current sensor type");

                                    dataString.AppendLine(String.Format("{0},{1}",
                                        s.DataTimestamp.ToString("dd/MM/yyyy hh:mm tt"),
                                        s.SensorData.ToString("F2")
                                        ));
                                }
                                sensor.LatestTimeStampUploaded = sensorData.Last().DataTimestamp;
                                break;
                            #endregion

                            #region Temp DS18B20
                            // Temperature values are written with two decimal places.
                            case AquaflexDatabaseSensorType.Temperature:
                                dataString.AppendLine(
                                    String.Format("Time/Date,Temperature[{0}]", sensor.CalculatedSensorId)
                                );

                                foreach (AquaflexDatabaseSensorData s in sensorData)
                                {
                                    // check for cancellation before each row processed
                                    if (cancelTokenSource.IsCancellationRequested)
                                        break;

                                    if ((int)s.SensorType != sensor.SensorType)
                                        throw new System.Exception("Data sensor type does not match the current sensor type");

                                    dataString.AppendLine(String.Format("{0},{1}",
                                        s.DataTimestamp.ToString("dd/MM/yyyy hh:mm tt"),
                                        s.SensorData.ToString("F2")
                                        ));
                                }
                                sensor.LatestTimeStampUploaded = sensorData.Last().DataTimestamp;
                                break;
                            #endregion

                            #region precipitation
                            // Both precipitation types share one layout with values to two
                            // decimals.
                            case AquaflexDatabaseSensorType.Precipitation:
                            case AquaflexDatabaseSensorType.PrecipitationIs:
                                dataString.AppendLine(
                                    String.Format("Time/Date,RainGauge[{0}]", sensor.CalculatedSensorId)
                                );

                                foreach (AquaflexDatabaseSensorData s in sensorData)
                                {
                                    // check for cancellation before each row processed
                                    if (cancelTokenSource.IsCancellationRequested)
                                        break;

                                    if ((int)s.SensorType != sensor.SensorType)
                                        throw new System.Exception("Data sensor type does not match the current sensor type");

                                    dataString.AppendLine(String.Format("{0},{1}",
                                        s.DataTimestamp.ToString("dd/MM/yyyy hh:mm tt"),
                                        s.SensorData.ToString("F2")
                                        ));
                                }
                                sensor.LatestTimeStampUploaded = sensorData.Last().DataTimestamp;
                                break;
                            #endregion

                            #region well depth
                            // Both well depth types share one layout with values to two decimals.
                            case AquaflexDatabaseSensorType.WellDepth:
                            case AquaflexDatabaseSensorType.WellDepthIs:
                                dataString.AppendLine(
                                    String.Format("Time/Date,WellDepth[{0}]", sensor.CalculatedSensorId)
                                );

                                foreach (AquaflexDatabaseSensorData s in sensorData)
                                {
                                    // check for cancellation before each row processed
                                    if (cancelTokenSource.IsCancellationRequested)
                                        break;

                                    if ((int)s.SensorType != sensor.SensorType)
                                        throw new System.Exception("Data sensor type does not match the current sensor type");

                                    dataString.AppendLine(String.Format("{0},{1}",
                                        s.DataTimestamp.ToString("dd/MM/yyyy hh:mm tt"),
                                        s.SensorData.ToString("F2")
                                        ));
                                }
                                sensor.LatestTimeStampUploaded = sensorData.Last().DataTimestamp;
                                break;
                            #endregion

                            #region analog sensor
                            // Each value is offset by the sensor's stored AccumulatedTotal before
                            // printing: a reading of 1.5 with a total of 10 is written as "11.50".
                            // This pass does not change that total for analog sensors.
                            case AquaflexDatabaseSensorType.AnalogSensor:
                                dataString.AppendLine(
                                    String.Format("Time/Date,Analog[{0}]", sensor.CalculatedSensorId)
                                );

                                foreach (AquaflexDatabaseSensorData s in sensorData)
                                {
                                    // check for cancellation before each row processed
                                    if (cancelTokenSource.IsCancellationRequested)
                                        break;

                                    if ((int)s.SensorType != sensor.SensorType)
                                        throw new System.Exception("Data sensor type does not match the current sensor type");

                                    dataString.AppendLine(String.Format("{0},{1}",
                                        s.DataTimestamp.ToString("dd/MM/yyyy hh:mm tt"),
                                        Convert.ToDecimal(s.SensorData + sensor.AccumulatedTotal).ToString("F2")
                                        ));
                                }
                                sensor.LatestTimeStampUploaded = sensorData.Last().DataTimestamp;
                                break;
                            #endregion
                            #region MoistureSense
                            // The header uses SensorId rather than CalculatedSensorId, and each
                            // row has two value columns, SensorData and Other, both to two
                            // decimals.
                            case AquaflexDatabaseSensorType.MoistureSense:
                                dataString.AppendLine(
                                    String.Format("Time/Date,Aquaflex_Moisture[{0}],Aquaflex_Temp[{0}]", sensor.SensorId.ToString())
                                );
                                foreach (AquaflexDatabaseSensorData s in sensorData)
                                {
                                    // check for cancellation before each row processed
                                    if (cancelTokenSource.IsCancellationRequested)
                                        break;

                                    if ((int)s.SensorType != sensor.SensorType)
                                        throw new System.Exception("Data sensor type does not match the current sensor type");

                                    dataString.AppendLine(String.Format("{0},{1},{2}",
                                        s.DataTimestamp.ToString("dd/MM/yyyy hh:mm tt"),
                                        s.SensorData.ToString("F2"),
                                        s.Other.ToString("F2")
                                        ));
                                }
                                sensor.LatestTimeStampUploaded = sensorData.Last().DataTimestamp;
                                break;
                            #endregion
                            // For an unknown type only the header line is built and the watermark
                            // is not moved; the header-only file is still uploaded below.
                            default:
                                this._logFile.WriteLine("Unable to process this type of sensor, " + sensor.SensorType);

                                break;
                        }

                        // A stop during the rows above leaves a partial file: it is not sent, and
                        // the catch below puts the sensor back, so the next pass sends all its rows.
                        cancelTokenSource.Token.ThrowIfCancellationRequested();

                        #region MAPPED CHECKS
                        // One trailing slash is dropped from the address. An empty address gives
                        // -1 on both sides of the test, so Remove(-1) throws and the catch rolls
                        // the sensor back.
                        String url = FTPAddress;
                        if (url.LastIndexOf("/") == url.Length - 1)
                        {
                            url = url.Remove(url.Length - 1);
                        }
                        // Every slash is removed from the folder, so "/incoming/" becomes
                        // "incoming" and "a/b" becomes "ab"; only one folder level can be
                        // addressed.
                        if (FTPFolder != String.Empty)
                        {
                            url = url + "/" + FTPFolder.Replace("/", "");
                        }

                        // The file name is the site, the calculated sensor id and the local time
                        // to the second, ending in ".csv". The site name is not comma-stripped
                        // here as it is in the header.
                        String uri = url + "/" + siteName + "_" + sensor.CalculatedSensorId + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".csv";
                        Uri serverUri = new Uri(uri);
                        #endregion

                        // One request per sensor file: the proxy is set to null, so the default
                        // proxy is bypassed, and binary mode sends the bytes unchanged.
                        FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(serverUri);
                        reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
                        reqFTP.Proxy = null;
                        reqFTP.UseBinary = true;
                        reqFTP.Credentials = new NetworkCredential(FTPUser, FTPPassword);
                        // Encoding.UTF8.GetBytes adds no byte-order mark, so the file starts
                        // directly with the header text.
                        byte[] bytes = Encoding.UTF8.GetBytes(dataString.ToString());

                        using (Stream stream = reqFTP.GetRequestStream())
                        {
                            stream.Write(bytes, 0, bytes.Length);
                        }

                        //Get the FTP Server's Response
                        FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse();
                        String statusDescription = response.StatusDescription;
                        if (statusDescription.Length > 0)
                        {
                            this._logFile.WriteLine("Server response: " + statusDescription);
                        }

                        //Close the response
                        response.Close();
                        // The sensor's own upload time is stamped only after the server has
                        // answered.
                        sensor.LastUploadTime = DateTime.Now;
                    }
                }
                catch (Exception err)
                {
                    // Any failure for this sensor ends here, including the cancellation thrown
                    // above; the next sensor's cancellation check then ends the loop. After the
                    // restore below, the next pass reads the same rows again.
                    this._logFile.WriteLine("Error," + err.ToString());
                    // reset the totals to the start of the upload
                    sensor.AccumulatedTotal = accumulatedTotal;
                    sensor.LatestTimeStampUploaded = latestTimeStampUploaded;
                }
                //count
                if (this.OnUploadProgressChanged != null)
                {
                    // The counter only moves when a progress handler is attached.
                    counter++;

                    // Integer division; a value is reported only when it is higher than the last
                    // one reported.
                    newPercent = ((100 * counter) / count);
                    if (newPercent > percentage)
                    {
                        percentage = newPercent;
                        this.OnUploadProgressChanged(this, percentage);
                    }
                }
            }

            // Clears the active sensor and reports the change with null as the next sensor.
            if (this._activeSensor != null)
            {
                lock (_activeSensor)
                {
                    if (this.OnActiveSensorChanged != null)
                        this.OnActiveSensorChanged(this, this._activeSensor, null);

                    this._activeSensor = null;
                }
            }

            // Saves every sensor's new watermark and total together with the pass end time; a
            // failed save is swallowed in Save.
            this._preferences.LastUploadTime = DateTime.Now;
            this._preferences.Save();

            this._logFile.WriteLine("Stopping upload");
            // Raised even after a cancellation or per-sensor errors.
            if (this.OnUploadComplete != null)
                this.OnUploadComplete(this);

        }
        #endregion

        #region Setting
        /// <summary>
        /// A plain name/value pair: the name is fixed at construction, and the value is stored as
        /// given, with no type checks.
        /// </summary>
        [Serializable]
        class Setting : IAdapterSetting
        {
            private String _name = String.Empty;
            /// <summary>
            /// Holds an empty string until a value is given.
            /// </summary>
            private Object _Value = String.Empty;

            public Setting(String SettingName, Object SettingValue)
            {
                this._name = SettingName;
                this._Value = SettingValue;
            }

            public String SettingName
            {
                get
                {
                    return _name;
                }
            }

            public Object SettingValue
            {
                get { return this._Value; }
                set
                {
                    this._Value = value;
                }
            }
        }
        #endregion

        #region Preferences
        /// <summary>
        /// Binary-serialized to the install folder by Save. The FTP password is written protected
        /// for the current Windows user, never as plain text.
        /// </summary>
        [Serializable]
        internal class Preferences
        {
            public int UploadPeriodMinutes { get; set; }
            /// <summary>
            /// Part of the key for the preferences file name; see FileName.
            /// </summary>
            public String DatabaseFileName { get; set; }
            public string AdapterName { get; set; }

            public String FTPAddress { get; set; }
            public String FTPFolder { get; set; }
            public String FTPUser { get; set; }
            public String FTPPassword { get; set; }
            public String SiteName { get; set; }

            /// <summary>
            /// The FTP password as the file holds it. A file saved before the password was
            /// protected has none, and holds the plain password in FTPPassword instead.
            /// </summary>
            [OptionalField]
            byte[] _protectedFTPPassword;

            /// <summary>
            /// Holds the plain password only while serialization runs, so ProtectFTPPassword can
            /// clear it and RestoreFTPPassword can put it back.
            /// </summary>
            [NonSerialized]
            String _savedFTPPassword;

            /// <summary>
            /// Runs before the object is written. The password is protected with DPAPI for the
            /// current user scope, with no extra entropy, and FTPPassword is set to null so the
            /// plain field is written empty. A null or empty password gives a null protected field.
            /// </summary>
            [OnSerializing]
            void ProtectFTPPassword(StreamingContext context)
            {
                _protectedFTPPassword = String.IsNullOrEmpty(FTPPassword) ? null : ProtectedData.Protect(Encoding.UTF8.GetBytes(FTPPassword), null, DataProtectionScope.CurrentUser);
                _savedFTPPassword = FTPPassword;
                FTPPassword = null;
            }

            /// <summary>
            /// Runs after the object is written, so the in-memory object keeps its usable password.
            /// </summary>
            [OnSerialized]
            void RestoreFTPPassword(StreamingContext context)
            {
                FTPPassword = _savedFTPPassword;
            }

            /// <summary>
            /// Runs after reading. The plain field is replaced only when protected bytes exist, so
            /// an older file keeps its plain FTPPassword. Unprotect throws CryptographicException
            /// for data protected by another Windows user.
            /// </summary>
            [OnDeserialized]
            void UnprotectFTPPassword(StreamingContext context)
            {
                if (_protectedFTPPassword != null)
                    FTPPassword = Encoding.UTF8.GetString(ProtectedData.Unprotect(_protectedFTPPassword, null, DataProtectionScope.CurrentUser));
            }

            /// <summary>
            /// On load this is rebuilt through the AquaflexSensorList copy constructor.
            /// </summary>
            public AquaflexSensorList SensorList { get; set; }


            public DateTime LastUploadTime { get; set; }

            /// <summary>
            /// Built by the same rule as LoadPreferences: adapter "FTP Adapter" and database "My
            /// Data.db" give "FTPAdapterMyDataAdapterPreferences.bin" inside InstallPath, with
            /// spaces and invalid file name characters removed.
            /// </summary>
            string FileName
            {
                get
                {
                    String dataFileName = Path.GetFileNameWithoutExtension(this.DatabaseFileName);

                    // Naming convention {Adapter name][Database name]'AdapterPreferences.bin'
                    String persistFileName = this.AdapterName.Replace(" ", String.Empty) + dataFileName.Replace(" ", String.Empty) + "AdapterPreferences.bin";

                    // strip invalid file name characters from the persist file name
                    foreach (char c in Path.GetInvalidFileNameChars())
                    {
                        persistFileName = persistFileName.Replace(c.ToString(), String.Empty);
                    }

                    // get the preferences file path
                    String path = UploaderSettings.InstallPath;

                    // return the full path and file name
                    return Path.Combine(path, persistFileName);
                }
            }

            string FilePath
            {
                get
                {
                    // get the preferences file path
                    return UploaderSettings.InstallPath;
                }
            }

            /// <summary>
            /// FileName is already a full path, and Path.Combine returns its second argument when
            /// that argument is rooted, so this gives the same path as FileName.
            /// </summary>
            string FileNameAndPath
            {
                get
                {
                    return Path.Combine(this.FilePath, this.FileName);
                }
            }

            /// <summary>
            /// Any exception from writing is swallowed, so a failed save leaves the old file and no
            /// trace.
            /// </summary>
            public void Save()
            {
                try
                {
                    ClientHelper.SerializeObjectToFile(this, Path.Combine(this.FilePath, this.FileName));
                }
                catch (System.Exception)
                {
                }
            }

            static readonly object SyncObj = new object();

            /// <summary>
            /// Returns a new object holding only the fields listed below; fields not listed keep
            /// their defaults. The password is already plain at this point, since
            /// UnprotectFTPPassword ran during deserialization.
            /// </summary>
            public static Preferences LoadPreferences(string DatabaseFilePath, string AdapterName)
            {
                String dataFileName = Path.GetFileNameWithoutExtension(DatabaseFilePath);

                // Naming convention {Adapter name][Database name]'AdapterPreferences.bin'
                String persistFileName = AdapterName.Replace(" ", String.Empty) + dataFileName.Replace(" ", String.Empty) + "AdapterPreferences.bin";

                // strip invalid file name characters from the persist file name
                foreach (char c in Path.GetInvalidFileNameChars())
                {
                    persistFileName = persistFileName.Replace(c.ToString(), String.Empty);
                }

                // get the preferences file path
                String path = UploaderSettings.InstallPath;

                // combine it all to get the full path and file name
                String fullPath = Path.Combine(path, persistFileName);

                // get the preferences from disk
                try
                {
                    // When no file exists, the fallback below creates defaults and writes them as
                    // a new file.
                    if (File.Exists(fullPath))
                    {
                        Preferences prefs = (Preferences)ClientHelper.DeserializeObjectFromFile(fullPath);


                        return new Preferences
                        {
                            // copy the relevant properties across safely in case of version changes
                            UploadPeriodMinutes = prefs.UploadPeriodMinutes,
                            DatabaseFileName = prefs.DatabaseFileName,
                            LastUploadTime = prefs.LastUploadTime,
                            SensorList = new AquaflexSensorList(prefs.SensorList),
                            AdapterName = prefs.AdapterName,
                            SiteName = prefs.SiteName,
                            FTPAddress = prefs.FTPAddress,
                            FTPFolder = prefs.FTPFolder,
                            FTPUser = prefs.FTPUser,
                            FTPPassword = prefs.FTPPassword
                        };
                    }
                }
                catch (System.Exception)
                {
                }

                // fall back to the pre-initialised preferences; a file that is there but could not
                // be read is not saved over, so its credentials, sensors and progress are kept
                return Preferences.CreateDefault(DatabaseFilePath, AdapterName, !File.Exists(fullPath));
            }

            /// <summary>
            /// Defaults are a 240-minute period, the machine name as the site, an empty sensor list
            /// and empty FTP fields. The empty FTP fields are what the path-change handler replaces
            /// with the previous database's values.
            /// </summary>
            static Preferences CreateDefault(string DatabaseFilePath, string AdapterName, bool save)
            {
                Preferences prefs = new Preferences
                {
                    UploadPeriodMinutes = 240,
                    DatabaseFileName = DatabaseFilePath,
                    SensorList = new AquaflexSensorList(),
                    AdapterName = AdapterName,
                    SiteName = System.Environment.MachineName,
                    FTPAddress = String.Empty,
                    FTPFolder = String.Empty,
                    FTPUser = String.Empty,
                    FTPPassword = String.Empty
                };

                // Writes the defaults only when the caller asks, which LoadPreferences does only
                // when no file exists.
                if (save)
                    prefs.Save();
                return prefs;
            }
        }
        #endregion

        #region LogFile
        /// <summary>
        /// Routes log lines through System.Diagnostics.Trace, using a listener named
        /// "FTPTraceListener" that is looked up again on every write. Trace.WriteLine goes to every
        /// registered Trace listener, not only that one.
        /// </summary>
        internal class LogFile
        {
            StreamWriter writer;
            private Preferences adapterPrefs;
            private readonly object _syncObject = new object();

            public LogFile(Preferences AdapterPrefs)
            {
                this.adapterPrefs = AdapterPrefs;
            }

            public void SetPrefs(Preferences AdapterPrefs)
            {
                this.adapterPrefs = AdapterPrefs;
            }

            /// <summary>
            /// Full name of the log file the listener currently writes to; empty until the first
            /// write.
            /// </summary>
            String logFileName = String.Empty;

            /// <summary>
            /// Logs go to the ClickOnce data directory when the application is network deployed.
            /// Otherwise CurrentDeployment throws, the empty catch swallows it, and the current
            /// directory is used.
            /// </summary>
            public TraceListener GetTraceListener()
            {
                TraceListener rv = null;

                try
                {
                    String path;

                    // Get the installation folder
                    path = Directory.GetCurrentDirectory();
                    try
                    {
                        path = ApplicationDeployment.CurrentDeployment.DataDirectory;
                    }
                    catch { }


                    // ensure the directory structure exists
                    if (!Directory.Exists(Path.Combine(path, "logs")))
                        Directory.CreateDirectory(Path.Combine(path, "logs"));

                    // store the file name and make sure that the trace logging is writing to the right place
                    String newLogFileName = Path.Combine(path, String.Format("logs\\{0}{1}.log", this.adapterPrefs.AdapterName, DateTime.Now.ToString(" yy MM dd")));

                    if (this.logFileName != newLogFileName)
                    {
                        // The old listener is removed by name and closed before the new one is
                        // added, so lines are not written to yesterday's file as well and its file
                        // is let go.
                        TraceListener oldListener = Trace.Listeners["FTPTraceListener"];
                        Trace.Listeners.Remove("FTPTraceListener");
                        if (oldListener != null)
                            oldListener.Close();
                        Trace.Listeners.Add(new TextWriterTraceListener(File.AppendText(newLogFileName), "FTPTraceListener"));
                        this.logFileName = newLogFileName;
                    }

                    // Check the listener that gets returned is the correct one.
                    rv = Trace.Listeners["FTPTraceListener"];
                }
                catch (Exception)
                { }

                return rv;
            }

            /// <summary>
            /// The lock serializes listener switching and writing for this instance. The result is
            /// true in every case, including when nothing was written.
            /// </summary>
            public bool WriteLine(String line)
            {
                bool rv = true;

                lock (_syncObject)
                {
                    TraceListener listener = this.GetTraceListener();
                    if (listener != null)
                    {
                        // Lines start with a day-first date and a 24-hour time without a colon,
                        // such as "1405", then a comma and the text.
                        Trace.WriteLine(String.Format("{0},{1}", DateTime.Now.ToString("dd/MM/yyyy HHmm"), line));
                        // Flushing after each line means the line is in the file right away rather
                        // than waiting in a buffer.
                        Trace.Flush();
                    }

                    rv = true;
                }

                return rv;
            }
        }
        #endregion

    }
}
