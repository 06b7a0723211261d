/*
 * Defines the request for fetching an update file, with FileName optional in the path; IReturnVoid
 * declares no typed response.
 */
using ServiceStack;

namespace Velsavel.Updater.ServiceModel
{
    [Route("/Applications/{Name}/{VersionString}", "GET")]
    [Route("/Applications/{Name}/{VersionString}/{FileName}", "GET")]
    public class GetUpdateFile : IReturnVoid
    {
        public string Name { get; set; }
        public string VersionString { get; set; }
        public string FileName { get; set; }
    }
}
