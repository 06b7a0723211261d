/*
 * Station list for one network: Id binds from the path, and Result starts empty for the
 * StationSummary rows.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace Velsavel.Tools.Database.ServiceModel
{
    [Route("/networks/{Id}/stations")]
    public class NetworkStations
    {
        public Int32? Id { get; set; }

        public List<StationSummary> Result { get; set; }

        public NetworkStations()
        {
            Result = new List<StationSummary>();
        }
    }
}
