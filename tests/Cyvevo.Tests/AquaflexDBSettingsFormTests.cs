/*
 * Drives the sensor settings dialog of an FtpAdapter through its controls and checks what it
 * shows, the report it writes and the configuration it saves. It then runs one upload to show that
 * the upload follows the saved settings. Each test instance points the static Aquaflex database
 * path at a fresh database and sets up the adapter folders before any adapter is made. One
 * FtpAdapter saves a starting configuration, a second one is edited through the form, and
 * AdapterConfig.Load reads the result back. Dispose clears the path and removes the database, the
 * report file and the FTP server.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Velsavel.Products.Cyvevo.Uploader;
using Velsavel.Products.Cyvevo.Uploader.Adapters;
using Velsavel.Products.Cyvevo.Uploader.Common;
using Velsavel.Windows.Aquaflex;
using Xunit;

namespace Cyvevo.Tests
{
    /// <summary>
    /// The sensor settings dialog for an FtpAdapter, driven through its controls (under Xvfb)
    /// </summary>
    public class AquaflexDBSettingsFormTests : IDisposable
    {
        private static readonly DateTime T0 = new DateTime(2024, 3, 1, 10, 0, 0);
        private readonly FtpServer _ftp = new FtpServer();
        private readonly string _db = TestDatabase.CreateAquaflex();
        /// <summary>
        /// The saved configuration is keyed by adapter name, so a unique name keeps this run's
        /// configuration apart and lets AdapterConfig.Load find it.
        /// </summary>
        private readonly string _name = "FtpDialogTest" + Guid.NewGuid().ToString("N");
        private readonly string _report = Path.Combine(Path.GetTempPath(), "cyvevo-report-" + Guid.NewGuid().ToString("N") + ".txt");

        public AquaflexDBSettingsFormTests()
        {
            // The database path is static, so it must be set here before any FtpAdapter or form in
            // the test reads it.
            AdapterBase.CheckAdapterFolders(false);
            AquaflexDatabaseExtensions.SetAquaflexDatabaseFile(_db);
        }

        public void Dispose()
        {
            // Resetting the static path keeps later tests from reading this test's deleted
            // database.
            AquaflexDatabaseExtensions.SetAquaflexDatabaseFile("");
            _ftp.Dispose();
            File.Delete(_db);
            File.Delete(_report);
        }

        /// <summary>
        /// Passing true to Controls.Find searches nested controls too, and Single throws unless
        /// exactly one control has the name, so a renamed or duplicated control fails the test at
        /// this point.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        [Fact]
        public void DialogEditsTheSensorsSavesAReportAndCloseSavesWhatTheNextUploadFollows()
        {
            // The returned location id ties the data rows below to this Aquaflex config; the comma
            // in its name is changed in the report.
            var soil = TestDatabase.AddAquaflexConfig(_db, 501, (int)AquaflexDatabaseSensorType.Aquaflex, 0, "Charlie, East");
            TestDatabase.AddAquaflexConfig(_db, 502, (int)AquaflexDatabaseSensorType.Analog, 0, "Alpha");
            TestDatabase.AddAquaflexConfig(_db, 503, (int)AquaflexDatabaseSensorType.FlowMeterInput1, 0, "Bravo");
            // The arguments give moisture 0, conductivity 0, temperature 20 + i, version 1 and
            // connection 3000 + i for the minutes 10:01 to 10:04.
            for (int i = 1; i <= 4; i++)
                TestDatabase.AddAquaflexData(_db, soil, 501, T0.AddMinutes(i), 0, 0, 20 + i, 1, (short)(3000 + i));
            using (var adapter = new FtpAdapter(_name))
            {
                foreach (var setting in new[] { "FTPUrl|ftp://127.0.0.1:" + _ftp.Port, "FTPUserName|tester", "FTPPassword|secret", "SiteName|Farm" })
                    adapter.Configuration.SetSettingValue(setting.Split('|')[0], setting.Split('|')[1]);
                // Sensor 5034 is saved enabled under an old name, and 999 matches no database
                // config; the dialog lists only database sensors, and after closing only 501,
                // 50213 and 5034 remain.
                adapter.Sensors.Add(new AdapterSensorProfile { Uid = "5034", Name = "Old name", UploadEnabled = true, LatestTimeStampUploaded = T0 });
                adapter.Sensors.Add(new AdapterSensorProfile { Uid = "999", Name = "Gone", UploadEnabled = true, LatestTimeStampUploaded = T0 });
                adapter.SaveConfiguration();
            }

            // As the main window opens it for the selected adapter
            using (var adapter = new FtpAdapter(_name))
            using (var form = new AquaflexDBSettingsForm(adapter))
            {
                form.Show();
                var panel = Find<FlowLayoutPanel>(form, "configFlowLayoutPanel");
                // Sensors are listed by name, not by sensor id.
                Assert.Equal(new[] { "Alpha", "Bravo", "Charlie, East" }, panel.Controls.OfType<AquaflexSensorConfigControl>().Select(c => c.Sensor.Name));
                // Each sensor control is named by its uid: the Analog config 502 becomes 50213,
                // the flow meter 503 becomes 5034, and the Aquaflex sensor keeps 501.
                Control alpha = Find<AquaflexSensorConfigControl>(panel, "50213"), bravo = Find<AquaflexSensorConfigControl>(panel, "5034"),
                    charlie = Find<AquaflexSensorConfigControl>(panel, "501");
                // Bravo's check box comes from its saved profile; Charlie has no saved profile and
                // starts unchecked.
                Assert.Equal((true, false), (Find<CheckBox>(bravo, "isUploaded").Checked, Find<CheckBox>(charlie, "isUploaded").Checked));
                // For an analog sensor the accumulated total box is labelled as an offset, and its
                // value is saved as AccumulatedTotal, as the 0.5 checked after closing shows.
                Assert.Equal("Analog offset (V):", Find<Label>(alpha, "accumulatedTotalLabel").Text);

                Find<CheckBox>(alpha, "isUploaded").Checked = true;
                Find<TextBox>(alpha, "accumulatedTotalTextBox").Text = "0.5";
                Find<TextBox>(bravo, "accumulatedTotalTextBox").Text = "12.5";
                // Index 1 links Bravo to Alpha as its portable pump analog, saved as
                // PortablePumpAnalogUid 50213.
                Find<ComboBox>(bravo, "portablePumpCombobox").SelectedIndex = 1;
                Find<CheckBox>(charlie, "isUploaded").Checked = true;
                Find<DateTimePicker>(charlie, "latestDataUploadTimePicker").Value = T0.AddMinutes(2);
                // Setting properties from code doesn't move focus, so this runs the validation
                // events the controls would get when a user leaves them.
                form.ValidateChildren();

                // Save Report asks for a file: answered in Mono's save dialog as a user would
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // The dialog is found by its suggested file name, which is the adapter name
                    // plus today's date as dd-MM-yy.
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.OfType<ComboBox>().Any(c => c.Text == _name + DateTime.Now.ToString(" dd-MM-yy")));
                    if (dialog == null)
                        return;
                    // Stopped first so that a later tick can't act on the dialog a second time.
                    timer.Stop();
                    var controls = dialog.Controls.Cast<Control>().ToList();
                    controls.OfType<ComboBox>().Single(c => c.Text == _name + DateTime.Now.ToString(" dd-MM-yy")).Text = _report;
                    controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                };
                timer.Start();
                Find<Button>(form, "saveReportButton").PerformClick();
                // Each report line holds uid, name and data type; the comma in Charlie, East
                // becomes a space, which leaves two spaces.
                Assert.Equal(new[]
                {
                    "Sensor Id,Friendly name,Sensor Type,Sensor Type Id",
                    "50213,Alpha,Velsavel.Data.Types.AnalogData,",
                    "5034 (01-10),Bravo,Velsavel.Data.Types.VolumeData,",
                    "501,Charlie  East,Velsavel.Data.Types.AquaflexData,",
                }, File.ReadAllLines(_report));

                // Closing the form saves the edited sensors that the reload below reads.
                Find<Button>(form, "closeButton").PerformClick();
            }

            var saved = AdapterConfig.Load(_name, _db).Sensors;
            // Ordinal ordering keeps the expected order independent of the current culture.
            Assert.Equal(new[] { "501", "50213", "5034" }, saved.Select(s => s.Uid).OrderBy(u => u, StringComparer.Ordinal));
            Assert.Equal((true, 0.5), (saved.Find("50213").UploadEnabled, saved.Find("50213").AccumulatedTotal));
            Assert.Equal(("50213", 12.5), (saved.Find("5034").PortablePumpAnalogUid, saved.Find("5034").AccumulatedTotal));
            Assert.Equal((true, T0.AddMinutes(2)), (saved.Find("501").UploadEnabled, saved.Find("501").LatestTimeStampUploaded));

            // The next upload sends the newly enabled sensor's records after the time set
            FtpAdapterTests.Upload(_name);
            var file = Assert.Single(_ftp.Files());
            Assert.StartsWith("Farm_501_", file.Key);
            // The expected rows show how an Aquaflex row is read: connection 3003 gives moisture
            // 30.03, and temperature 20 + 3 gives 23.00.
            Assert.EndsWith("Time/Date,Aquaflex_Moisture[501],Aquaflex_Temp[501]\n01/03/2024 10:03 AM,30.03,23.00\n01/03/2024 10:04 AM,30.04,24.00\n", file.Value);
        }
    }
}
