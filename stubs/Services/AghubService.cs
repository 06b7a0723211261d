// Stand-in for the AgHub SOAP services the AgHub adapters upload to (the EnvironmentLogging service:
// SoilTapeEvents, WeatherStationEvents; the WaterLogging service: WaterMetricsEvents), under /aghub/.
// It asks for Basic credentials, and refuses them (401) when <data>/aghub/accounts holds the user
// ("user:password" lines) with another password.
// It records each request with the user name the client sent and the events it holds in
// received/aghub.log ("<user> <operation> [<field>=<value> ...] [...]"), and answers the
// operation's response envelope.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace CyvevoServices
{
    /// <summary>
    /// The AgHub environment and water logging SOAP 1.1 services
    /// </summary>
    public class AghubService : IService
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        public string Prefix { get { return "/aghub"; } }

        public void Handle(HttpListenerContext context, string path, string body)
        {
            string authorization = context.Request.Headers["Authorization"];
            string credentials = authorization != null && authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)
                ? Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6))) : "";
            string user = credentials.Split(':')[0];
            string accounts = Path.Combine(Program.DataFolder, "aghub", "accounts");
            if (user.Length == 0 || File.Exists(accounts) &&
                File.ReadAllLines(accounts).Any(account => account.StartsWith(user + ":") && account != credentials))
            {
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"AgHub\"");
                Program.Answer(context, 401, "text/plain", "Credentials required");
                return;
            }

            XElement operation = XElement.Parse(body).Element(Soap + "Body").Elements().First();
            XNamespace ns = operation.Name.Namespace;
            var result = new XElement(ns + (operation.Name.LocalName + "Response"));
            switch (operation.Name.LocalName)
            {
                case "SoilTapeEvents":
                case "WeatherStationEvents":
                case "WaterMetricsEvents":
                    var events = operation.Element(ns + "Events");
                    Program.Record("aghub", user + " " + operation.Name.LocalName + string.Concat(
                        (events == null ? Enumerable.Empty<XElement>() : events.Elements()).Select(e =>
                            " [" + string.Join(" ", e.Elements().Select(field => field.Name.LocalName + "=" + field.Value)) + "]")));
                    break;
                default:
                    Program.Answer(context, 500, "text/plain", "Unknown operation " + operation.Name);
                    return;
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                new XElement(Soap + "Body", result));
            Program.Answer(context, 200, "text/xml; charset=utf-8", envelope.ToString(SaveOptions.DisableFormatting));
        }
    }
}
