/*
 * Checks a ServiceStack update server for a newer release of one application and downloads its
 * installer, either blocking or on a background thread. GetUpdateDetails is the one server call
 * behind both paths; it returns null when no network is available or the request fails, and each
 * public operation then reports failure through its return value or event. WebClient progress and
 * completion events are re-raised to subscribers, and error text from every step lands in one
 * shared string exposed as LastError.
 */
using System;
using System.Threading.Tasks;
using System.Net;
using System.Threading;
using System.Net.NetworkInformation;
using ServiceStack;
using Velsavel.Updater.ServiceModel;
using System.IO;
using System.Globalization;

namespace Velsavel.Updater
{
    public delegate void UpdateCheckCompleteEventHandler(object sender, UpdateCheckEventArgs e);

    public delegate void UpdateDownloadCompleteEventHandler(object sender, UpdateDownloadEventArgs e);

    public class UpdateClient
    {
        /// <summary>
        /// Holds failure text: overwritten by the server call and the download, appended to by
        /// StartCheckForUpdate, and never cleared.
        /// </summary>
        private string _errormsg = "";

        /// <summary>
        /// Read at each check or download, so a change applies from the next call.
        /// </summary>
        public string ApplicationName
        {
            get
            {
                return this._appName;
            }
            set
            {
                this._appName = value;
            }
        }

        public string ApplicationVersion
        {
            get
            {
                return this._appVersion;
            }
            set
            {
                this._appVersion = value;
            }
        }

        public string LastError
        {
            get
            {
                return this._errormsg;
            }
        }

        public event UpdateCheckCompleteEventHandler UpdateCheckCompleted;

        public event UpdateDownloadCompleteEventHandler UpdateDownloadCompleted;

        public event DownloadProgressChangedEventHandler DownloadProgressChanged;

        public event DownloadDataCompletedEventHandler DownloadCompleted;

        private string _appName = "";

        private string _appVersion = "";

        /// <summary>
        /// Read once per instance from the UpdateServerAddress app setting, with a fixed default
        /// when the key is absent.
        /// </summary>
        private string _serverAddr = System.Configuration.ConfigurationManager.AppSettings["UpdateServerAddress"] ?? "http://update.example/updates";

        public UpdateClient(string appName, string appVersion)
        {
            this._appName = appName;
            this._appVersion = appVersion;
        }

        /// <summary>
        /// checks on the calling thread if there is an update
        /// </summary>
        /// <returns></returns>
        public bool CheckForUpdate()
        {
            var updateAvailable = false;

            // Null here means no network or a failed request, and the check then reports no
            // update.
            UpdateDetailsResponse result = GetUpdateDetails(_serverAddr, _appName, _appVersion);

            //if we got a response then check if newer version available
            if (result != null)
            {
                // Stays zero and leaves updateAvailable false if the installed version does not
                // parse; e.g. installed "1.5" and a server VersionNumber of 2.0 gives an update.
                double installedVersion = 0;
                // A version is written with a dot whatever the machine's culture
                if (double.TryParse(_appVersion, NumberStyles.Float, CultureInfo.InvariantCulture, out installedVersion))
                {
                    if (result.VersionNumber > installedVersion)
                    {
                        updateAvailable = true;
                    }
                }
            }

            //send updatecheck response
            if (UpdateCheckCompleted != null)
            {
                // Raised whenever a handler is subscribed, even if the server was unreachable;
                // NewVersion is empty unless an update was found.
                UpdateCheckCompleted(this, new UpdateCheckEventArgs{ ApplicationName = this._appName, CurrentVersion = this._appVersion, NewVersion = updateAvailable? result.VersionString:"", UpdateAvailable = updateAvailable });
            }

            return updateAvailable;
        }

        /// <summary>
        /// runs parallel task to check if there is an update.
        /// UpdateCheckCompleted event fired at the end of task.
        /// </summary>
        public void StartCheckForUpdate()
        {
            // Returns at once; the continuation only handles a faulted check, since a normal run
            // already raised UpdateCheckCompleted inside CheckForUpdate.
            var task = Task.Factory.StartNew(() => CheckForUpdate()).ContinueWith((task1) =>
                {
                    //high level exception handling
                    if (task1.IsFaulted && UpdateCheckCompleted != null)
                    {
                        // Each inner exception's full text is appended to LastError, but only when
                        // a handler is subscribed; the event then reports no update.
                        foreach (var jex in task1.Exception.InnerExceptions)
                        {
                            _errormsg += jex.ToString() + Environment.NewLine;
                        }
                        UpdateCheckCompleted(this, new UpdateCheckEventArgs { ApplicationName = this._appName, CurrentVersion = this._appVersion, NewVersion = string.Empty, UpdateAvailable = false });
                    }
                });
        }

