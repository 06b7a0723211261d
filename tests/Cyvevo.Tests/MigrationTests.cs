/*
 * Checks that the preferences written by the old adapter library are turned into the new adapter
 * configurations. It covers the direct copy, the main window's start, and startup against a
 * missing old install folder. It also checks that the assembly resolver finds the SQLite library
 * in the old library's Native folders. UseOldLib, from the base class, picks the old database; its
 * name without the extension appears in the configuration file names, so farm.aqd gives
 * AgHubAdapterfarmPreferences.bin.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Velsavel.Data.Types;
using Velsavel.Products.Cyvevo.Uploader;
using Velsavel.Products.Cyvevo.Uploader.Adapters;
using Velsavel.Products.Cyvevo.Uploader.Common;
using Velsavel.Windows.Aquaflex;
using Xunit;
using OldAghub = Velsavel.Cyvevo.Uploader.Adapters.AghubAdapter;
using OldFtp = Velsavel.Cyvevo.Uploader.Adapters.FtpAdapter;

namespace Cyvevo.Tests
{
    public class MigrationTests : OldLibTest
    {
        [Fact]
        public void CopyConfigsTurnsOldPreferencesIntoConfigurations()
        {
            UseOldLib("farm.aqd");
            string install = UploaderSettings.AppInstallPath, configs = AdapterBase.AdapterConfigurationFolder;
            Directory.CreateDirectory(install);
            Directory.CreateDirectory(configs);
            // CopyConfigs reads the old files from this install path.
            UploaderSettings.InstallPath = install;
            var t = new DateTime(2024, 3, 5, 10, 0, 0);

            // Preferences files written by the old adapters themselves
            var aghub = new OldAghub();
            // Both old adapters are filled through their own members and SaveConfiguration, so the
            // files are in the old format.
            aghub.UploadFrequency = 30;
            Set(aghub, "AgHubUserName", "grower");
            Set(aghub, "AgHubPassword", "secret");
            aghub.SensorList.Add(new AquaflexSensor { Name = "Bore", SensorId = 18, LocationId = 2, SensorType = 4, UploadEnabled = true, AccumulatedTotal = 2.5, LatestTimeStampUploaded = t });
            aghub.SaveConfiguration();
            var ftp = new OldFtp("Farm Adapter");
            // Old FTP setting names contain spaces; the asserts below expect them under new keys,
            // for example "FTP URL" under FTPUrl and "Upload Period" under UploadPeriodMinutes.
            Set(ftp, "Upload Period", 15);
            Set(ftp, "FTP URL", "ftp://127.0.0.1/");
            Set(ftp, "FTP Folder", "in");
            Set(ftp, "Login name", "farmer");
            Set(ftp, "Login password", "pass");
            Set(ftp, "Site name", "Farm");
            ftp.SensorList.Add(new AquaflexSensor { Name = "Rain", SensorId = 5, LocationId = 3, SensorType = 34 });
            ftp.SensorList.Add(new AquaflexSensor { Name = "Well", SensorId = 5, LocationId = 4, SensorType = 14, MeterId = 17 });
            ftp.SaveConfiguration();
            new OldFtp("Kept Adapter");
            // A configuration already in place under the Kept name must be left as it is.
            File.WriteAllText(Path.Combine(configs, "KeptAdapterfarmPreferences.bin"), "kept");
            // A file in the install folder that is not a preferences file must not be copied.
            File.WriteAllText(Path.Combine(install, "notes.bin"), "");

            OldLibHelpers.CopyConfigs();

            var ag = (AdapterConfig)AdapterConfig.Load(Path.Combine(configs, "AgHubAdapterfarmPreferences.bin"));
            Assert.Equal(new object[] { 30, "grower", "secret" }, new object[] { ag.UploadPeriodMinutes, ag.GetSettingValue("AgHubUserName"), ag.GetSettingValue("AgHubPassword") });
            var bore = ag.Sensors.Single();
            // The test expects Uid "184", which is SensorId 18 followed by SensorType 4, and
            // expects the bore's type to become VolumeData.
            Assert.Equal(new object[] { "184", 18, 2, true, 2.5, t, typeof(VolumeData).FullName },
                new object[] { bore.Uid, bore.SensorId, bore.LocationId, bore.UploadEnabled, bore.AccumulatedTotal, bore.LatestTimeStampUploaded, bore.Type });

            var site = (AdapterConfig)AdapterConfig.Load(Path.Combine(configs, "FarmAdapterfarmPreferences.bin"));
            Assert.Equal(15, site.UploadPeriodMinutes);
            Assert.Equal(new object[] { "ftp://127.0.0.1/", "in", "farmer", "pass", "Farm" },
                new[] { "FTPUrl", "FTPFolder", "FTPUserName", "FTPPassword", "SiteName" }.Select(site.GetSettingValue));
            // A rain gauge and a well depth meter (type 14, meter 17) are folded into their kinds.
            Assert.Equal(new[] { "534/Raingauge", "51417/WellDepth" }, site.Sensors.Select(s => s.Uid + "/" + s.TypeOfSensor));

            Assert.Equal("kept", File.ReadAllText(Path.Combine(configs, "KeptAdapterfarmPreferences.bin")));
            // Only AgHub, Farm and Kept are expected, so notes.bin was not copied.
            Assert.Equal(3, Directory.GetFiles(configs).Length);
        }

        [Fact]
        public void WindowMigratesBeforeItSetsTheRememberedDatabase()
        {
            UseOldLib("other.aqd");
            UploaderSettings.InstallPath = Directory.CreateDirectory(UploaderSettings.AppInstallPath).FullName;
            // Sets the install path and the adapter folders that the window's start will migrate
            // into.
            AdapterBase.CheckAdapterFolders(false);

            // The database remembered from the last start has its own configuration
            string remembered = TestDatabase.CreateAquaflex();
            // Makes the remembered database current so that the new adapter saves its
            // configuration for that database, then clears it again.
            AquaflexDatabaseExtensions.SetAquaflexDatabaseFile(remembered);
            using (var current = new AghubAdapter())
            {
                current.Sensors.Add(new AdapterSensorProfile { Uid = "7011", Name = "Current", SensorId = 701 });
                current.SaveConfiguration();
            }
            // The empty database is what the window starts with, before it applies the remembered
            // setting.
            AquaflexDatabaseExtensions.SetAquaflexDatabaseFile("");
            MainWindowTests.ProgramSettings["AquaflexDatabaseFile"] = remembered;
            MainWindowTests.ProgramSettings.Save();

            // The old preferences belong to the database "other" and hold a sensor with the same
            // SensorId 701 as the current configuration.
            var old = new OldAghub();
            old.SensorList.Add(new AquaflexSensor { Name = "Old", SensorId = 701, LocationId = 1, SensorType = 1 });
            old.SaveConfiguration();

            MainWindowTests.RunWindow(() => Application.Run(new CyvevoUploader()), window =>
                Assert.Equal(remembered, ((AdapterBase)window.Adapters[0]).DatabaseFilePath));

            // The migrated file is expected under the database "other", holding the old sensor,
            // and not stamped with the remembered database; that is only so if migration ran
            // first.
            var migrated = (AdapterConfig)AdapterConfig.Load(Path.Combine(AdapterBase.AdapterConfigurationFolder, "AgHubAdapterotherPreferences.bin"));
            Assert.Equal("Old", migrated.Sensors.Single().Name);
            Assert.NotEqual(remembered, migrated.DatabaseFilePath);
        }

        [Fact]
        public void StartPassesOverAnOldInstallFolderThatIsGone()
        {
            string dir = UseOldLib("farm.aqd");
            // Points the old install path in the registry at a folder that does not exist.
            Registry.SetValue(@"HKEY_CURRENT_USER\SOFTWARE\Dralanor Instruments\CyvevoUploader", "InstallPath", Path.Combine(dir, "gone"));
            try
            {
                // With true passed, the old install path is checked; start must still create the
                // configuration folder.
                AdapterBase.CheckAdapterFolders(true);
                Assert.True(Directory.Exists(AdapterBase.AdapterConfigurationFolder));
            }
            finally
            {
                // Removes the registry value again so that other tests do not see it.
                using (var key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Dralanor Instruments\CyvevoUploader", true))
                    key.DeleteValue("InstallPath");
            }
        }

        [Fact]
        public void AssemblyResolverLoadsSqliteAskedForByItsFullName()
        {
            string dir = UseOldLib("farm.aqd");
            // Puts a file named System.Data.SQLite.DLL in both Native\32 and Native\64, so the
            // lookup succeeds whichever bitness the test process runs as.
            foreach (var bits in new[] { "32", "64" })
                File.Copy(typeof(AquaflexSensor).Assembly.Location, Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "Native", bits)).FullName, "System.Data.SQLite.DLL"));

            // The request carries a full assembly name with version, culture and key token, not
            // just the short name.
            Assert.NotNull(AssemblyResolver.currentDomain_AssemblyResolve(null,
                new ResolveEventArgs("System.Data.SQLite, Version=1.0.118.0, Culture=neutral, PublicKeyToken=db937bc2d44ff139")));
        }
    }
}
