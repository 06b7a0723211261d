/*
 * ServiceStack request types for report and PDF endpoints; each carries only selection criteria
 * such as a text filter, group, category, date range and staleness days, bound from the path or
 * query string. ReportStationsSensorsModel inherits every station criterion and adds DaysDataGap,
 * and JobPdf binds the same JobId from any of three paths.
 */
using System;

namespace Velsavel.Tools.Database.ServiceModel
{
    //Reports Generation
    [ServiceStack.Route("/reports/stations")]
    public class ReportStationsModel
    {
        public string Filter { get; set; }
        public string Group { get; set; }
        public string Category { get; set; } //Commissioning, Maintenance
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        public int? MinStaleDays { get; set; }
    }

    /// <summary>
    /// Inheriting means any field added to ReportStationsModel is also accepted on
    /// /reports/stations/sensors.
    /// </summary>
    [ServiceStack.Route("/reports/stations/sensors")]
    public class ReportStationsSensorsModel : ReportStationsModel
    {
        public int? DaysDataGap { get; set; }
    }

    [ServiceStack.Route("/reports/data/soil")]
    public class ReportDataSoilModel
    {
        public string Filter { get; set; }
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
    }

    /// <summary>
    /// Takes a start date but no end date.
    /// </summary>
    [ServiceStack.Route("/reports/parser")]
    public class ReportParserModel
    {
        public string Filter { get; set; }
        public DateTime? From { get; set; }
        public int? MinStaleDays { get; set; }
    }

    /// <summary>
    /// Same fields as ReportStationsModel but not derived from it, so a change to one leaves the
    /// other as it is.
    /// </summary>
    [ServiceStack.Route("/reports/jobs")]
    public class ReportJobsModel
    {
        public string Filter { get; set; }
        public string Group { get; set; }
        public string Category { get; set; } //Commissioning, Maintenance
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        public int? MinStaleDays { get; set; }
    }

    [ServiceStack.Route("/pdf/jobs/{JobId}")]
    [ServiceStack.Route("/reports/jobs/{JobId}/pdf")]
    [ServiceStack.Route("/jobs/{JobId}/pdf")]
    public class JobPdf
    {
        public string JobId { get; set; }
    }

    /// <summary>
    /// Neither route has a path variable, so all criteria come from the query string or body.
    /// </summary>
    [ServiceStack.Route("/reports/jobsummary/pdf")]
    [ServiceStack.Route("/pdf/reports/jobs")]
    public class ReportJobPdf
    {
        public string Group { get; set; }
        public string Status { get; set; }
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
    }

    //Specialised data report requirements
    [ServiceStack.Route("/reports/database/contactstations/{Name}")]
    public class ReportContactStations
    {
        /// <summary>
        /// Bound from the last path segment.
        /// </summary>
        public string Name { get; set; } //Contact/Station where this is the search criteria.
        public string HealthFilter { get; set; } //CRITICAL, FAULT, WARNING, OK
    }

    [ServiceStack.Route("/reports/database/groupstations/{Name}")]
    public class ReportGroupStations
    {
        /// <summary>
        /// Bound from the last path segment.
        /// </summary>
        public string Name { get; set; } //Group/Station where this is the search criteria.
        public string HealthFilter { get; set; } //CRITICAL, FAULT, WARNING, OK
    }
}
