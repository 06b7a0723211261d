/*
 * Id range request whose constructor sets the defaults FromId 0 and ToId 10000.
 */
using System;
using ServiceStack;

namespace Velsavel.Tools.Database.ServiceModel
{
    [Route("/sync/stations/range")]
    public class SyncStationsRange
    {
        public Int32? FromId { get; set; }
        public Int32? ToId { get; set; }

        public SyncStationsRange()
        {
            FromId = 0;
            ToId = 10000;
        }
    }
}
