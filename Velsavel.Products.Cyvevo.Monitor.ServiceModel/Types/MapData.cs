/*
 * Response shapes for station listings. StationMapSummary is a slim per-station record, and
 * StationSummary adds network, order, power and health detail. Both carry the station's routes
 * plus a RouteGPS list of route coordinates.
 */
using System.Collections.Generic;
using ServiceStack;
using Velsavel.Products.Cyvevo.Monitor.ServiceModel.Types;
using Velsavel.Products.Cyvevo.Monitor.ServiceModel;

namespace Velsavel.Products.Cyvevo.Monitor.ServiceModel.Types
{
    public class StationMapSummary 
    {
        public string Name { get; set; }
        public string UID { get; set; }
        /// <summary>
        /// Coordinates are strings here but doubles in Station and RouteGPS, so callers must
        /// convert between them.
        /// </summary>
        public string GPSLat { get; set; }
        public string GPSLong { get; set; }
        public int? StationId { get; set; }
        public int? NetworkId { get; set; }
        public string Health { get; set; }
        
		/// <summary>
		/// Neither list is initialised, so both stay null unless the code that builds the summary
		/// sets them.
		/// </summary>
		public List<RadioRoute> Routes { get; set; }
		public List<RouteGPS> RoutesGPS { get; set; }
    }

    public class StationSummary 
    {
        public string Name { get; set; }
        public string UID { get; set; }
        public string HWUID { get; set; }
        public string GPSLat { get; set; }
        public string GPSLong { get; set; }
        public string ProductCode { get; set; }
        public string NetworkName { get; set; }
        /// <summary>
        /// NetworkCode is a string here but an int? in the GetStationSummary filter.
        /// </summary>
        public string NetworkCode { get; set; }
        public string NetworkAdress { get; set; }
        public string NumberOnNetwork { get; set; }
        public string OrderType { get; set; }
        public string OrderAssignedTo { get; set; }
        public string OrderStatus { get; set; }
        public string LastUploadTime { get; set; }
        public string Health { get; set; }
        public string ServiceNote { get; set; }
        public string PowerState { get; set; }
        /// <summary>
        /// BatteryV and RSSI are non-nullable, so an unset reading serialises as 0 and cannot be
        /// told apart from a real zero.
        /// </summary>
        public double BatteryV { get; set; }
        public double RSSI { get; set; }
        public bool? IsActive { get; set; }
        public bool? IsIgnored { get; set; }
        public int? StationId { get; set; }
        public int? NetworkId { get; set; }
        public int? OrderId { get; set; }
        public int? IncidentId { get; set; }
        
		public List<RadioRoute> Routes { get; set; }
		public List<RouteGPS> RoutesGPS { get; set; }
    }

    /// <summary>
    /// Holds two latitude/longitude pairs, one with the S prefix and one with the D prefix, plus a
    /// Priority. Every field is nullable, so any of them may be absent.
    /// </summary>
    public class RouteGPS
	{
        public int? Priority { get; set; }    
        public double? SGPSLat { get; set; }
        public double? SGPSLong { get; set; }
        
        public double? DGPSLat { get; set; }
        public double? DGPSLong { get; set; }
	}
}
