// Stand-in for the remote services the program talks to, which can't be had here: the update
// server, the Monitor service and the AgHub SOAP services. One small HTTP server on 127.0.0.1.
//
//   mono CyvevoServices.exe <port> <data folder>
//
// It answers from what the data folder holds and records what it receives in
// <data folder>/received/<service>.log, one line a request, where a test or a person can read it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace CyvevoServices
{
    /// <summary>
    /// One service of the stand-in: answers the requests whose path starts with its prefix
    /// </summary>
    public interface IService
    {
        string Prefix { get; }

        void Handle(HttpListenerContext context, string path, string body);
    }

    public static class Program
    {
        public static string DataFolder { get; private set; }

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            DataFolder = Path.GetFullPath(args.Length > 1 ? args[1] : "services-data");
            Directory.CreateDirectory(Path.Combine(DataFolder, "received"));

            var services = new List<IService>
            {
                new UpdateService(),
                new AghubService(),
                new MonitorService(),
            };

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + port + "/, data in " + DataFolder);

            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    string body;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);

                    var service = services.Find(s => path.StartsWith(s.Prefix, StringComparison.OrdinalIgnoreCase));
                    if (service == null)
                        Answer(context, 404, "text/plain", "Not found");
                    else
                        service.Handle(context, path.Substring(service.Prefix.Length), body);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    try { Answer(context, 500, "text/plain", ex.Message); } catch { }
                }
            }
        }

        /// <summary>
        /// Appends one line to the record of a service
        /// </summary>
        public static void Record(string service, string line)
        {
            lock (typeof(Program))
                File.AppendAllText(Path.Combine(DataFolder, "received", service + ".log"), line.Replace("\r", "").Replace("\n", " ") + "\n");
        }

        public static void Answer(HttpListenerContext context, int status, string contentType, string text)
        {
            Answer(context, status, contentType, Encoding.UTF8.GetBytes(text));
        }

        public static void Answer(HttpListenerContext context, int status, string contentType, byte[] data)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }
    }
}
