using System;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Linq;
using Velsavel.Windows.Aquaflex;
using System.Collections.Generic;
using Velsavel.Data.Types;

namespace Velsavel.Products.Cyvevo.Uploader.Common
{
    /// <summary>
    /// Base adapter class to be inherited by all concrete uploader adapters
    /// </summary>
    public class AdapterBase : IAdapter, IDisposable
    {
        /// <summary>
        /// Adaptor configuration folder of the user of the active windows profile
        /// All adaptor configuration will save in the folder
        /// </summary>
        public static string AdapterConfigurationFolder
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"Dralanor Instruments\Cyvevo Uploader\Configuration");
            }
        }

        /// <summary>
        /// Data export folder of the user of the active windows profile
        /// All adaptor exported files will save in the folder
        /// </summary>
        public static string AdapterDataFolder
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"Dralanor Instruments\Cyvevo Uploader\Exported Data");
            }
        }

        /// <summary>
        /// Log folder of the user of the active windows profile
        /// All adaptor logs will save in the folder
        /// </summary>
        public static string AdapterLogFolder
        {
            get
            {
                return AdapterLogFile.AdapterLogFolder;
            }
        }

        /// <summary>
        /// Check the existing of the logs, configurations and data folder and create them if not found
        /// This method will also check for local (per time based adaptor) existing configurations PRIOR to uploader V11
        /// If found, the settings will be re-created into the new folder
        /// </summary>
        /// <param name="scanforexistingconfigs"></param>
        public static void CheckAdapterFolders(bool scanforexistingconfigs = true)
        {
            string CommonSettingsFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);

            if (!Directory.Exists(AdapterLogFolder))
            {
                //Create folder if it doesn't exist yet
                Directory.CreateDirectory(AdapterLogFolder);
            }


            if (!Directory.Exists(AdapterDataFolder))
            {
                //Create folder if it doesn't exist yet
                Directory.CreateDirectory(AdapterDataFolder);
            }

            if (!Directory.Exists(AdapterConfigurationFolder))
            {
                //Create folder if it doesn't exist yet
                Directory.CreateDirectory(AdapterConfigurationFolder);

                if (scanforexistingconfigs == true)
                {
                    //Attempt to import existing configurations file or create default values
                    //This is purely an does this folder exists only scenario
                    //For V10 and PRIOR
                    var InstallPath = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Dralanor Instruments\CyvevoUploader", "InstallPath", null);

                    if (InstallPath != null && Directory.Exists(InstallPath))
                    {
                        //Copy all settings to folder if old install path exists
                        foreach (var oldconfigfile in Directory.EnumerateFiles(InstallPath, "*.bin"))
                        {
                            File.Copy(Path.Combine(InstallPath, oldconfigfile), Path.Combine(AdapterConfigurationFolder, Path.GetFileName(oldconfigfile)));
                        }
                    }
                }
            }
        }

        #region Members

        /// <summary>
        /// Provide getter for thread cancel, based on whether it is cancelled
        /// </summary>
        private bool UploadTaskCancelled
        {
            get
            {
                return uploadTaskCancelSource.IsCancellationRequested;
            }
        }

        /// <summary>
        /// Container for all adapter settings
        /// </summary>
        private IAdapterConfig configuration = null;

        /// <summary>
        /// Wrapper class for the adapter log file, in the form of AdapterName yyMMdd.log
        /// </summary>
        private AdapterLogFile logFile = null;

        /// <summary>
        /// Locking object
        /// </summary>
        private object settingsLockObject = new object();


        #region Task Thread Members
        /// <summary>
        /// Threading cancellation token source
        /// </summary>
        private CancellationTokenSource uploadTaskCancelSource = null;

        /// <summary>
        /// Thread object for triggering and manipulating the data uploading thread
        /// </summary>
        private Task uploadTask = null;
        #endregion

        #endregion


        #region Public Properties

        /// <summary>
        /// Adapter settings name/title
        /// </summary>
        public string Name
        {
            get
            {
                return configuration.Name;
            }

            set
            {
                configuration.Name = value;
            }
        }


        /// <summary>
        /// Database file path fro this adapter
        /// </summary>
        public string DatabaseFilePath
        {
            get
            {
                return configuration.DatabaseFilePath;
            }
        }

        /// <summary>
        /// Indicates the data uploading frequency (in minutes) of this adapter
        /// </summary>
        public int UploadFrequency
        {
            get
            {
                return configuration.UploadPeriodMinutes;
            }
            set
            {
                configuration.UploadPeriodMinutes = value;
            }
        }

        /// <summary>
        /// Indicates the last time data were uploaded
        /// </summary>
        public DateTime LastUploadTime
        {
            get
            {
                return configuration.LastUploadTime;
            }

            set
            {
                configuration.LastUploadTime = value;
            }
        }

        /// <summary>
        /// Reference to the current IAdapterConfig
        /// </summary>
        public IAdapterConfig Configuration { get => configuration; set => configuration = value; }

        /// <summary>
        /// Reference to AdapterLogFile
        /// </summary>
        public AdapterLogFile LogFile { get => logFile; }

        /// <summary>
        /// Internal reference to the sensor profiles collection of the current configuration
        /// </summary>
        public AdapterSensorProfileList Sensors
        {
            get
            {
                return configuration.Sensors;
            }

            set
            {
                configuration.Sensors = value;
            }
        }
        #endregion

        #region Thread Events

        /// <summary>
        /// Delegate for upload starting
        /// </summary>
        public event AdapterUploadStartingHandler OnUploadStarting;

        /// <summary>
        /// Delegate for upload complete
        /// </summary>
        public event AdapterUploadCompleteHandler OnUploadComplete;

        /// <summary>
        /// Delegate for upload progress changed
        /// </summary>
        public event AdapterUploadProgressChangedHandler OnUploadProgressChanged;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor for dedicated adapter instance
        /// </summary>
        /// <param name="AdapterTitle"></param>
        public AdapterBase(string AdapterTitle)
        {
            InitAdapter(AdapterTitle);

            //Registered for database changing events
            AquaflexDatabaseExtensions.OnAquaflexDatabaseFilePathChange += AquaflexDatabase_OnAquaflexDatabaseFilePathChange;
        }
        #endregion

        #region Events
        public void OnUploadProgressChangedTrigger(int percentDone)
        {
            if (OnUploadProgressChanged != null)
            {
                OnUploadProgressChanged(this, percentDone);
            }
        }
        #endregion

        /// <summary>
        /// Called to start sending data (if the thread is capable of sending data)
        /// </summary>
        /// <returns></returns>
        public bool StartSendData()
        {
            bool retval = false;

            logFile.WriteLine("Upload data start requested");

            if (uploadTask == null)
            {
                if (uploadTaskCancelSource != null)
                {
                    uploadTaskCancelSource.Cancel();
                    uploadTaskCancelSource.Dispose();
                }

                uploadTaskCancelSource = new CancellationTokenSource();
                uploadTask = Task.Factory.StartNew(() => ProcessAndUploadPreStartThread(uploadTaskCancelSource), uploadTaskCancelSource.Token);
                retval = true;
            }
            else if (uploadTask.Status != System.Threading.Tasks.TaskStatus.Running &&
                     uploadTask.Status != System.Threading.Tasks.TaskStatus.WaitingForActivation &&
                     uploadTask.Status != System.Threading.Tasks.TaskStatus.WaitingForChildrenToComplete &&
                     uploadTask.Status != System.Threading.Tasks.TaskStatus.WaitingToRun)
            {
                if (uploadTaskCancelSource != null)
                {
                    uploadTaskCancelSource.Cancel();
                    uploadTaskCancelSource.Dispose();
                }
                uploadTaskCancelSource = new CancellationTokenSource();
                uploadTask = Task.Factory.StartNew(() => ProcessAndUploadPreStartThread(uploadTaskCancelSource), uploadTaskCancelSource.Token);
                retval = true;
            }

            return retval;
        }

        /// <summary>
        /// Called to stop actively uploading data (used when adapter is attempting to quit)
        /// </summary>
        /// <returns></returns>
        public bool StopSendData()
        {
            bool retval = false;
            if (uploadTask != null &&
                 !uploadTask.IsCompleted &&
                 uploadTaskCancelSource != null)
            {

                uploadTaskCancelSource.Cancel();
                retval = true;
            }
            return retval;
        }

        /// <summary>
        /// Called to save current settings to storage
        /// </summary>
        public void SaveConfiguration()
        {
            configuration.Save();
        }

        /// <summary>
        /// Called to load current settings from storage
        /// </summary>
        public void LoadConfiguration()
        {
            configuration = AdapterConfig.Load(Name, AquaflexDatabaseExtensions.AquaflexDatabaseFile);
        }

        /// <summary>
        /// Gets the settings that is supported using the IAdapter parent interface
        /// </summary>
        /// <returns></returns>
        public List<IAdapterSetting> GetSettings()
        {
            return configuration.Settings.ToList<IAdapterSetting>();
        }

        /// <summary>
        /// Init the adapter
        /// </summary>
        private void InitAdapter(string name)
        {
            //Init log file
            logFile = new AdapterLogFile(name);

            //Init adapter property file
            configuration = AdapterConfig.Load(name, AquaflexDatabaseExtensions.AquaflexDatabaseFile);
        }

        /// <summary>
        /// Triggered when database is changed by a referencing program
        /// </summary>
        private void AquaflexDatabase_OnAquaflexDatabaseFilePathChange(string newPath, string oldPath)
        {
            // A running upload is stopped and waited for, so it saves its progress to the
            // configuration of its own database before the configuration is swapped
            StopSendData();
            if (uploadTask != null)
            {
                Task.WaitAny(uploadTask);
            }

            if (configuration != null && string.IsNullOrEmpty(newPath) == false)
            {
                string newdbname = Path.GetFileName(newPath);
                string olddbname = Path.GetFileName(configuration.DatabaseFilePath);
                if (newdbname == olddbname)
                {
                    //Same database file, only the path changes
                    configuration.DatabaseFilePath = newPath;
                    configuration.Save();
                }
                else
                {
                    configuration.Save();
                    IAdapterConfig newconfig = AdapterConfig.Load(Name, newPath);
                    if (newconfig.Settings.Count == 0)
                    {
                        //No settings yet, create with existing settings.
                        newconfig.Settings.AddRange(configuration.Settings);
                        newconfig.Save();
                    }
                    configuration = newconfig;
                }
            }
        }

        /// <summary>
        /// Gets the setting value by name
        /// </summary>
        /// <param name="name">
        /// Name of the setting wanted
        /// </param>
        /// <returns>
        /// The settings if exists, else null
        /// </returns>
        public object GetSettingValue(string name)
        {
            AdapterSetting setting = null;

            lock (settingsLockObject)
            {
                setting = configuration.Settings.Where(c => c.Name == name).FirstOrDefault<AdapterSetting>();
            }

            if (setting == null)
                return null;

            return setting.Value;
        }

        /// <summary>
        /// Start the thread
        /// </summary>
        /// <param name="args"></param>
        private void ProcessAndUploadPreStartThread(object args)
        {
            var cancelTokenSource = args as CancellationTokenSource;

            if(OnUploadStarting!=null)
            {
                OnUploadStarting(this);
            }

            logFile.WriteLine("Upload data process started");

            //Call the overrides thread implementations
            ProcessAndUploadThread(cancelTokenSource);

            configuration.LastUploadTime = DateTime.Now;
            configuration.Save();

            logFile.WriteLine("Upload data process finished");

            if (OnUploadComplete != null)
            {
                //Raise completed event
                OnUploadComplete(this);
            }
        }

        public virtual void ProcessAndUploadThread(CancellationTokenSource stopThread)
        {
            //Override this
        }

        /// <summary>
        /// Proper dispose
        /// </summary>
        public void Dispose()
        {
            if (uploadTaskCancelSource != null)
            {
                uploadTaskCancelSource.Cancel();
            }

            if (uploadTask != null)
            {
                if (uploadTask.Status != System.Threading.Tasks.TaskStatus.Canceled &&
                    uploadTask.Status != System.Threading.Tasks.TaskStatus.RanToCompletion)
                {
                    try
                    {
                        uploadTask.Wait();
                    }
                    catch (AggregateException ex)
                    {
                        // An upload that failed still lets the adapter be released below
                        logFile.WriteLine("Error," + ex.InnerException);
                    }
                    uploadTask.Dispose();
                    uploadTaskCancelSource.Dispose();
                }
            }

            //Unregister event
            AquaflexDatabaseExtensions.OnAquaflexDatabaseFilePathChange -= AquaflexDatabase_OnAquaflexDatabaseFilePathChange;            

            logFile.Dispose();
        }
    }
}
