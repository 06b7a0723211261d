/*
 * Request and reply types for station and network telemetry reports. ReportStationCellular and
 * ReportStationTelemetry are accepted on their routes, with Uid or NetworkCode taken from the path
 * where present, and ReportNetworkTelemetry groups one network's station reports and uploader
 * adapters. ReportStationResponse is the reply shape, with MakeError building a failure reply,
 * while ReportStationModel and ReportNetworkModel hold summary values per station and per network.
 * The two telemetry classes set their lists to empty in their constructors; the lists of the
 * summary models start null.
 */
using System;
using System.Collections.Generic;
using System.Security;


using Velsavel.Tools.Database.ServiceModel;

namespace Velsavel.Tools.Database.ServiceModel
{
    #region Helper objects

    /// <summary>
    /// TS is an int count of seconds; Config is typed object, so whatever shape is assigned is
    /// serialized as given.
    /// </summary>
    public class ReportStationResponse
    {
        public int? TS { get; set; }
        public int? Flags { get; set; }
        public string Error { get; set; }

        public object Config { get; set; }

        /// <summary>
        /// Builds an error reply with no Config, Flags 0 and TS set to now, in seconds since the
        /// Unix epoch (UTC).
        /// </summary>
        public static ReportStationResponse MakeError(string message)
        {
            // new DateTime(1970,1,1) has unspecified kind, but subtracting DateTimes compares
            // ticks only, so the result is the UTC offset from the epoch; the cast drops any
            // fraction of a second.
            return new ReportStationResponse
            {
                Config = null,
                Error = message,
                TS = (int)(DateTime.UtcNow - new DateTime(1970,1,1)).TotalSeconds,
                Flags = 0
            };
        }
    }

    #endregion

    /// <summary>
    /// Uid is optional in the path; with the first route it can only come from the query string or
    /// body.
    /// </summary>
    [ServiceStack.Route("/reports/station/cellular")]
    [ServiceStack.Route("/reports/station/cellular/{Uid}")]
    public class ReportStationCellular
    {
        public string Uid { get; set; }
        public string PCBId { get; set; }
        public string BOXId { get; set; }
        public int? TS { get; set; }
        public int? ULTS { get; set; }
        public int? BattmV { get; set; }
        public int? CellMode { get; set; }
        public string CellId { get; set; }
        public int? LAC { get; set; }
        public int? RSSI { get; set; }
        public string MCCMNC { get; set; }
        public string SIMId { get; set; }
        public string FWV { get; set; }
        public string AF1Id { get; set; }
        public string AF2Id { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// NetworkCode is bound from the path only on the second route.
    /// </summary>
    [ServiceStack.Route("/reports/station/telemetry/{Uid}")]
    [ServiceStack.Route("/reports/network/{NetworkCode}/station/telemetry/{Uid}")]
    [ServiceStack.Route("/reports/station/telemetry")]
    public class ReportStationTelemetry
    {
        public string Uid { get; set; } //Station's Uid.

        //Network information
        public string NetworkCode { get; set; }
        public string NetworkName { get; set; }

        //Station information
        public string StationName { get; set; }
        public string StationNumber { get; set; }
        public string StationAddress { get; set; }
        public string StationVersion { get; set; }

        //Specific Station details
        public string RadioVersion { get; set; }
        /// <summary>
        /// Non-nullable, so either flag left out of a request reads as false.
        /// </summary>
        public bool IsLogging { get; set; }
        public bool IsActive { get; set; }
        public bool IsUpToDate { get; set; } //to be used only if active and/or logging
        public int? BattmV { get; set; }
        public object Config { get; set; }

        //Data specific items
        public int? LatestDataTimestamp { get; set; }
        public List<RadioRoute> RouteList { get; set; }
        //Identifiers
        public string AF1Id { get; set; }
        public string AF2Id { get; set; }
        public string Message { get; set; }
        //Data collected
        public List<ReportStationTelemetrySensor> Sensors { get; set; }

        /// <summary>
        /// Lists start empty so callers can add routes and sensors without a null check.
        /// </summary>
        public ReportStationTelemetry()
        {
            RouteList = new List<RadioRoute>();
            Sensors = new List<ReportStationTelemetrySensor>();
        }
    }

    public class ReportStationTelemetrySensor
    {
        public string Uid { get; set; } //Sensor's Uid.
        public string Name { get; set; }
        public string SensorType { get; set; }

        public DateTime? LatestDataTimestamp { get; set; }
        /// <summary>
        /// The reading is kept as text, not parsed to a number.
        /// </summary>
        public string LastestDataValue { get; set; }
    }

    [ServiceStack.Route("/reports/network/{NetworkCode}")]
    public class ReportNetworkTelemetry
    {
        //Network information
        public string NetworkCode { get; set; }
        public string NetworkName { get; set; }
        public string TeamviewerId { get; set; }
        public List<ReportNetworkTelemetryUploaderAdapter> UploaderAdapters { get; set; }
        //Data collected
        public List<ReportStationTelemetry> StationReports { get; set; }

        public ReportNetworkTelemetry()
        {
            UploaderAdapters = new List<ReportNetworkTelemetryUploaderAdapter>();
            StationReports = new List<ReportStationTelemetry>();
        }
    }

    public class ReportNetworkTelemetryUploaderAdapter
    {
        public string Name { get; set; }
        public string AdapterType { get; set; }
        /// <summary>
        /// Has no access modifier, so it is private: only this class can get or set it, and it is
        /// not part of the public shape.
        /// </summary>
        DateTime? LastUploadAttempt { get; set; }
    }

    public class ReportStationModel
    {
        public int? StationId { get; set; }
        public int? NetworkId { get; set; }

        public string StationName { get; set; }
        public string StationUid { get; set; }
        public string NetworkName { get; set; }

        public string Rssi { get; set; }
        public double? BattV { get; set; }
        public DateTime? LatestReportTime { get; set; }
        public DateTime? LatestDataTime { get; set; }

        /// <summary>
        /// No constructor, so BatteryChart and Sensors are null until set.
        /// </summary>
        public List<object> BatteryChart {get; set;}
        public List<ReportStationTelemetrySensor> Sensors { get; set; }
    }

    public class ReportNetworkModel
    {
        public int? NetworkId { get; set; }
        public string NetworkName { get; set; }

        public int? FaultyStationCount { get; set; }
        public int? FaultyStationPercent { get; set; }
        public DateTime? LatestReportTime { get; set; }

        /// <summary>
        /// Null until set, as this class has no constructor.
        /// </summary>
        public List<ReportStationModel> FaultStations { get; set; }
    }
}
