/*
 * Data holder for one radio route, inherited by PutPostRadioRoute. Every property is nullable or a
 * reference type, so a new instance has all values null.
 */
using System;


namespace Velsavel.Products.Cyvevo.Monitor.ServiceModel.Types
{
	public class RadioRoute
	{
		public DateTime? TimeStamp { get; set; }
		public string NetworkName { get; set; }
		public string SourceNumber { get; set; }
		public string RouteNumbers { get; set; }
		public int? Priority { get; set; }
		
		public RadioRoute()
		{
		}
	}
	
}
