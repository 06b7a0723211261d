/*
 * Starts the uploader's main window the way the program does, with Application.Run on its own STA
 * thread, and drives it from the test thread. RunWindow waits for the window, hands it to the test
 * body, then closes it and waits for the UI thread to end. Every touch of a form goes through
 * Invoke or BeginInvoke, and dialogs are found by polling OpenForms with WaitFor. The tests share
 * the program's saved settings and its adapter folders, so each test writes the database setting
 * it needs before it opens the window.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Velsavel.Products.Cyvevo.Uploader;
using Velsavel.Products.Cyvevo.Uploader.Common;
using Velsavel.Windows.Aquaflex;
using Xunit;

namespace Cyvevo.Tests
{
    /// <summary>
    /// The program's start and its main window, run as the program runs them: Application.Run on
    /// a thread of their own, driven from the test thread
    /// </summary>
    [Collection("Services")]
    public class MainWindowTests
    {
        /// <summary>
        /// Supplies the data folder from which the update test serves its installer.
        /// </summary>
        private readonly ServicesFixture _services;

        /// <summary>
        /// The program's own settings, where it keeps the chosen database
        /// </summary>
        internal static readonly System.Configuration.ApplicationSettingsBase ProgramSettings = (System.Configuration.ApplicationSettingsBase)typeof(CyvevoUploader).Assembly
            .GetType("Velsavel.Products.Cyvevo.Uploader.Properties.Settings").GetProperty("Default").GetValue(null);

        public MainWindowTests(ServicesFixture services)
        {
            _services = services;
        }

        /// <summary>
        /// Runs start on a UI thread, waits for the main window, hands it to drive, then closes it
        /// </summary>
        internal static void RunWindow(ThreadStart start, Action<CyvevoUploader> drive)
        {
            // Only a shown form is listed in OpenForms, so this finder works for windows started
            // normally.
            RunWindow(start, () => Application.OpenForms.OfType<CyvevoUploader>().FirstOrDefault(), drive);
        }

        /// <summary>
        /// The order is fixed: start the UI thread, wait until find returns the window, drive it,
        /// then close it. The close sits in finally so that a failed assert still ends the message
        /// loop.
        /// </summary>
        private static void RunWindow(ThreadStart start, Func<CyvevoUploader> find, Action<CyvevoUploader> drive)
        {
            var ui = new Thread(start);
            // WinForms controls and dialogs need a single-threaded apartment, so the thread is set
            // to STA before it starts.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            var window = WaitFor(find);
            try
            {
                drive(window);
            }
            finally
            {
                // Close must run on the window's own thread. Closing the form passed to
                // Application.Run ends that loop, which lets the UI thread finish.
                window.Invoke(new Action(window.Close));
                // Fails the test if the UI thread is still running after 20 seconds.
                Assert.True(ui.Join(20000));
            }
        }

        private static T WaitFor<T>(Func<T> found) where T : class
        {
            // 300 tries with 100 ms between them gives about 30 seconds before the
            // TimeoutException.
            for (int i = 0; i < 300; i++)
            {
                try
                {
                    var value = found();
                    if (value != null) return value;
                }
                catch (InvalidOperationException)
                {
                    // OpenForms changed while it was read from this thread
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException();
        }

        [Fact]
        public void MinimizedStartKeepsTheWindowHiddenUntilTheIconBringsItBack()
        {
            AdapterLogFile.CheckAdapterLogFolder();
            var oldLog = Path.Combine(AdapterLogFile.AdapterLogFolder, "Old 00 01 01.log");
            File.WriteAllText(oldLog, "old");
            // The write time in 2000 makes the log old, and the assert after StartupCheck expects
            // the file to be gone.
            File.SetLastWriteTime(oldLog, new DateTime(2000, 1, 1));
            // StartupCheck is private and static, so it is reached by reflection with no
            // arguments.
            typeof(CyvevoUploader).Assembly.GetType("Velsavel.Products.Cyvevo.Uploader.Program")
                .GetMethod("StartupCheck", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            Assert.True(Directory.Exists(AdapterBase.AdapterConfigurationFolder) && Directory.Exists(AdapterBase.AdapterDataFolder) && Directory.Exists(UploaderSettings.UpdatesFolder));
            Assert.False(File.Exists(oldLog));

            // What Program does with -minimized; a shown form is listed in OpenForms
            CyvevoUploader window = null;
            RunWindow(() =>
            {
                // A hidden, minimized form that is left out of the taskbar is never listed in
                // OpenForms, so this test needs a finder of its own.
                window = new CyvevoUploader() { WindowState = FormWindowState.Minimized, ShowInTaskbar = false };
                window.Hide();
                Application.Run(window);
            }, () =>
            {
                // Returns null until the handle exists, because Invoke needs one; WaitFor then
                // calls this finder again.
                if (window == null || !window.IsHandleCreated) return null;
                // Checks that the hidden window is not listed in OpenForms.
                Assert.Empty(Application.OpenForms);
                var iconClick = typeof(CyvevoUploader).GetMethod("notifyIcon_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // The click handler is private and is called with a null sender and null event
                // args on the UI thread.
                window.Invoke(new Action(() => iconClick.Invoke(window, new object[] { null, null })));
                return window;
            }, shown => Assert.True((bool)shown.Invoke(new Func<bool>(() => shown.Visible && shown.ShowInTaskbar))));
        }

        [Fact]
        public void ChosenDatabaseMovesTheAdaptersAndIsKeptForTheNextStart()
        {
            // Passing false to CheckAdapterFolders prepares the adapter folders before the window
            // loads its adapters.
            AdapterBase.CheckAdapterFolders(false);
            string first = TestDatabase.CreateAquaflex(), second = TestDatabase.CreateAquaflex();
            // The window reads this saved setting at start; Save writes it so the new UI thread
            // sees it.
            ProgramSettings["AquaflexDatabaseFile"] = first;
            ProgramSettings.Save();

            RunWindow(() => Application.Run(new CyvevoUploader()), window =>
            {
                // The first adapter starts on the database saved above.
                Assert.Equal(first, ((AdapterBase)window.Adapters[0]).DatabaseFilePath);
                // ChooseDatabase changes the window's state, so it runs on the UI thread.
                window.Invoke(new Action(() => window.ChooseDatabase(second)));
                // Every adapter is expected to follow the chosen database, not just the first one.
                Assert.True(window.Adapters.All(a => ((AdapterBase)a).DatabaseFilePath == second));
            });

            // Reload reads the settings back from storage, which proves the choice was saved and
            // is not just held in memory.
            ProgramSettings.Reload();
            Assert.Equal(second, ProgramSettings["AquaflexDatabaseFile"]);
            RunWindow(() => Application.Run(new CyvevoUploader()), window =>
                Assert.Equal(second, ((AdapterBase)window.Adapters[0]).DatabaseFilePath));
        }

        [Fact]
        public void SettingsDialogSavesTheChangedValuesAndCancelLeavesThem()
        {
            // Prepares the adapter folders and saves a fresh database as the chosen one.
            AdapterBase.CheckAdapterFolders(false);
            string db = TestDatabase.CreateAquaflex();
            ProgramSettings["AquaflexDatabaseFile"] = db;
            ProgramSettings.Save();

            RunWindow(() => Application.Run(new CyvevoUploader()), window =>
            {
                var adapter = (AdapterBase)window.Adapters[0];
                // Settings... for the selected adapter; the new values, then Save or Cancel
                void Edit(string button, string user, int period)
                {
                    // The Settings button acts on the selected list item, so the first item is
                    // selected first.
                    window.Invoke(new Action(() => ((ListView)window.Controls.Find("adaptersListView", true).Single()).Items[0].Selected = true));
                    // BeginInvoke is used because the click opens a modal dialog; a blocking
                    // Invoke would not return until the dialog closed.
                    window.BeginInvoke(new Action(() => ((Button)window.Controls.Find("settingsButton", true).Single()).PerformClick()));
                    // The dialog shows up in OpenForms once it is shown, and from then on it is
                    // driven through its own Invoke.
                    var form = WaitFor(() => Application.OpenForms.OfType<AdapterSettingsForm>().FirstOrDefault());
                    form.Invoke(new Action(() =>
                    {
                        ((NumericUpDown)form.Controls.Find("periodNumericUpDown", true).Single()).Value = period;
                        ((DataGridView)form.Controls.Find("settingsGridView", true).Single()).Rows.Cast<DataGridViewRow>()
                            .Single(r => (string)r.Cells[0].Value == "AgHubUserName").Cells[1].Value = user;
                        ((Button)form.Controls.Find(button, true).Single()).PerformClick();
                    }));
                    // ShowDialog has returned once the dialog's handle is gone; a Close before that ends only the dialog's loop
                    WaitFor(() => form.IsHandleCreated ? null : form);
                }

                // Save is expected to change the live adapter and also the configuration file,
                // which is read back with AdapterConfig.Load.
                Edit("saveButton", "grower", 30);
                var saved = AdapterConfig.Load(adapter.Name, db);
                Assert.Equal((30, "grower"), (adapter.UploadFrequency, adapter.GetSettingValue("AgHubUserName")));
                Assert.Equal((30, "grower"), (saved.UploadPeriodMinutes, saved.GetSettingValue("AgHubUserName")));
                // Cancel with other values must leave both values as the earlier save set them.
                Edit("cancelButton", "other", 45);
                Assert.Equal((30, "grower"), (adapter.UploadFrequency, adapter.GetSettingValue("AgHubUserName")));
            });
        }

        [Fact]
        public void TimerStartsOnlyTheAdaptersWhoseUploadPeriodHasPassed()
        {
            // Gives the window a fresh database so that it loads its adapters.
            AdapterBase.CheckAdapterFolders(false);
            ProgramSettings["AquaflexDatabaseFile"] = TestDatabase.CreateAquaflex();
            ProgramSettings.Save();

            RunWindow(() => Application.Run(new CyvevoUploader()), window =>
            {
                // This test needs at least three adapters.
                var adapters = window.Adapters.Cast<AdapterBase>().ToList();
                var started = new ConcurrentQueue<object>();
                var done = new ManualResetEventSlim();
                foreach (var adapter in adapters)
                {
                    // With a 60-minute period, an upload that ended 61 minutes ago is due, while
                    // one that ended 59 minutes ago or now is not.
                    adapter.UploadFrequency = 60;
                    adapter.OnUploadStarting += sender => started.Enqueue(sender);
                }
                adapters[0].LastUploadTime = DateTime.Now.AddMinutes(-61);
                adapters[1].LastUploadTime = DateTime.Now.AddMinutes(-59);
                adapters[2].LastUploadTime = DateTime.Now;
                // Only the first adapter should upload, so its completion is the signal that the
                // timer's work is done.
                adapters[0].OnUploadComplete += sender => done.Set();

                // StartDueUploads is the timer's work, called here directly on the UI thread.
                window.Invoke(new Action(window.StartDueUploads));
                Assert.True(done.Wait(30000));
                // The queue must hold exactly the first adapter, which shows the other two were
                // never started.
                Assert.Equal(new object[] { adapters[0] }, started);
            });
        }

        [Fact]
        public void UpdateOfferedAtStartIsDownloadedIntoTheUpdatesFolder()
        {
            AdapterBase.CheckAdapterFolders(false);
            UploaderSettings.CheckFolders();
            // Version folder 12 under the served updates folder is the update that is offered when
            // the window starts.
            var versionFolder = Path.Combine(_services.DataFolder, "updates", CyvevoUploader.UpdateApplicationName, "12");
            Directory.CreateDirectory(versionFolder);
            File.WriteAllText(Path.Combine(versionFolder, "UploaderSetup.exe"), "installer 12");
            var installer = Path.Combine(UploaderSettings.UpdatesFolder, "UploaderSetup.exe");
            // Deletes any earlier installer, so the content checked below can only come from this
            // download.
            File.Delete(installer);

            try
            {
                RunWindow(() => Application.Run(new CyvevoUploader()), window =>
                {
                    // The question, then the message saying where the installer landed
                    var question = WaitFor(() => Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Controls.OfType<Button>().Any(b => b.Text.Contains("Yes"))));
                    // The question is answered Yes on the window's thread, which starts the
                    // download.
                    window.Invoke(new Action(() => question.Controls.OfType<Button>().First(b => b.Text.Contains("Yes")).PerformClick()));
                    // The second dialog is any other form that has a button.
                    var saved = WaitFor(() => Application.OpenForms.OfType<Form>().FirstOrDefault(f => f != window && f != question && f.Controls.OfType<Button>().Any()));
                    Assert.Equal("installer 12", File.ReadAllText(installer));
                    window.Invoke(new Action(() => saved.Controls.OfType<Button>().First().PerformClick()));
                    // Waits until both dialogs have lost their handles, so the window is not
                    // closed while one of them is still open.
                    WaitFor(() => question.IsHandleCreated || saved.IsHandleCreated ? null : saved);
                });
            }
            finally
            {
                // Removes the served update so that later window tests are not offered it.
                Directory.Delete(versionFolder, true);
            }
        }
    }
}
