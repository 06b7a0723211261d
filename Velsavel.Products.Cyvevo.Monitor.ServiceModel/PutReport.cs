/*
 * Uses every Report field as the body: POST goes to /reports and PUT to /reports/{Id}.
 */
using ServiceStack;
using Velsavel.Products.Cyvevo.Monitor.ServiceModel.Types;

namespace Velsavel.Products.Cyvevo.Monitor.ServiceModel
{
    [Route("/reports", Verbs = "POST")]
    [Route("/reports/{Id}", Verbs = "PUT")]
    [Route("/{UID}/reports/", Verbs = "POST PUT")]
    public class PutReport : Report
    {
    }
    
}
