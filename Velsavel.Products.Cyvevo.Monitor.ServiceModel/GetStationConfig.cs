using ServiceStack;
using Velsavel.Products.Cyvevo.Monitor.ServiceModel.Types;


namespace Velsavel.Products.Cyvevo.Monitor.ServiceModel
{
    /// <summary>
    /// Get all the information for a station
    /// </summary>
    [Route("/config/{Id}", Verbs = "GET")]
    [Route("/{UID}/config/", Verbs = "GET")]
    
    public class GetStationConfig 
    {
		/// <summary>
		/// Filled from the first route's path; stays null when the request comes in through the UID
		/// route.
		/// </summary>
		public int? Id { get; set; }
		/// <summary>
		/// Filled from the second route's path. Nothing here requires Id or UID to be set.
		/// </summary>
		public string UID { get; set;}
	}

}
