/*
 * Pages stations by id. The constructor sets FromId to 0 and ToId to 500, so a request built
 * without bounds covers that span.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace Velsavel.Tools.Database.ServiceModel
{
    [Route("/sync/stations")]
    public class SyncStations
    {
        public Int32? FromId { get; set; }
        public Int32? ToId { get; set; }

        public List<Station> Result { get; set; }

        public SyncStations()
        {
            FromId = 0;
            ToId = 500;
            Result = new List<Station>();
        }
    }
}
