/*
 * Accepts GET and POST on /sync/jobs. Unlike Jobs, it returns full Job records rather than
 * summaries, and adds a TimeInSource value alongside the date range.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace Velsavel.Tools.Database.ServiceModel
{
    [Route("/sync/jobs", "GET POST")]
    public class SyncJobs
    {

        public String Filter { get; set; }

        public DateTime? From { get; set; }

        public DateTime? To { get; set; }

        public DateTime? TimeInSource { get; set; }

        public List<Job> Result { get; set; }

        public SyncJobs()
        {
            Result = new List<Job>();
        }
    }
}
