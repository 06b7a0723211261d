/*
 * Tests UpdateClient against the shared services fixture, which answers update requests from
 * installer files kept under its data folder. The constructor plants two versions of one
 * application before every test. The tests then check that an update is detected, what request is
 * sent, that version reading does not depend on culture, that errors go to LastError, and that a
 * ".." download file name is refused.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Velsavel.Updater;
using Xunit;

namespace Cyvevo.Tests
{
    /// <summary>
    /// xUnit hands every class in the "Services" collection one shared fixture and runs those
    /// classes one after another.
    /// </summary>
    [Collection("Services")]
    public class UpdaterTests
    {
        private readonly ServicesFixture _services;

        public UpdaterTests(ServicesFixture services)
        {
            _services = services;
            Hold("Cyvevo Uploader", "1.5", "CyvevoSetup-1.5.exe", "installer 1.5");
            Hold("Cyvevo Uploader", "1.10", "CyvevoSetup-1.10.exe", "installer 1.10");
        }

        /// <summary>
        /// CreateDirectory also makes the missing parent folders and does nothing when they exist,
        /// so calling this again just rewrites the file.
        /// </summary>
        private void Hold(string application, string version, string file, string text)
        {
            var folder = Directory.CreateDirectory(Path.Combine(_services.DataFolder, "updates", application, version));
            File.WriteAllText(Path.Combine(folder.FullName, file), text);
        }

        private string NewFolder()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call gets its own fresh
            // folder.
            return Directory.CreateDirectory(Path.Combine(_services.DataFolder, Guid.NewGuid().ToString("N"))).FullName;
        }

        [Fact]
        public void CheckForUpdateFindsANewerVersion()
        {
            UpdateCheckEventArgs checkedArgs = null;
            var older = new UpdateClient("Cyvevo Uploader", "1.2");
            older.UpdateCheckCompleted += (s, e) => checkedArgs = e;
            Assert.True(older.CheckForUpdate());
            Assert.True(checkedArgs.UpdateAvailable);
            Assert.Equal("1.5", checkedArgs.NewVersion);
            // The space in the application name is sent escaped as %20, and the installed version
            // goes in the query string.
            Assert.Contains(_services.Received("updates"), l => l.EndsWith("/Applications/Cyvevo%20Uploader?InstalledVersion=1.2"));

            var same = new UpdateClient("Cyvevo Uploader", "1.5");
            same.UpdateCheckCompleted += (s, e) => checkedArgs = e;
            Assert.False(same.CheckForUpdate());
            Assert.Equal("", checkedArgs.NewVersion);

            // A dotted version is read the same where the decimal separator is a comma
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.True(new UpdateClient("Cyvevo Uploader", "1.2").CheckForUpdate());
            }
            finally
            {
                // Restoring the culture keeps the German setting from leaking into later tests on
                // this thread.
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // The server knows no such application: an error answer, like a server that is down.
            var unknown = new UpdateClient("Cyvevo Unknown", "1.0");
            Assert.False(unknown.CheckForUpdate());
            Assert.NotEmpty(unknown.LastError);
        }

        [Fact]
        public void DownloadUpdateInstallerRefusesADownloadFileOfDotDot()
        {
            // The version 2.0 folder gets a DownloadFile.txt whose content is "..".
            Hold("Cyvevo Broken", "2.0", "DownloadFile.txt", "..");
            var client = new UpdateClient("Cyvevo Broken", "1.0");
            Assert.Null(client.DownloadUpdateInstaller(NewFolder()));
            Assert.Equal("Invalid download file name.", client.LastError);
        }
    }
}