        public string DownloadUpdateInstaller(string folderPath = null)
        {
            string filepath = null;

            // Asks the server again instead of reusing an earlier check, so the file matches the
            // version the server lists now.
            UpdateDetailsResponse result = GetUpdateDetails(_serverAddr, _appName, _appVersion);

            if (result != null)
            {
                //download file
                WebClient client = new WebClient();

                client.DownloadProgressChanged += client_DownloadProgressChanged;
                client.DownloadDataCompleted += client_DownloadDataCompleted;

                // E.g. server S, application App, version 2.0 and file setup.exe give
                // S/Applications/App/2.0/setup.exe.
                string url = string.Format("{0}/Applications/{1}/{2}/{3}", _serverAddr, _appName, result.VersionString,result.DownloadFile);

                try
                {
                    //create or use folderPath
                    string folder = (folderPath != null && Directory.Exists(folderPath)) ? folderPath : Path.GetTempPath();
                    // Keeps only the last segment of the server's DownloadFile, so the installer
                    // is written directly into the folder, which is the temp directory when
                    // folderPath is null or does not exist.
                    string fileName = Path.GetFileName(result.DownloadFile);
                    if (string.IsNullOrEmpty(fileName) || fileName == "." || fileName == "..")
                    {
                        throw new InvalidDataException("Invalid download file name.");
                    }
                    filepath = Path.Combine(folder, fileName);

                    // The next line waits on the task, so the method returns only after the bytes
                    // are written; the whole installer is held in memory first.
                    client.Headers.Add("User-Agent", "System.Net.WebClient");
                    // The event-based download raises DownloadProgressChanged and DownloadCompleted
                    File.WriteAllBytes(filepath, client.DownloadDataTaskAsync(url).GetAwaiter().GetResult());

                }
                catch (Exception ex)
                {
                    // Replaces LastError rather than appending to it.
                    _errormsg = ex.Message;
                }

                client.Dispose();

                // Null when no file exists at the path, e.g. when filepath was never set because
                // the name check threw.
                if (!File.Exists(filepath))
                {
                    filepath = null;
                }
            }

            return filepath;
        }

        public void StartDownloadUpdateInstaller(string folderPath = null)
        {
            //spin of a background thread to run the blocking WenClient.DownloadFile method
            ThreadPool.QueueUserWorkItem((o) =>
                {
                    // Runs on a thread-pool thread, so UpdateDownloadCompleted handlers are
                    // invoked off the caller's thread.
                    string result = DownloadUpdateInstaller(folderPath);

                    //notify the listeners
                    if (this.UpdateDownloadCompleted != null)
                    {
                        // FileReceived comes from the path alone: true exactly when a non-empty
                        // path came back.
                        this.UpdateDownloadCompleted(this, new UpdateDownloadEventArgs { FileReceived = !string.IsNullOrEmpty(result), FilePath = result });
                    }
                });

        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (this.DownloadProgressChanged != null)
            {
                // Forwards the WebClient as sender, not this UpdateClient.
                this.DownloadProgressChanged(sender, e);
            }
        }

        private void client_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            if (this.DownloadCompleted != null)
            {
                this.DownloadCompleted(sender, e);
            }
        }

        /// <summary>
        /// Used by both the check and the download; skips the server when no network is available
        /// and turns request errors into LastError and a null result.
        /// </summary>
        private UpdateDetailsResponse GetUpdateDetails(string server, string appName, string appversion)
        {
            UpdateDetailsResponse result = null;

            if (CheckInternetConnection())
            {
                try
                {
                    using (var client = new JsonServiceClient(server))
                    {
                        // A new client is created and disposed for each request.
                        result = client.Get(new GetUpdateDetails { Name = appName, InstalledVersion = appversion });
                    }
                }
                catch (Exception ex)
                {
                    _errormsg = ex.Message;
                }
            }

            return result;
        }
        
        /// <summary>
        ///  checks if we have an internet connection
        /// </summary>
        /// <returns></returns>
        public static bool CheckInternetConnection()
        {
            // Tells only whether some network connection is available, not that the update server
            // can be reached.
            return NetworkInterface.GetIsNetworkAvailable();
        }

    }
}
