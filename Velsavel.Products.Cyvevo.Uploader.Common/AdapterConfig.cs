using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;


namespace Velsavel.Products.Cyvevo.Uploader.Common
{
    /// <summary>
    /// Base class implementation for adapter setting
    /// </summary>
    [Serializable]
    public class AdapterSetting : IAdapterSetting
    {
        #region Instance Members

        public string Name { get; set; }
        public object Value { get; set; }

        #endregion
    }

    /// <summary>
    /// Adapter configuration container
    /// </summary>
    [Serializable]
    public class AdapterConfig : IAdapterConfig
    {
        #region Instance Members
        /// <summary>
        /// Adapter Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Database name in use
        /// </summary>
        public string DatabaseName { get; set; }

        /// <summary>
        /// Full qualified database file path
        /// </summary>
        public string DatabaseFilePath { get; set; }

        /// <summary>
        /// Configuration filename
        /// </summary>
        public string Filename
        {
            get
            {
                return string.Format("{0}{1}Preferences.bin", Name, DatabaseName).Replace(" ", "");
            }
        }

        /// <summary>
        /// File version
        /// </summary>
        public string Version
        {
            get
            {
                return FileVersionInfo.GetVersionInfo(Assembly.GetAssembly(this.GetType()).Location).FileVersion;
            }
        }

        /// <summary>
        /// Upload Frequency
        /// </summary>
        public int UploadPeriodMinutes { get; set; }

        /// <summary>
        /// Latest sensor time stamp
        /// </summary>
        public DateTime LastUploadTime { get; set; }

        /// <summary>
        /// List of all setttings for thread
        /// </summary>
        public List<AdapterSetting> Settings {
            get
            {
                return _settingsList;
            }
            set
            {
                _settingsList = value;
            }
        }

        private List<AdapterSetting> _settingsList = new List<AdapterSetting>();

        public AdapterSensorProfileList Sensors {
            get
            {
                return _sensorList;
            }
            set
            {
                _sensorList = value;
            }
        }

        private AdapterSensorProfileList _sensorList = new AdapterSensorProfileList();


        /// <summary>
        /// Locking object
        /// </summary>
        private object settingsLockObject = new object();
        #endregion

        #region Access Methods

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
                setting = Settings.Where(c => c.Name == name).FirstOrDefault<AdapterSetting>();
            }
            if (setting == null) return null;
            return setting.Value;
        }

        /// <summary>
        /// Sets the setting value by name
        /// </summary>
        /// <param name="name">
        /// Name of the setting wanted
        /// </param>
        public void SetSettingValue(string name, object value)
        {
            AdapterSetting setting = null;
            lock (settingsLockObject) 
            { 
                setting = Settings.Where(c => c.Name == name).FirstOrDefault<AdapterSetting>();
                if (setting != null) {
                    setting.Value = value;
                }
            }
        }

        #endregion

        #region Save/Load
        /// <summary>
        /// Save this configuration to the configuration file
        /// </summary>
        public void Save()
        {
            try
            {
                var filepath = Path.Combine(AdapterBase.AdapterConfigurationFolder, Filename);
                ClientHelper.SerializeObjectToFile(this, filepath);
            }
            catch (Exception e)
            {
                AdapterLogFile.WriteLine(this.Name, string.Format("Failed to save configuration: {0}", e.Message));
            }
        }

        /// <summary>
        /// Load adapter configuration based on the specified database
        /// </summary>
        /// <param name="DatabaseFilePath"></param>
        /// <returns></returns>
        public IAdapterConfig LoadForDatabase(string DatabaseFilePath)
        {
            return AdapterConfig.Load(Name, DatabaseFilePath);
        }

        /// <summary>
        /// Load adapter configuration based on name of adapter and database
        /// </summary>
        /// <param name="AdapterName"></param>
        /// <param name="DatabaseFilePath"></param>
        /// <returns></returns>
        public static IAdapterConfig Load(string AdapterName, string DatabaseFilePath)
        {
            string DatabaseName = Path.GetFileNameWithoutExtension(DatabaseFilePath);

            try
            {

                var filepath = Path.Combine(AdapterBase.AdapterConfigurationFolder, string.Format("{0}{1}Preferences.bin", AdapterName, DatabaseName).Replace(" ", ""));

                if (File.Exists(filepath))
                {
                    AdapterConfig deserializeditem = (AdapterConfig)ClientHelper.DeserializeObjectFromFile(filepath);
                    deserializeditem.DatabaseFilePath = DatabaseFilePath;
                    return deserializeditem;
                }
            }
            catch 
            {
            }

            return CreateDefault(AdapterName, DatabaseFilePath, DatabaseName);
        }

        public static IAdapterConfig Load(string path)
        {
            try
            {

                if (File.Exists(path))
                {
                    return (AdapterConfig)ClientHelper.DeserializeObjectFromFile(path);
                }
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// Create new default configuration
        /// </summary>
        /// <param name="AdapterName"></param>
        /// <param name="DatabaseFilePath"></param>
        /// <param name="DatabaseName"></param>
        /// <returns></returns>
        public static IAdapterConfig CreateDefault(string AdapterName, string DatabaseFilePath, string DatabaseName)
        {
            return new AdapterConfig()
            {
                Name = AdapterName,
                DatabaseFilePath = DatabaseFilePath,
                DatabaseName = DatabaseName,
                LastUploadTime = DateTime.MinValue,
                UploadPeriodMinutes = 240,
                Sensors = new AdapterSensorProfileList(),
                Settings = new List<AdapterSetting>()
            };
        }

        #endregion
    }
}
