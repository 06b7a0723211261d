/*
 * Data holder for a station report, inherited unchanged as the body of PutReport.
 */
using System;


namespace Velsavel.Products.Cyvevo.Monitor.ServiceModel.Types
{
	public class Report
	{
		public int? TS { get; set; }
		public int? DataTS { get; set; }
		public DateTime? TimeStamp { get; set; }
		public string Name { get; set; }
		public string UID { get; set; }
		public string HWUID { get; set; }
		public string FWV { get; set; }
		public string RFV { get; set; }
		public string NName { get; set; }
		public string NCode { get; set; }
		public string NNum { get; set; }
		public string NAdr { get; set; }
		/// <summary>
		/// NRSSI is a string, while StationSummary.RSSI is a double.
		/// </summary>
		public string NRSSI { get; set; }
		public string Note { get; set; }
		public int? BattMv { get; set; }
		public int? Pwr { get; set; }
		/// <summary>
		/// BattMv and Pwr are nullable, but IsEnabled and IsLogging are plain bools that read as
		/// false when a request omits them.
		/// </summary>
		public bool IsEnabled { get; set; }
		public bool IsLogging { get; set; }
		public string Af1Serial { get; set; }
		public string Af2Serial { get; set; }
		
		public Report()
		{
		}
	}
	
}
