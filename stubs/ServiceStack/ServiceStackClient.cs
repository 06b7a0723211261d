// Stand-in for the ServiceStack.Client and ServiceStack.Interfaces libraries, which are not served
// here. It holds only the members this project calls: the [Route] attribute, the IReturn marker
// interfaces and a JsonServiceClient that hands JSON and HTTP on to ServiceStack.Text.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;

namespace ServiceStack
{
    /// <summary>
    /// Sends the Basic header on the first request whenever Credentials holds a Basic credential
    /// for the URL. ServiceStack's JsonServiceClient by default sends it only after a 401
    /// challenge, unless AlwaysSendBasicAuthHeader is set.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RouteAttribute : Attribute
    {
        public RouteAttribute(string path) : this(path, null) { }

        public RouteAttribute(string path, string verbs)
        {
            Path = path;
            Verbs = verbs;
        }

        public string Path { get; set; }

        public string Verbs { get; set; }
    }

    public interface IReturn { }

    public interface IReturn<T> : IReturn { }

    public interface IReturnVoid : IReturn { }

    public class JsonServiceClient : IDisposable
    {
        public JsonServiceClient(string baseUri)
        {
            BaseUri = baseUri.TrimEnd('/');
        }

        public string BaseUri { get; }

        public NameValueCollection Headers { get; } = new NameValueCollection();

        public ICredentials Credentials { get; set; }

        /// <summary>
        /// Sends a GET to the request's route, with the properties the route does not name in the
        /// query string, and reads the JSON answer.
        /// </summary>
        public TResponse Get<TResponse>(IReturn<TResponse> request)
        {
            return Send<TResponse>("GET", ToRelativeUrl(request, "GET"), null);
        }

        public TResponse Post<TResponse>(string relativeOrAbsoluteUrl, object request)
        {
            return Send<TResponse>("POST", relativeOrAbsoluteUrl, request.ToJson());
        }

        /// <summary>
        /// Picks the route whose variables are all set on the request (most variables first) and
        /// fills it in.
        /// </summary>
        private static string ToRelativeUrl(object request, string verb)
        {
            var type = request.GetType();
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
            var values = properties.ToDictionary(p => p.Name, p => p.GetValue(request), StringComparer.OrdinalIgnoreCase);

            var routes = type.GetCustomAttributes<RouteAttribute>(true)
                .Where(r => r.Verbs == null || r.Verbs.Split(',', ' ').Any(v => v.Trim().Equals(verb, StringComparison.OrdinalIgnoreCase)))
                .Select(r => new { Route = r, Variables = RouteVariables(r.Path) })
                .Where(r => r.Variables.All(v => values.ContainsKey(v) && values[v] != null))
                .OrderByDescending(r => r.Variables.Count)
                .ToList();
            if (routes.Count == 0)
                throw new InvalidOperationException("None of the routes of " + type.Name + " fits " + verb + " with the values set");

            var route = routes[0];
            var path = route.Route.Path;
            foreach (var name in route.Variables)
                path = path.Replace("{" + name + "}", Uri.EscapeDataString(Convert.ToString(values[name], System.Globalization.CultureInfo.InvariantCulture)));

            var query = properties
                .Where(p => !route.Variables.Contains(p.Name, StringComparer.OrdinalIgnoreCase) && values[p.Name] != null)
                .Select(p => p.Name + "=" + Uri.EscapeDataString(Convert.ToString(values[p.Name], System.Globalization.CultureInfo.InvariantCulture)))
                .ToList();
            return query.Count == 0 ? path : path + "?" + string.Join("&", query);
        }

        private static List<string> RouteVariables(string path)
        {
            var names = new List<string>();
            int start;
            while ((start = path.IndexOf('{')) >= 0)
            {
                int end = path.IndexOf('}', start);
                names.Add(path.Substring(start + 1, end - start - 1));
                path = path.Substring(end + 1);
            }
            return names;
        }

        private TResponse Send<TResponse>(string method, string relativeOrAbsoluteUrl, string body)
        {
            var url = relativeOrAbsoluteUrl.StartsWith("http", StringComparison.OrdinalIgnoreCase)
                ? relativeOrAbsoluteUrl
                : BaseUri + "/" + relativeOrAbsoluteUrl.TrimStart('/');

            // HttpUtils of ServiceStack.Text does the request; a non-2xx answer throws WebException.
            var json = url.SendStringToUrl(method: method, requestBody: body,
                contentType: body != null ? "application/json" : null, accept: "application/json",
                requestFilter: req =>
                {
                    req.Headers.Add(Headers);
                    if (Credentials != null)
                    {
                        req.Credentials = Credentials;
                        var credential = Credentials.GetCredential(new Uri(url), "Basic");
                        if (credential != null)
                            req.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(
                                Encoding.UTF8.GetBytes(credential.UserName + ":" + credential.Password));
                    }
                });

            if (typeof(TResponse) == typeof(object) || string.IsNullOrEmpty(json))
                return default(TResponse);
            return json.FromJson<TResponse>();
        }

        public void Dispose()
        {
        }
    }
}
