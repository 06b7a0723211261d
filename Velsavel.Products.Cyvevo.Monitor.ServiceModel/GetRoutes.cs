/*
 * Request DTO for listing routes: ServiceStack fills UID from the second path, and SourceNumber
 * and Contains from the query string.
 */
using ServiceStack;
using Velsavel.Products.Cyvevo.Monitor.ServiceModel.Types;

namespace Velsavel.Products.Cyvevo.Monitor.ServiceModel
{
    [Route("/routes", Verbs = "GET")]
    [Route("/{UID}/routes/", Verbs = "GET")]
    public class GetRoutes
    {
        public string UID { get; set; }
        public string SourceNumber { get; set; }
        public string Contains { get; set; }
    }

}
