// Stand-in for the update server that Velsavel.Updater.UpdateClient asks for new versions.
// It answers from the installers it holds in <data folder>/updates/<Name>/<VersionString>/:
//
//   GET /updates/Applications/{Name}?InstalledVersion=v    details of the newest version held
//   GET /updates/Applications/{Name}/{VersionString}/{FileName}    the file itself
//
// A version folder holds its installer; like the real server's record, a DownloadFile.txt in it
// may name the DownloadFile instead.
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using ServiceStack.Text;
using Velsavel.Updater.ServiceModel;

namespace CyvevoServices
{
    /// <summary>
    /// The update server: details of the newest version of an application, and its files
    /// </summary>
    public class UpdateService : IService
    {
        public string Prefix { get { return "/updates"; } }

        public void Handle(HttpListenerContext context, string path, string body)
        {
            Program.Record("updates", context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery);
            var parts = path.Trim('/').Split('/');
            var folder = Path.Combine(Program.DataFolder, "updates", parts.Length > 1 ? parts[1] : "");
            if (parts.Length < 2 || parts[0] != "Applications" || !Directory.Exists(folder))
            {
                Program.Answer(context, 404, "text/plain", "No such application");
                return;
            }

            if (parts.Length == 4)
            {
                var file = Path.Combine(folder, parts[2], parts[3]);
                if (File.Exists(file))
                    Program.Answer(context, 200, "application/octet-stream", File.ReadAllBytes(file));
                else
                    Program.Answer(context, 404, "text/plain", "No such file");
                return;
            }

            var newest = Directory.GetDirectories(folder)
                .Where(d => double.TryParse(Path.GetFileName(d), NumberStyles.Float, CultureInfo.InvariantCulture, out _))
                .OrderByDescending(d => double.Parse(Path.GetFileName(d), CultureInfo.InvariantCulture))
                .FirstOrDefault();
            if (newest == null)
            {
                Program.Answer(context, 404, "text/plain", "No version held");
                return;
            }

            var named = Path.Combine(newest, "DownloadFile.txt");
            var downloadFile = File.Exists(named) ? File.ReadAllText(named).Trim()
                : Directory.GetFiles(newest).Select(Path.GetFileName).FirstOrDefault();
            var download = new FileInfo(Path.Combine(newest, downloadFile ?? ""));
            var details = new UpdateDetailsResponse
            {
                Name = parts[1],
                VersionString = Path.GetFileName(newest),
                VersionNumber = double.Parse(Path.GetFileName(newest), CultureInfo.InvariantCulture),
                DownloadFile = downloadFile,
                DownloadSize = download.Exists ? (int)download.Length : 0,
            };
            Program.Answer(context, 200, "application/json", JsonSerializer.SerializeToString(details));
        }
    }
}
