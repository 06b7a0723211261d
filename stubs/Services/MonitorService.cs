// Stand-in for the Monitor service the MonitorAdapter posts to, under /monitor (the adapter's
// ServiceAddress setting names http://127.0.0.1:<port>/monitor):
//
//   POST /reports/station/telemetry    a station's ReportStationTelemetry; answers a ReportStationResponse
//   POST /routes                       a radio route (RadioRoute)
//   POST /reports                      a station report (Report)
//
// Each request is recorded in received/monitor.log as "<path> <JSON body>". A telemetry report
// that names no station address or no network code is answered with the response's Error, as
// the service can't tell which station it is for.
using System;
using System.Net;
using ServiceStack.Text;
using Velsavel.Tools.Database.ServiceModel;

namespace CyvevoServices
{
    /// <summary>
    /// The Monitor service: station telemetry, radio routes and station reports
    /// </summary>
    public class MonitorService : IService
    {
        public string Prefix { get { return "/monitor"; } }

        public void Handle(HttpListenerContext context, string path, string body)
        {
            path = path.TrimEnd('/');
            if (context.Request.HttpMethod != "POST" || (path != "/reports/station/telemetry" && path != "/routes" && path != "/reports"))
            {
                Program.Answer(context, 404, "text/plain", "Not found");
                return;
            }
            Program.Record("monitor", path + " " + body);
            if (path != "/reports/station/telemetry")
            {
                Program.Answer(context, 204, "application/json", "");
                return;
            }

            var report = JsonSerializer.DeserializeFromString<ReportStationTelemetry>(body);
            var response = string.IsNullOrWhiteSpace(report.StationAddress) ? ReportStationResponse.MakeError("No station address")
                : string.IsNullOrWhiteSpace(report.NetworkCode) ? ReportStationResponse.MakeError("No network code")
                : new ReportStationResponse { TS = (int)(DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds, Flags = 0 };
            Program.Answer(context, 200, "application/json", JsonSerializer.SerializeToString(response));
        }
    }
}
