using System;

namespace Velsavel.Data.Types
{
    /// <summary>
    /// One record of a sensor
    /// </summary>
    public interface ISensorData
    {
        DateTime DataTimestamp { get; set; }

        /// <summary>
        /// The time stamp as a number, for ordering and matching records of different sensors
        /// </summary>
        long DataDateStamp { get; }
    }

    /// <summary>
    /// A record holding one value
    /// </summary>
    public class SensorData : ISensorData
    {
        public int SensorId { get; set; }
        public DateTime DataTimestamp { get; set; }
        public long DataDateStamp { get { return DataTimestamp.Ticks; } }
        public double Value { get; set; }

        /// <summary>
        /// The uid of a station's sensor as the Aquaflex database builds it: the sensor id
        /// (network code times 100 plus the station number) followed by the sensor type
        /// </summary>
        public static string GenerateUid(int networkCode, int stationNumber, int sensorType)
        {
            return ((networkCode * 100) + stationNumber).ToString() + sensorType.ToString();
        }
    }

    /// <summary>
    /// A record of an Aquaflex soil sensor
    /// </summary>
    public class AquaflexData : SensorData
    {
        public double Moisture { get; set; }
        public double Corner { get; set; }
        public double Level { get; set; }
        public double Temperature { get; set; }
    }

    public class TemperatureData : SensorData { }

    public class VolumeData : SensorData { }

    public class DepthData : SensorData { }

    public class AnalogData : SensorData { }

    public class VoltageData : SensorData { }

    public class DigitalActiveTimeData : SensorData { }

    public class DigitalStateData : SensorData { }
}
