using System;
using System.Linq;

namespace Velsavel.Cyvevo.Uploader.Aquaflex
{
    /// <summary>
    /// Sensor types as the old adapters name them; the value is the Type of the sensor's
    /// tblLocationConfig row. 14 (a meter, whose type folds in its meter id) is left out.
    /// </summary>
    public enum AquaflexDatabaseSensorType
    {
        EnviroSoilTape = 1,
        WaterMeterDial = 2,
        WaterMeterDigitalDecoder = 3,
        WaterMeterPulseDecoder = 4,
        WaterMeterDialMilli = 5,
        WeatherStationAquatalk = 6,
        WaterchekWaterLevelMark5 = 7,
        WaterchekWaterLevelPlus = 8,
        WatChekWaterLevelMark4 = 9,
        WeatherStationTempSingle = 10,
        Flowmeter = 11,
        Floco = 12,
        VolumeProcessor = 13,
        VolumeProcessorLegacy = 15,
        NominalPumpTime = 16,
        ActualPumpTime = 17,
        PumpPartWinding = 18,
        PumpSoftStart = 19,
        PumpStatus = 20,
        FetlockBath = 21,
        Voltage = 22,
        Temperature = 23,
        Precipitation = 24,
        PrecipitationIs = 25,
        WellDepth = 26,
        WellDepthIs = 27,
        AnalogSensor = 28,
        MoistureSense = 29
    }

    public delegate void AquaflexDatabaseFilePathChanged(string newPath, string oldPath);

    /// <summary>
    /// One record of a sensor: the reading, the second value stored with it (the temperature of a
    /// soil tape) and the type of the sensor it came from.
    /// </summary>
    public class AquaflexDatabaseSensorData
    {
        public DateTime DataTimestamp { get; set; }
        public double SensorData { get; set; }
        public double Other { get; set; }
        public AquaflexDatabaseSensorType SensorType { get; set; }
    }

    /// <summary>
    /// The database file the old adapters read. It is kept apart from the one the current
    /// adapters follow.
    /// </summary>
    public static class AquaflexDatabase
    {
        private static string _databaseFile = string.Empty;

        public static event AquaflexDatabaseFilePathChanged OnAquaflexDatabaseFilePathChange;

        public static string AquaflexDatabaseFile
        {
            get { return _databaseFile; }
            set
            {
                string oldFile = _databaseFile;
                _databaseFile = value;
                if (OnAquaflexDatabaseFilePathChange != null)
                    OnAquaflexDatabaseFilePathChange(_databaseFile, oldFile);
            }
        }

        /// <summary>
        /// The records of a sensor's location newer than since, oldest first, each with the type of
        /// the sensor's configuration.
        /// </summary>
        public static AquaflexDatabaseSensorData[] GetDataFromSensorSinceDateTime(int sensorId, int locationId, DateTime since)
        {
            using (var db = new Velsavel.Windows.Aquaflex.AquaflexDatabase(_databaseFile))
            {
                AquaflexDatabaseSensorType type = (AquaflexDatabaseSensorType)db.GetSensorConfigs(sensorId).First(c => c.LOCATION_ID == locationId).Type;

                return db.GetSensorDataAsClass(locationId, since, DateTime.MaxValue)
                    .Where(d => d.DATE_TIME > since)
                    .Select(d => new AquaflexDatabaseSensorData()
                    {
                        DataTimestamp = d.DATE_TIME,
                        SensorData = d.MOISTURE_RAW ?? 0,
                        Other = d.TEMPERATURE_RAW ?? 0,
                        SensorType = type
                    }).ToArray();
            }
        }
    }
}
