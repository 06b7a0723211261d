using System;
using System.Windows.Forms;
using Velsavel.Products.Cyvevo.Uploader.Common;
using System.Linq;
using System.Threading;

namespace Velsavel.Products.Cyvevo.Uploader
{
    static class Program
    {
        // Cyvevo Uploader: Program
        // Entry point into the application

        static Program()
        {
            // In order to use this software outside of the company it was purchased, we have to remove all reliance on
            // Assembly.Load(""), as this software attempts to load in library's that don't exist. This needs to be enabled before any
            // library is called by anything, as the very first thing this software does is call a library (If we don't load it at this point,
            // it's possible to miss some assemblies!). This enables an event handler that will replace and links that were broken,
            // pointing them to the correct location based off the location in which this application was installed to.
            AssemblyResolver.HandleUnresolvedAssemblies();
        }

        [STAThread]
        static void Main(string[] args)
        {
            bool createdNew;

            // The named mutex is held for the life of the process to enforce a single instance.
            // GC.KeepAlive below stops it being collected while the form runs, which would
            // otherwise let a second copy start.
            System.Threading.Mutex mutex = new System.Threading.Mutex(true, "CyvevoUploader", out createdNew);

            if (!createdNew)
            {
                MessageBox.Show("Another instance of Cyvevo Uploader is already running.");
                return;
            }

            // Folders must exist and old logs be pruned before the form is created, since the form
            // may use them straight away.
            StartupCheck();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CyvevoUploader mainWindow = new CyvevoUploader();
            if (args.Contains("-minimized"))
            {
                //application starting as minimized.
                mainWindow.WindowState = FormWindowState.Minimized;
                // Hiding the window and its taskbar entry leaves the app running in the background
                // when started with -minimized.
                mainWindow.ShowInTaskbar = false;
                mainWindow.Hide();
            }

            Application.Run(mainWindow);

            GC.KeepAlive(mutex);
        }

        static void StartupCheck()
        {
            AdapterBase.CheckAdapterFolders(true);
            UploaderSettings.CheckFolders();
            AdapterLogFile.RemoveOlderLogs();
        }
    }
}
