using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;

namespace Velsavel.Products.Cyvevo.Uploader.Common
{
    /// <summary>
    /// Wrapper class for logging
    /// </summary>
    public class AdapterLogFile : IDisposable
    {
        /// <summary>
        /// Adapter log file, full qualified folder
        /// </summary>
        public static string AdapterLogFolder
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), @"Dralanor Instruments\Cyvevo Uploader\logs");
            }
        }

        /// <summary>
        /// Create adapter logs folder if not existed
        /// </summary>
        public static void CheckAdapterLogFolder()
        {
            if (!Directory.Exists(AdapterLogFolder))
            {
                Directory.CreateDirectory(AdapterLogFolder);
            }
        }

        /// <summary>
        /// Prefix used for finding and naming log file - no path
        /// </summary>
        private string logFileName
        {
            get
            {
                return logTitle + DateTime.Now.ToString(" yyyyMMdd") + ".log";
            }
        }

        #region Members
        /// <summary>
        /// Object used for synchronization
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Logging output log file title
        /// </summary>
        private string logTitle = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// Defined constructor
        /// </summary>
        /// <param name="LogName"></param>
        public AdapterLogFile(string LogName)
        {
            logTitle = LogName;
            CheckAdapterLogFolder();
        }

        #endregion

        #region Logger
        /// <summary>
        /// Log one single message string with time code
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public bool WriteLine(string line)
        {
            bool retval = true;

            lock (_syncObject)
            {
                var listener = GetTraceListener(logTitle);
                if (listener != null)
                {
                    listener.WriteLine(String.Format("{0},{1}", DateTime.Now.ToString("dd/MM/yyyy HHmm"), line));
                    listener.Flush();
                }
            }

            return retval;
        }

        /// <summary>
        /// Dispose listener refs
        /// </summary>
        public void Dispose()
        {
            var listener = GetTraceListener(logTitle);
            if (listener != null)
            {
                Trace.Listeners.Remove(listener);
                listener.Dispose();
            }
        }
        #endregion

        #region Utilities
        /// <summary>
        /// Get log file name for the adapter title
        /// </summary>
        /// <param name="adapterTitle"></param>
        /// <returns></returns>
        private static string GetLogFileName(string adapterTitle)
        {
            return adapterTitle + DateTime.Now.ToString(" yy MM dd") + ".log";
        }

        /// <summary>
        /// Get logging trace listener
        /// </summary>
        /// <param name="adapterTitle"></param>
        /// <returns></returns>
        private static TraceListener GetTraceListener(string adapterTitle)
        {
            TraceListener retval = null;
            try
            {
                var currentlogfolder = AdapterLogFolder;

                retval = Trace.Listeners[adapterTitle];

                if (retval == null)
                {
                    retval = new TextWriterTraceListener(GetTextWriter(adapterTitle), adapterTitle);
                    Trace.Listeners.Add(retval);
                }
            }
            catch (Exception)
            {
            }
            return retval;
        }

        /// <summary>
        /// Returns StreamWriter based on current logging output folder and adapter title
        /// </summary>
        /// <param name="adapterTitle"></param>
        /// <returns></returns>
        private static StreamWriter GetTextWriter(string adapterTitle)
        {
            StreamWriter retval = null;

            try
            {
                var fullname = Path.Combine(AdapterLogFolder, GetLogFileName(adapterTitle));
                retval = File.AppendText(fullname);
            }
            catch
            {
            }

            return retval;
        }
        #endregion

        #region Static

        /// <summary>
        /// Log a single message to current log file with time code
        /// </summary>
        /// <param name="adapterTitle"></param>
        /// <param name="line"></param>
        /// <returns></returns>
        public static bool WriteLine(string adapterTitle, string line)
        {
            bool retval = true;

            var listener = Trace.Listeners[adapterTitle];
            if (listener != null)
            {
                listener.WriteLine(String.Format("{0},{1}", DateTime.Now.ToString("dd/MM/yyyy HHmm"), line));
                listener.Flush();
            }

            return retval;
        }

        /// <summary>
        /// Remove log file older then the specified time
        /// </summary>
        public static void RemoveOlderLogs(DateTime? olderthen = null)
        {
            //Delete any files older then the previous month
            if (olderthen == null) olderthen = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);
            var files = Directory.EnumerateFiles(AdapterLogFolder, "*.log");
            foreach (var file in files)
            {
                if (File.GetCreationTime(file) < olderthen.Value)
                {
                    File.Delete(file);
                }
            }
        }
        #endregion

    }
}
