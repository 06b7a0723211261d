using System;

namespace Velsavel.Data.Types
{
    /// <summary>
    /// Describes one sensor of a data source: where its configuration is held, its name, the data
    /// class of its records and its unique id
    /// </summary>
    [Serializable]
    public class SensorProfile : IComparable
    {
        public int Id { get; set; }
        public int? CompanyId { get; set; }
        public int? ConnectionId { get; set; }

        /// <summary>
        /// Id of the configuration row the sensor was read from
        /// </summary>
        public int? ConfigId { get; set; }

        /// <summary>
        /// Full type name of the configuration row the sensor was read from
        /// </summary>
        public string ConfigType { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Full type name of the data class of this sensor's records
        /// </summary>
        public string Type { get; set; }

        public string Uid { get; set; }
        public string TypeOfSensor { get; set; }
        public double? GPSLat { get; set; }
        public double? GPSLong { get; set; }
        public DateTime? LatestDataTimeStamp { get; set; }
        public DateTime? Created { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? Modified { get; set; }
        public string ModifiedBy { get; set; }

        /// <summary>
        /// Profiles sort by name
        /// </summary>
        public int CompareTo(object obj)
        {
            var other = obj as SensorProfile;
            return other == null ? 1 : string.Compare(Name, other.Name, StringComparison.CurrentCulture);
        }
    }
}
