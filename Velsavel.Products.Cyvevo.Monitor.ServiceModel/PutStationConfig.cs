/*
 * Sends a full Station as the body: PUT uses /config/{Id} and POST uses /config.
 */
using ServiceStack;
using Velsavel.Products.Cyvevo.Monitor.ServiceModel.Types;


namespace Velsavel.Products.Cyvevo.Monitor.ServiceModel
{
	[Route("/config/{Id}", Verbs = "PUT")]
	[Route("/config", Verbs = "POST")]
	[Route("/{UID}/config/", Verbs = "POST PUT")]
	public class PutStationConfig : Station
	{
	}

}
