/*
 * Defines the ServiceStack contract for asking about an application's update: a GET on
 * /Applications/{Name} returns an UpdateDetailsResponse.
 */
using ServiceStack;

namespace Velsavel.Updater.ServiceModel
{
    [Route("/Applications/{Name}", "GET")]
    public class GetUpdateDetails : IReturn<UpdateDetailsResponse>
    {
        public string Name { get; set; }
        /// <summary>
        /// ServiceStack fills this from the query string because the route template does not
        /// include it.
        /// </summary>
        public string InstalledVersion { get; set; }
    }

    public class UpdateDetailsResponse
    {
        public string Name { get; set; }
        public string VersionString { get; set; }
        public double VersionNumber { get; set; }
        public int DownloadSize { get; set; }
        public string DownloadFile { get; set; }
        public string ChangeNotes { get; set; }
    }
}
