using Velsavel.Data.Types;
using System;
using System.Linq.Expressions;
using System.Linq;

namespace Velsavel.Products.Cyvevo.Uploader.Common
{
    /// <summary>
    /// Subclassing of SensorProfile for uploader specific uses
    /// </summary>
    [Serializable]
    public class AdapterSensorProfile : SensorProfile
    {
        /// <summary>
        /// Extra duplicated data of SensorProfile.Id
        /// </summary>
         public int SensorId { get; set; }

        /// <summary>
        /// Meter id this sensor is linked to
        /// </summary>
        public int MeterId { get; set; }

        /// <summary>
        /// Location id this sensor is linked to
        /// </summary>
        public int LocationId { get; set; }

        /// <summary>
        /// If uploading data to service should be enabled
        /// </summary>
        public bool UploadEnabled { get; set; }

        /// <summary>
        /// Total accumulated value of the sesnor for uploading
        /// </summary>
        public double AccumulatedTotal { get; set; }

        /// <summary>
        /// The Date/Time of the last time this sensor was successfully uploaded
        /// </summary>
        public DateTime LastUploadTime { get; set; }

        /// <summary>
        /// The Date/Time of the latest time stamp last uploaded
        /// </summary>
        public DateTime LatestTimeStampUploaded { get; set; }

        public string PortablePumpAnalogUid { get; set; }

        /// <summary>
        /// Creates a plain SensorProfile holding the base values of this profile
        /// </summary>
        /// <returns></returns>
        public SensorProfile ToSensorProfile()
        {
            return new SensorProfile()
            {
                CompanyId = base.CompanyId,
                ConfigId = base.ConfigId,
                ConfigType = base.ConfigType,
                ConnectionId = base.ConnectionId,
                Created = base.Created,
                CreatedBy = base.CreatedBy,
                GPSLat = base.GPSLat,
                GPSLong = base.GPSLong,
                Id = base.Id,
                LatestDataTimeStamp = base.LatestDataTimeStamp,
                Modified = base.Modified,
                ModifiedBy = base.ModifiedBy,
                Name = base.Name,
                Type = base.Type,
                TypeOfSensor = base.TypeOfSensor,
                Uid = base.Uid
            };
        }

        /// <summary>
        /// Creates an uploader sensor profile from a SensorProfile with default upload values
        /// </summary>
        /// <param name="profile"></param>
        /// <returns></returns>
        public static AdapterSensorProfile FromSensorProfile(SensorProfile profile)
        {
            return new AdapterSensorProfile()
            {
                CompanyId = profile.CompanyId,
                ConfigId = profile.ConfigId,
                ConfigType = profile.ConfigType,
                ConnectionId = profile.ConnectionId,
                Created = profile.Created,
                CreatedBy = profile.CreatedBy,
                GPSLat = profile.GPSLat,
                GPSLong = profile.GPSLong,
                Id = profile.Id,
                SensorId = profile.Id,
                LatestDataTimeStamp = profile.LatestDataTimeStamp,
                Modified = profile.Modified,
                ModifiedBy = profile.ModifiedBy,
                Name = profile.Name,
                Type = profile.Type,
                TypeOfSensor = profile.TypeOfSensor,
                Uid = profile.Uid,
                AccumulatedTotal = 0,
                LastUploadTime = new DateTime(1970, 1, 1),
                LatestTimeStampUploaded = new DateTime(1970, 1, 1),
                UploadEnabled = false,
                LocationId = profile.ConfigType.Contains("tblLocationConfigRow") ? profile.ConfigId.Value : 0
            };
        }
    }
}
