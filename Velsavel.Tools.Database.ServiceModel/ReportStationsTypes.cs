/*
 * Flat row types for report output with no logic: a per-name dated count, a station row, a station
 * row extended with sensor details, and a soil reading with its location.
 */
using System;

namespace Velsavel.Tools.Database.ServiceModel
{
    public class ReportParserItem
    {
        public DateTime Date { get; set; }
        public string Name { get; set; }
        public int Count { get; set; }
    }

    public class ReportStation
    {
        public string Name { get; set; }

        public string UID { get; set; }

        public string HWUID { get; set; }

        /// <summary>
        /// Coordinates are kept as text and not parsed here.
        /// </summary>
        public string GPSLat { get; set; }

        public string GPSLong { get; set; }

        public string ProductCode { get; set; }

        public string NetworkName { get; set; }

        public string NetworkCode { get; set; }

        public string NetworkAddress { get; set; }

        public string NetworkNumber { get; set; }

        public string OrderType { get; set; }

        public string OrderAssignedTo { get; set; }

        public string OrderStatus { get; set; }

        /// <summary>
        /// A string, not a DateTime, so its format depends on whoever fills it.
        /// </summary>
        public string LastUploadTime { get; set; }

        public string Health { get; set; }

        public string ServiceNote { get; set; }

        public string PowerState { get; set; }

        /// <summary>
        /// Non-nullable doubles, so a missing reading shows as 0.
        /// </summary>
        public double BatteryV { get; set; }

        public double RSSI { get; set; }

        public bool? IsActive { get; set; }

        public bool? IsIgnored { get; set; }

        public int? StationId { get; set; }

        public int? NetworkId { get; set; }

        public int? OrderId { get; set; }

        public int? IncidentId { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Inherits every station field, so each row repeats the station's details next to one
    /// sensor's.
    /// </summary>
    public class ReportStationSensor : ReportStation
    {
        public DateTime SensorDataDate { get; set; }

        public string SensorUID { get; set; }

        public int DaysGap { get; set; }
    }

    public class ReportSoilItem
    {
        public DateTime Timestamp { get; set; }
        public string Name { get; set; }
        public double Lat { get; set; }
        public double Long { get; set; }
        public double Moisturemm { get; set; }
        public double MoisturePercent { get; set; }
        public double Temperature { get; set; }
    }
}
