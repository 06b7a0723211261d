/*
 * Declares three GET request DTOs: a filtered station summary, a report list, and a single report
 * fetched by UID or numeric Id. ServiceStack binds the {UID} and {Id} path segments to the
 * properties of the same name and fills the rest from the query string.
 */
using ServiceStack;
using Velsavel.Products.Cyvevo.Monitor.ServiceModel.Types;

namespace Velsavel.Products.Cyvevo.Monitor.ServiceModel
{
    /// <summary>
    /// Get  status on all Stations
    /// </summary>
    [Route("/summary", Verbs = "GET")]
    [Route("/{UID}/summary/", Verbs = "GET")]
    public class GetStationSummary 
    {
		public string Category { get; set; }
		public string Filter { get; set; }
	    /// <summary>
	    /// NetworkCode is an int? here, while StationSummary returns it as a string.
	    /// </summary>
	    public int? NetworkCode { get; set; }
	    public string UID { get; set; }
	    public string NumberOnNetwork { get; set; }
	    public string Health { get; set; }
	    /// <summary>
	    /// All four coordinates are nullable, so any one left out of the request stays null.
	    /// </summary>
	    public double? GPSLatTop { get; set; }
	    public double? GPSLongTop { get; set; }
	    public double? GPSLatBot { get; set; }
	    public double? GPSLongBot { get; set; }
    }

    [Route("/reports", Verbs = "GET")]
    public class GetReports 
    {
	   
		public string Category { get; set; }
		public string Filter { get; set; }
    }

    [Route("/{UID}/reports/", Verbs = "GET")]
    [Route("/reports/{Id}", Verbs = "GET")]
    public class GetReport
    {
        /// <summary>
        /// Id is nullable because the UID route does not supply it; only /reports/{Id} fills it.
        /// </summary>
        public int? Id { get; set; }
        public string UID { get; set; }
        public string ReportCode { get; set; }
    }

}
