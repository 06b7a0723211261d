/*
 * Incident list for one network: Id binds from the path, and Result starts empty for the
 * IncidentSummary rows.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace Velsavel.Tools.Database.ServiceModel
{
    [Route("/networks/{Id}/incidents")]
    public class NetworkIncidents
    {
        public Int32? Id { get; set; }

        public List<IncidentSummary> Result { get; set; }

        public NetworkIncidents()
        {
            Result = new List<IncidentSummary>();
        }
    }
}
