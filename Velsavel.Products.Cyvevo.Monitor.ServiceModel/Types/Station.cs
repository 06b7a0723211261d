/*
 * Station configuration record, inherited unchanged by PutStationConfig, so its properties form
 * that request's body.
 */
using System;


namespace Velsavel.Products.Cyvevo.Monitor.ServiceModel.Types
{
	public class Station
	{
		public DateTime? Modified { get; set; }
		public string Modifiedby { get; set; }
		public string ProductCode { get; set; }
		public string Name { get; set; }
		public string UID { get; set; }
		public string HWUID { get; set; }
		public string NNum { get; set; }
		public string NetworkName { get; set; }
		public string NetworkCode { get; set; }
		public string NetworkNumber { get; set; }
		/// <summary>
		/// GPSLat and GPSLong are non-nullable doubles, so a missing coordinate reads as 0 rather
		/// than null.
		/// </summary>
		public double GPSLat { get; set; }
		public double GPSLong { get; set; }
		public string PowerSource { get; set; }
		public string FirmwareVersion { get; set; }
		public string RadioVersion { get; set; }
		public string Notes { get; set; }
		/// <summary>
		/// IsActive likewise defaults to false when omitted, which matches an explicit false.
		/// </summary>
		public bool IsActive { get; set; }
		public int? StationId { get; set; }
		public int? NetworkId { get; set; }
		
		public Station()
		{
		}
	}
	
}
