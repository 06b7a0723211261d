/*
 * Holds the settings and upload progress of one Aquaflex sensor and derives from them a composite
 * sensor type and a composite sensor id string. CalculatedType joins a meter's id onto the Meter
 * type number, and CalculatedSensorId joins the type and meter id onto the sensor id. TypeToString
 * turns the derived type into a display name through a DescriptionAttribute when one exists.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using Velsavel.Windows.Aquaflex;

namespace Velsavel.Products.Cyvevo.Uploader.Common
{
    [Serializable]
    public class AquaflexSensor
    {
        DateTime _lastUploadTime;
        DateTime _latestDataUploadedTimestamp;

        int _locationId;        
        int _meterId;
        int _sensorId;
        int _sensorType;

        bool _uploadEnabled;
        string _locationName;

        double _accumulatedTotal;

        public bool UploadEnabled { get { return _uploadEnabled; } set { _uploadEnabled = value; } }
        public int SensorId { get { return _sensorId; } set { _sensorId = value; } }
        public int MeterId { get { return _meterId; } set { _meterId = value; } }
        public int LocationId { get {return _locationId;} set { _locationId = value; } }
        public int SensorType { get { return _sensorType; } set { _sensorType = value; } }
        public double AccumulatedTotal { get { return _accumulatedTotal; } set { _accumulatedTotal = value; } }
        public string Name { get { return _locationName; } set { _locationName = value; } }
        public DateTime LatestTimeStampUploaded { get { return _latestDataUploadedTimestamp; } set { _latestDataUploadedTimestamp = value; } }
        public DateTime LastUploadTime { get { return _lastUploadTime; } set { _lastUploadTime = value; } }

        /// <summary>
        /// Appends MeterId's decimal digits after the type number only for meter sensors with a
        /// positive MeterId. The loop counts digits, so MeterId 42 gives a length of 2 and the
        /// result is type * 100 + 42. Other types are cast unchanged, and the result need not be a
        /// named enum member.
        /// </summary>
        public AquaflexDatabaseSensorType CalculatedType
        {
            get
            {
                int typeId = _sensorType;

                if (typeId == (int)AquaflexDatabaseSensorType.Meter && MeterId > 0)
                {
                    // If now an flow meter id then stitch on front
                    int _meterLength = 1;
                    int _meterBuffer = MeterId;
                    while (_meterBuffer > 9)
                    { _meterBuffer /= 10; _meterLength++; }

                    if (_meterLength > 0)
                        typeId = typeId * (int)Math.Pow(10, _meterLength) + MeterId;
                }

                return (AquaflexDatabaseSensorType)typeId;
            }
        }

        public string CalculatedSensorId
        {
            get
            {
                string _calculatedSensorId = string.Empty;

                // Types below 2 use the bare sensor id. Sensor 15 with type 3 gives "153", and a
                // meter with sensor 15 and meter 7 gives "15", then the Meter type number, then
                // "7". Unlike CalculatedType, the sensor id comes first.
                if (_sensorType < 2)
                { _calculatedSensorId = _sensorId.ToString(); }
                else if (_sensorType == (int)AquaflexDatabaseSensorType.Meter)
                {
                    // if it is a meter the sensor id has the meter type and id on the front 
                    _calculatedSensorId = _sensorId.ToString() + _sensorType.ToString() + (_meterId > 0 ? _meterId.ToString() : "");
                }
                else
                { _calculatedSensorId = _sensorId.ToString() + (_sensorType > 0 ? _sensorType.ToString() : ""); }

                return _calculatedSensorId;
            }
        }

        /// <summary>
        /// Shows Name when it is set, else the default type name.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(_locationName))
                return _locationName;
            
            return base.ToString();
        }

        /// <summary>
        /// When the derived value has no named member, as happens once a meter id is joined on,
        /// GetMember finds nothing and the number itself is returned.
        /// </summary>
        public string TypeToString()
        {
            Type type = this.CalculatedType.GetType();

            if (!type.IsEnum) { throw new ArgumentException("EnumerationValue must be of Enum type", "enumerationValue"); }

            //Tries to find a DescriptionAttribute for a potential friendly name for the enum
            MemberInfo[] memberInfo = type.GetMember(this.CalculatedType.ToString());

            if (memberInfo != null && memberInfo.Length > 0)
            {
                object[] attributes = memberInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (attributes != null && attributes.Length > 0)
                    return ((DescriptionAttribute)attributes[0]).Description;
            }

            return this.CalculatedType.ToString();
        }
    }
}
