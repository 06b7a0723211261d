using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Velsavel.Data.Types;

namespace Velsavel.Data.Formatting
{
    /// <summary>
    /// Writes the records of one sensor as the CSV file the FTP server reads: a line naming the site,
    /// the location (sensor uid), the sensor and the file version, a column header for the kind of
    /// data, then one row per record
    /// </summary>
    public class CSVExport
    {
        /// <summary>
        /// Written into the first line as "Version=11", so the receiver can tell which layout the file uses
        /// </summary>
        public const string FileVersion = "11";

        private SensorProfile _profile;
        private IEnumerable<ISensorData> _records;
        private string _siteName;

        public CSVExport(SensorProfile Profile, IEnumerable<ISensorData> Records, string SiteName)
        {
            _profile = Profile;
            _records = Records;
            _siteName = SiteName;
        }

        /// <summary>
        /// The file contents. The kind of data is taken from the records' class; no records, or a kind
        /// the server does not know, give the first line only
        /// </summary>
        public string GenerateContents()
        {
            var contents = new StringBuilder();

            // Commas in the site and sensor names become dots, so the line keeps four fields
            contents.AppendLine(string.Format("Site={0},Location={1},Name={2},Version={3}",
                _siteName.Replace(",", "."), _profile.Uid, _profile.Name.Replace(",", "."), FileVersion));

            var first = _records.FirstOrDefault();
            var kind = first != null ? first.GetType() : null;
            string columns = null;
            Func<SensorData, string> values = r => r.Value.ToString("F2");

            if (kind == typeof(VolumeData))
            {
                columns = "Volume[{0}]";
                values = r => r.Value.ToString();
            }
            else if (kind == typeof(DigitalActiveTimeData))
            {
                columns = "TimeActive[{0}]";
                values = r => r.Value.ToString();
            }
            else if (kind == typeof(VoltageData))
            {
                columns = "Voltage[{0}]";
            }
            else if (kind == typeof(TemperatureData))
            {
                columns = "Temperature[{0}]";
            }
            else if (kind == typeof(DepthData))
            {
                columns = _profile.TypeOfSensor == "RainGauge" ? "RainGauge[{0}]" : "WellDepth[{0}]";
            }
            else if (kind == typeof(AnalogData))
            {
                columns = "Analog[{0}]";
            }
            else if (kind == typeof(AquaflexData))
            {
                columns = "Aquaflex_Moisture[{0}],Aquaflex_Temp[{0}]";
                values = r => ((AquaflexData)r).Moisture.ToString("F2") + "," + ((AquaflexData)r).Temperature.ToString("F2");
            }

            if (columns == null)
            {
                return contents.ToString();
            }

            contents.AppendLine("Time/Date," + string.Format(columns, _profile.Uid));
            foreach (SensorData record in _records)
            {
                contents.AppendLine(record.DataTimestamp.ToString("dd/MM/yyyy hh:mm tt") + "," + values(record));
            }

            return contents.ToString();
        }
    }
}
