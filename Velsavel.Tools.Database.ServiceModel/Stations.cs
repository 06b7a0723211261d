/*
 * Query object for GET /stations: Filter, From and To arrive as request values, and Result starts
 * empty for StationSummary rows.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace Velsavel.Tools.Database.ServiceModel
{
    [Route("/stations", "GET")]
    public class Stations
    {
        
        public String Filter { get; set; }

        public DateTime? From { get; set; }

        public DateTime? To { get; set; }

        public List<StationSummary> Result { get; set; }

        public Stations()
        {
            Result = new List<StationSummary>();
        }
    }
}
