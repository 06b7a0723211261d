/*
 * Migrates adapter settings saved as .bin files by an older uploader library into configuration
 * files for the current adapter classes. CopyConfigs walks each file matching *.bin in the install
 * folder and picks a branch by name. A plain Preferences.bin is copied, AghubAdapter files are
 * rebuilt as the new AghubAdapter, and MonitorAdapter files are left alone. Names holding room,
 * adapter or wil are rebuilt as the new FtpAdapter. For the rebuilt kinds, GetDatabaseName takes
 * the database name from the file name and stores it in the static
 * AquaflexDatabase.AquaflexDatabaseFile before the old adapter is created, and that value stays
 * set after the call. An existing target file is not overwritten.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using Velsavel.Cyvevo.Uploader;
using Velsavel.Cyvevo.Uploader.Adapters;

namespace Velsavel.Products.Cyvevo.Uploader
{
    /// <summary>
    /// Holds only static members: CopyConfigs does the migration and GetDatabaseName is its helper.
    /// </summary>
    public class OldLibHelpers
    {
        /// <summary>
        /// Runs over the files once. A missing setting, an unparsable number, a missing reflected
        /// member or a file name without the expected suffix throws out of the loop, so later files
        /// are not migrated in that call.
        /// </summary>
        public static void CopyConfigs()
        {
            // The folder the old library's settings files are read from; it is also assigned to
            // InstallPath on every pass of the loop below.
            string path = Velsavel.Products.Cyvevo.Uploader.Common.UploaderSettings.AppInstallPath;

            // A missing folder yields an empty list, so the loop does nothing and no settings are
            // migrated.
            var files = Directory.Exists(path) ? Directory.EnumerateFiles(path, "*.bin") : new List<string>();

            foreach (string file in files)
            {
                //Need to do this to get the correct location of the old settings this point is prior to old library installer which would have been disposed by device connect when it was initalised
                Velsavel.Products.Cyvevo.Uploader.Common.UploaderSettings.InstallPath = path;

                // This is an exact, case-sensitive match on the file name only. It runs first, so
                // Preferences.bin is copied as is even if its path holds an adapter name.
                if (Path.GetFileName(file) == "Preferences.bin")
                {
                    // The copy keeps the same file name inside the new adapter configuration
                    // folder.
                    string sNewFile = Path.Combine(Velsavel.Products.Cyvevo.Uploader.Common.AdapterBase.AdapterConfigurationFolder, "Preferences.bin");

                    //don't trample any new setting files
                    if (!File.Exists(sNewFile))
                    {
                        File.Copy(file, sNewFile);
                    }
                }
                else if (file.Contains("AghubAdapter"))
                {
                    // The AghubAdapter test above is made against the full path, not just the file
                    // name. For AghubAdapterFarmPreferences.bin the name stored here is Farm; for
                    // AghubAdapterPreferences.bin it is empty and the file is skipped.
                    Velsavel.Cyvevo.Uploader.Aquaflex.AquaflexDatabase.AquaflexDatabaseFile = GetDatabaseName("AghubAdapter", file);

                    if (!string.IsNullOrEmpty(Velsavel.Cyvevo.Uploader.Aquaflex.AquaflexDatabase.AquaflexDatabaseFile))
                    {
                        // Created only after AquaflexDatabaseFile is set; its configuration and
                        // sensor list are read from it straight away.
                        Velsavel.Cyvevo.Uploader.Adapters.AghubAdapter adapterOld = new Velsavel.Cyvevo.Uploader.Adapters.AghubAdapter();

                        List<IAdapterSetting> oldSettings = adapterOld.GetConfiguration();
                        Velsavel.Products.Cyvevo.Uploader.Common.AquaflexSensorList sensors = adapterOld.SensorList;

                        Velsavel.Products.Cyvevo.Uploader.Adapters.AghubAdapter adapterNew = new Velsavel.Products.Cyvevo.Uploader.Adapters.AghubAdapter();
                        adapterNew.Configuration.DatabaseName = Velsavel.Cyvevo.Uploader.Aquaflex.AquaflexDatabase.AquaflexDatabaseFile;
                        // The target path is read after DatabaseName is set. If a file already
                        // exists there, the old settings are not copied, but the new adapter is
                        // still disposed below.
                        string sNewFile = Path.Combine(Velsavel.Products.Cyvevo.Uploader.Common.AdapterBase.AdapterConfigurationFolder, adapterNew.Configuration.Filename);

                        //don't trample any new setting files
                        if (!File.Exists(sNewFile))
                        {
                            // Find returns null when the old list has no setting with that name,
                            // and the dereference then throws; int.Parse throws if the stored
                            // value is not a whole number. The same interval is also stored as a
                            // setting further down.
                            adapterNew.UploadFrequency = int.Parse(oldSettings.Find(delegate(Velsavel.Cyvevo.Uploader.IAdapterSetting q) { return q.SettingName == "UploadIntervalMinutes"; }).SettingValue.ToString());
                            adapterNew.Configuration.SetSettingValue("AgHubUserName", oldSettings.Find(delegate(Velsavel.Cyvevo.Uploader.IAdapterSetting q) { return q.SettingName == "AgHubUserName"; }).SettingValue);
                            adapterNew.Configuration.SetSettingValue("AgHubPassword", oldSettings.Find(delegate(Velsavel.Cyvevo.Uploader.IAdapterSetting q) { return q.SettingName == "AgHubPassword"; }).SettingValue);
                            adapterNew.Configuration.SetSettingValue("GenerateLocalSensorDataFiles", oldSettings.Find(delegate(Velsavel.Cyvevo.Uploader.IAdapterSetting q) { return q.SettingName == "GenerateLocalSensorDataFiles"; }).SettingValue);
                            adapterNew.Configuration.SetSettingValue("UploadIntervalMinutes", oldSettings.Find(delegate(Velsavel.Cyvevo.Uploader.IAdapterSetting q) { return q.SettingName == "UploadIntervalMinutes"; }).SettingValue);

                            //add sensors from the old library to the new adapter config
                            foreach (Velsavel.Products.Cyvevo.Uploader.Common.AquaflexSensor sensor in sensors)
                            {
                                // Packs the meter into the type code: SensorType 3 with MeterId 2
                                // gives 302, while a MeterId of 0 or less leaves 3. The result is
                                // cast to AquaflexDatabaseSensorType and mapped to a data type
                                // whose full name is stored.
                                int sensortype = sensor.MeterId > 0 ? (sensor.SensorType * 100) + sensor.MeterId : sensor.SensorType;

                                // Each profile records LocationId twice, as LocationId and
                                // ConfigId, with ConfigType naming the location config row type.
                                adapterNew.Sensors.Add(new Velsavel.Products.Cyvevo.Uploader.Common.AdapterSensorProfile()
                                {
                                    Name = sensor.Name,
                                    Uid = sensor.CalculatedSensorId,
                                    SensorId = sensor.SensorId,
                                    MeterId = sensor.MeterId,
                                    UploadEnabled = sensor.UploadEnabled,
                                    AccumulatedTotal = sensor.AccumulatedTotal,
                                    LastUploadTime = sensor.LastUploadTime,
                                    LatestTimeStampUploaded = sensor.LatestTimeStampUploaded,
                                    LocationId = sensor.LocationId,
                                    Type = (Velsavel.Windows.Aquaflex.AquaflexDatabase.AquaflexDbSensorTypeToDataType((Velsavel.Windows.Aquaflex.AquaflexDatabaseSensorType)sensortype)).FullName,
                                    ConfigId = sensor.LocationId,
                                    ConfigType = typeof(Velsavel.Windows.Aquaflex.DatabaseDataSet.tblLocationConfigRow).FullName
                                });
                            }

                            // Saved only when no configuration file existed at the target path.
                            adapterNew.SaveConfiguration();
                        }

                        // Disposed whether or not anything was saved.
                        adapterNew.Dispose();
                    }
                }
                else if (file.Contains("MonitorAdapter"))
                {
                    //Old library checks for a matching adapter on connect and reassociates anyway so we don't need to change anything here for adapter monitor
                }
                else
                {
                    // Only the file name is searched from here on, so folder names cannot pick the
                    // adapter name.
                    string filename = Path.GetFileName(file);

                    string adaptername;
                    // The checks run in this order and each one searches case-insensitively, so a
                    // name holding both room and adapter is handled by the room rule. Names with
                    // none of the three words are skipped.
                    if (filename.ToLower().Contains("room")) //Robotics
                    {
                        // Keeps the original casing up to and including the first room, so
                        // TestRoom3Preferences.bin gives TestRoom.
                        adaptername = filename.Substring(0, filename.ToLower().IndexOf("room") + "room".Length);
                    }
                    else if (filename.ToLower().Contains("adapter")) //Ftp
                    {
                        // Works the same way for adapter: FtpAdapterFarmPreferences.bin gives
                        // FtpAdapter, the text up to the end of the first adapter.
                        adaptername = filename.Substring(0,filename.ToLower().IndexOf("adapter") + "adapter".Length);
                    }
                    else if (filename.ToLower().Contains("wil")) //Old library was limited to non new devices only i.e Wil Register
                    {
                        // Cuts after the first wil in the same way.
                        adaptername = filename.Substring(0, filename.ToLower().IndexOf("wil") + "wil".Length);
                    }
                    else
                    {
                        //unsupported
                        continue;
                    }

                    // GetDatabaseName searches the full path for the cut name with a
                    // case-sensitive match, then strips the Preferences suffix. For example,
                    // TestRoom3Preferences.bin with TestRoom yields 3.
                    Velsavel.Cyvevo.Uploader.Aquaflex.AquaflexDatabase.AquaflexDatabaseFile = GetDatabaseName(adaptername, file);

                    // An empty result skips the file, as when the file name is just the adapter
                    // name plus Preferences.bin (FtpAdapterPreferences.bin).
                    if (!string.IsNullOrEmpty(Velsavel.Cyvevo.Uploader.Aquaflex.AquaflexDatabase.AquaflexDatabaseFile))
                    {
                        //create at the old location and prior to moving
                        Velsavel.Cyvevo.Uploader.Adapters.FtpAdapter adapterOld = new Velsavel.Cyvevo.Uploader.Adapters.FtpAdapter(adaptername);

                        //we need to use reflection to get the database name prior to moving
                        List<IAdapterSetting> oldSettings = adapterOld.GetConfiguration();
                        Velsavel.Products.Cyvevo.Uploader.Common.AquaflexSensorList sensors = adapterOld.SensorList;
                        // The old FtpAdapter keeps its preferences in a private _preferences
                        // field, so the database file name is read through reflection. If the
                        // field or the DatabaseFileName property is not found, the null result
                        // makes the next call throw.
                        FieldInfo fieldInfo = typeof(Velsavel.Cyvevo.Uploader.Adapters.FtpAdapter).GetField("_preferences", BindingFlags.NonPublic | BindingFlags.Instance);
                        object preference = fieldInfo.GetValue(adapterOld);
                        PropertyInfo propertyInfo = preference.GetType().GetProperty("DatabaseFileName");
                        string dbName = (string)propertyInfo.GetValue(preference, null);

                        //create new adapter
                        Velsavel.Products.Cyvevo.Uploader.Adapters.FtpAdapter adapterNew = new Velsavel.Products.Cyvevo.Uploader.Adapters.FtpAdapter(adapterOld.AdapterName);
                        // Set from the old preferences, without extension, before the target file
                        // name is read below.
                        adapterNew.Configuration.DatabaseName = Path.GetFileNameWithoutExtension(dbName);

                        string sNewFile = Path.Combine(Velsavel.Products.Cyvevo.Uploader.Common.AdapterBase.AdapterConfigurationFolder, adapterNew.Configuration.Filename);

                        //don't trample any new setting files
                        if (!File.Exists(sNewFile))
                        {
                            // Once the target is known to be free, this name is replaced by the
                            // one cut from the settings file name. The database path is then built
                            // from it inside a fixed data folder under the common documents
                            // folder.
                            adapterNew.Configuration.DatabaseName = Velsavel.Cyvevo.Uploader.Aquaflex.AquaflexDatabase.AquaflexDatabaseFile;
                            adapterNew.Configuration.DatabaseFilePath = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"Dralanor Instruments\Aquaflex\Data", adapterNew.Configuration.DatabaseName);
                            // Old setting names differ from the new keys: Upload Period feeds
                            // UploadFrequency, and the login, URL, folder and site entries are
                            // copied under their FTP key names. Each lookup throws if the old name
                            // is absent.
                            adapterNew.UploadFrequency = int.Parse(oldSettings.Find(delegate(Velsavel.Cyvevo.Uploader.IAdapterSetting q) { return q.SettingName == "Upload Period"; }).SettingValue.ToString());
                            adapterNew.Configuration.SetSettingValue("FTPUserName", oldSettings.Find(delegate(Velsavel.Cyvevo.Uploader.IAdapterSetting q) { return q.SettingName == "Login name"; }).SettingValue);
                            adapterNew.Configuration.SetSettingValue("FTPPassword", oldSettings.Find(delegate(Velsavel.Cyvevo.Uploader.IAdapterSetting q) { return q.SettingName == "Login password"; }).SettingValue);
                            adapterNew.Configuration.SetSettingValue("FTPUrl", oldSettings.Find(delegate(Velsavel.Cyvevo.Uploader.IAdapterSetting q) { return q.SettingName == "FTP URL"; }).SettingValue);
                            adapterNew.Configuration.SetSettingValue("FTPFolder", oldSettings.Find(delegate(Velsavel.Cyvevo.Uploader.IAdapterSetting q) { return q.SettingName == "FTP Folder"; }).SettingValue);
                            adapterNew.Configuration.SetSettingValue("SiteName", oldSettings.Find(delegate(Velsavel.Cyvevo.Uploader.IAdapterSetting q) { return q.SettingName == "Site name"; }).SettingValue);
                            //add sensors from the old library to the new adapter config.
                            foreach (Velsavel.Products.Cyvevo.Uploader.Common.AquaflexSensor sensor in sensors)
                            {
                                // Same type packing as the AghubAdapter branch, so SensorType 3
                                // with MeterId 2 again gives 302.
                                int sensortype = sensor.MeterId > 0 ? (sensor.SensorType * 100) + sensor.MeterId : sensor.SensorType;

                                Velsavel.Products.Cyvevo.Uploader.Common.AdapterSensorProfile profile = new Velsavel.Products.Cyvevo.Uploader.Common.AdapterSensorProfile()
                                {
                                    Name = sensor.Name,
                                    Uid = sensor.CalculatedSensorId,
                                    SensorId = sensor.SensorId,
                                    MeterId = sensor.MeterId,
                                    UploadEnabled = sensor.UploadEnabled,
                                    AccumulatedTotal = sensor.AccumulatedTotal,
                                    LastUploadTime = sensor.LastUploadTime,
                                    LatestTimeStampUploaded = sensor.LatestTimeStampUploaded,
                                    LocationId = sensor.LocationId,
                                    Type = (Velsavel.Windows.Aquaflex.AquaflexDatabase.AquaflexDbSensorTypeToDataType((Velsavel.Windows.Aquaflex.AquaflexDatabaseSensorType)sensortype)).FullName,
                                    ConfigId = sensor.LocationId,
                                    ConfigType = typeof(Velsavel.Windows.Aquaflex.DatabaseDataSet.tblLocationConfigRow).FullName
                                };

                                //counters can appear to be config IDs on old library
                                switch (sensor.CalculatedType)
                                {
                                    // Both raingauge readings, accumulated and total, get the same
                                    // TypeOfSensor value.
                                    case Velsavel.Windows.Aquaflex.AquaflexDatabaseSensorType.RaingaugeAccumulated:
                                        profile.TypeOfSensor = "Raingauge";
                                        break;
                                    case Velsavel.Windows.Aquaflex.AquaflexDatabaseSensorType.RaingaugeTotal:
                                        profile.TypeOfSensor = "Raingauge";
                                        break;
                                    // Both well depth readings share WellDepth in the same way.
                                    case Velsavel.Windows.Aquaflex.AquaflexDatabaseSensorType.WellDepthAccumulated:
                                        profile.TypeOfSensor = "WellDepth";
                                        break;
                                    case Velsavel.Windows.Aquaflex.AquaflexDatabaseSensorType.WellDepthTotal:
                                        profile.TypeOfSensor = "WellDepth";
                                        break;
                                    // Every other type leaves TypeOfSensor unset.
                                    default:
                                        break;
                                }

                                adapterNew.Sensors.Add(profile);
                            }

                            // Written only when the target file did not exist.
                            adapterNew.SaveConfiguration();
                        }

                        adapterNew.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the text between the adapter name and the trailing Preferences.bin or
        /// AdapterPreferences.bin in a settings file path.
        /// </summary>
        private static string GetDatabaseName(string AdapterName, string filename)
        {
            string location = filename;

            // Searches the whole path and takes the first match, case-sensitive.
            int indexOfName = location.IndexOf(AdapterName);
            // Keeps everything after the name: for FtpAdapterFarmAdapterPreferences.bin and
            // FtpAdapter this leaves FarmAdapterPreferences.bin.
            location = location.Substring(indexOfName + AdapterName.Length, location.Length - (indexOfName + AdapterName.Length));

            // AdapterPreferences is checked first because it also ends in Preferences. Stripping
            // only Preferences.bin from FarmAdapterPreferences.bin would leave FarmAdapter instead
            // of Farm.
            int suffixLength = !location.Contains("AdapterPreferences") ? "Preferences.bin".Length : "AdapterPreferences.bin".Length;
            int suffixIndex = !location.Contains("AdapterPreferences") ? location.IndexOf("Preferences.bin") : location.IndexOf("AdapterPreferences.bin");

            // Removes the suffix at its first occurrence. If neither suffix is present, the index
            // is -1 and Remove throws.
            return location.Remove(suffixIndex, suffixLength);
        }
    }
}
