/*
 * Query object for GET /jobs: Filter, From, To and Category arrive as request values, and Result
 * starts empty for the matching JobSummary rows.
 */
using System;
using System.Collections.Generic;
using ServiceStack;

namespace Velsavel.Tools.Database.ServiceModel
{
    [Route("/jobs", "GET")]
    public class Jobs
    {
        
        public String Filter { get; set; }

        public DateTime? From { get; set; }

        public DateTime? To { get; set; }

        public String Category { get; set; }

        public List<JobSummary> Result { get; set; }

        public Jobs()
        {
            Result = new List<JobSummary>();
        }
    }
}
