/*
 * Inherits every RadioRoute field, so one route can be sent via POST or PUT.
 */
using ServiceStack;
using Velsavel.Products.Cyvevo.Monitor.ServiceModel.Types;

namespace Velsavel.Products.Cyvevo.Monitor.ServiceModel
{
    [Route("/routes", Verbs = "POST PUT")]
    [Route("/{UID}/routes", Verbs = "POST PUT")]
    public class PutPostRadioRoute : RadioRoute
    {
        public string SourceNumber { get; set; }
    }

}
