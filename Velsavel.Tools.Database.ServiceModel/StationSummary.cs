/*
 * StationSummary is the slim list form of a station. Its Routes list holds RadioRoute entries,
 * each an ordered list of RadioRoutePoint hops with a priority.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace Velsavel.Tools.Database.ServiceModel
{
    public class StationSummary
    {
        public Int32? Id { get; set; }
        public Int32? NetworkId { get; set; }
        public Int32? ContactId { get; set; }
        public string Name { get; set; }
        public string ProductCode { get; set; }
        public string Health { get; set; }
        public Double? Latitude { get; set; }
        public Double? Longitude { get; set; }

        public string NetworkName { get; set; }
        public string NetworkCode { get; set; }
        public string NetworkNumber { get; set; }
        public string NetworkAddress { get; set; }

        public List<RadioRoute> Routes { get; set; }

        public StationSummary()
        {
            Routes = new List<RadioRoute>();
        }
    }

    public class RadioRoute
    {
        public String Address { get; set; }
        public Int32? Priority { get; set; }
        public List<RadioRoutePoint> Hops { get; set; }

        public RadioRoute()
        {
            Hops = new List<RadioRoutePoint>();
        }

        /// <summary>
        /// Joins the hop addresses in list order with single spaces, then trims the trailing space:
        /// hops "A1" and "B2" give "A1 B2". No hops gives an empty string.
        /// </summary>
        public String ToRouteString()
        {
            var result = String.Empty;

            for(var c1 = 0; c1 < Hops.Count; c1++)
            {
                result = result + Hops[c1].Address + " ";
            }

            result = result.Trim(' ');

            return result;
        }
    }

     public class RadioRoutePoint
    {
        public String Address { get; set; }        
        public Double? Latitude { get; set; }
        public Double? Longitude { get; set; }
    }
}
