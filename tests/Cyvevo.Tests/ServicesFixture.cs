using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Cyvevo.Tests
{
    /// <summary>
    /// Runs the stand-in services program (stubs/Services) once for the tests of the "Services"
    /// collection, on the 127.0.0.1 port that App.config names for the services, with a new data folder.
    /// </summary>
    public class ServicesFixture : IDisposable
    {
        private readonly Process _process;

        public ServicesFixture()
        {
            var address = new Uri(ConfigurationManager.AppSettings["UpdateServerAddress"]);
            BaseUrl = address.GetLeftPart(UriPartial.Authority);
            DataFolder = Path.Combine(Path.GetTempPath(), "cyvevo-services-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);

            // Another test run may hold the port for a while: wait for it to be given back.
            for (int i = 0; !PortFree(address.Port); i++)
            {
                if (i == 120)
                    throw new InvalidOperationException("Port " + address.Port + " stays in use");
                Thread.Sleep(500);
            }

            var exe = Path.Combine(Path.GetDirectoryName(typeof(ServicesFixture).Assembly.Location), "CyvevoServices.exe");
            _process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + address.Port + " \"" + DataFolder + "\"") { UseShellExecute = false });

            for (int i = 0; PortFree(address.Port); i++)
            {
                if (i == 100 || _process.HasExited)
                    throw new InvalidOperationException("The services program did not start");
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// http://127.0.0.1:port of the services program
        /// </summary>
        public string BaseUrl { get; }

        /// <summary>
        /// The folder the services answer from
        /// </summary>
        public string DataFolder { get; }

        /// <summary>
        /// The lines the services program recorded for a service, one a request
        /// </summary>
        public string[] Received(string service)
        {
            var file = Path.Combine(DataFolder, "received", service + ".log");
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        private static bool PortFree(int port)
        {
            try
            {
                var listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                listener.Stop();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            _process.Kill();
            _process.WaitForExit();
            Directory.Delete(DataFolder, true);
        }
    }

    [CollectionDefinition("Services")]
    public class ServicesCollection : ICollectionFixture<ServicesFixture>
    {
    }
}
