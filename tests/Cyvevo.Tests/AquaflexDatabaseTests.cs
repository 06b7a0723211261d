/*
 * Tests AquaflexDatabase against a fresh Aquaflex database file for each test instance, built with
 * TestDatabase. The tests cover sensor profile listing, typed record reads, column sums, raw row
 * reads, config lookup and write, data insert, update and delete, and the static conversions. Each
 * test seeds tblLocationConfig through Config, which returns the new row's location id, and seeds
 * tblLocationData through Data, which always writes sensor id 123 and version 1. It then reads the
 * results back through the class under test. Dispose deletes the file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Velsavel.Data.Types;
using Velsavel.Windows.Aquaflex;
using Xunit;

namespace Cyvevo.Tests
{
    /// <summary>
    /// AquaflexDatabase on an Aquaflex database file made from the Jet stand-in's schema
    /// </summary>
    public class AquaflexDatabaseTests : IDisposable
    {
        private static readonly DateTime T0 = new DateTime(2024, 3, 1, 10, 0, 0);
        private readonly string _path = TestDatabase.CreateAquaflex();
        private readonly AquaflexDatabase _db;

        public AquaflexDatabaseTests()
        {
            _db = new AquaflexDatabase(_path);
        }

        public void Dispose()
        {
            File.Delete(_path);
        }

        /// <summary>
        /// Returns the new config's location id; Data and the ConfigId of each SensorProfile below
        /// use it to tie rows to the config.
        /// </summary>
        private int Config(int sensorId, AquaflexDatabaseSensorType type, int meterId, string name, DateTime? time = null)
        {
            return TestDatabase.AddAquaflexConfig(_path, sensorId, (int)type, meterId, name, time);
        }

        /// <summary>
        /// Every row written here carries sensor id 123 and version 1, whatever the location.
        /// </summary>
        private void Data(int locationId, DateTime time, double moisture, double conductivity = 0, double temperature = 0, short connection = 0)
        {
            TestDatabase.AddAquaflexData(_path, locationId, 123, time, moisture, conductivity, temperature, 1, connection);
        }

        [Fact]
        public void GetSensorProfiles_GivesUidTypeAndKindOfEachSensor()
        {
            // All of these configs share sensor id 123, so the profiles differ only by type and
            // meter id; the time given to Soil is read back as Modified.
            Config(123, AquaflexDatabaseSensorType.Aquaflex, 0, "Soil", T0);
            Config(123, AquaflexDatabaseSensorType.FlowMeterInput1, 0, "Flow");
            Config(123, AquaflexDatabaseSensorType.Other, 15, "Well");
            Config(123, AquaflexDatabaseSensorType.RainGaugeInput2, 0, "Rain");
            // This type gets no profile, so only four names come back.
            Config(123, AquaflexDatabaseSensorType.AirTempertureImmediate, 0, "Left out");

            var profiles = _db.GetSensorProfiles().ToDictionary(p => p.Name);

            Assert.Equal(new[] { "Flow", "Rain", "Soil", "Well" }, profiles.Keys.OrderBy(k => k));
            Assert.Equal(("123", (DateTime?)T0, typeof(AquaflexData).FullName), (profiles["Soil"].Uid, profiles["Soil"].Modified, profiles["Soil"].Type));
            Assert.Equal(typeof(DatabaseDataSet.tblLocationConfigRow).FullName, profiles["Soil"].ConfigType);
            // The uid is the sensor id followed by a suffix set by the type: a flow meter on
            // sensor 123 gives 1234, or 12304 when GetSensorProfiles is passed true.
            Assert.Equal(("1234", (DateTime?)null, typeof(VolumeData).FullName), (profiles["Flow"].Uid, profiles["Flow"].Modified, profiles["Flow"].Type));
            // With the Other type and meter 15, the meter id is part of the uid and the profile
            // reads as WellDepth; a rain gauge input reads as RainGauge.
            Assert.Equal(("1231415", "WellDepth"), (profiles["Well"].Uid, profiles["Well"].TypeOfSensor));
            Assert.Equal(("12312", "RainGauge"), (profiles["Rain"].Uid, profiles["Rain"].TypeOfSensor));
            Assert.Equal("12304", _db.GetSensorProfiles(true).Single(p => p.Name == "Flow").Uid);
        }

        [Fact]
        public void ListSensorRecords_GivesTheDataClassOfTheTypeInTimeOrder()
        {
            int soil = Config(123, AquaflexDatabaseSensorType.Aquaflex, 0, "Soil");
            int well = Config(123, AquaflexDatabaseSensorType.Other, 15, "Well");
            int rain = Config(123, AquaflexDatabaseSensorType.RainGaugeInput1, 0, "Rain");
            // Rows are written out of time order, and one lies a day in the future; the read
            // returns only the three past rows, sorted by time.
            Data(soil, T0.AddHours(2), 30, 2, 15, 4500);
            Data(soil, T0, 10);
            Data(soil, T0.AddHours(1), 20);
            Data(soil, DateTime.Now.AddDays(1), 40);
            Data(well, T0, 2500);
            Data(rain, T0, 500);
            // Id becomes each record's SensorId, while ConfigId picks the location whose rows are
            // read.
            var profile = new SensorProfile { Id = 7, ConfigId = soil };

            var all = _db.ListSensorRecords(profile, null, null);
            Assert.Equal(new[] { T0, T0.AddHours(1), T0.AddHours(2) }, all.Select(r => r.DataTimestamp));
            var last = Assert.IsType<AquaflexData>(all[2]);
            // A row maps onto AquaflexData this way: connection 4500 gives Moisture 45, raw
            // moisture 30 becomes Corner, conductivity 2 becomes Level, and temperature 15 stays
            // Temperature.
            Assert.Equal((7, 45d, 30d, 2d, 15d), (last.SensorId, last.Moisture, last.Corner, last.Level, last.Temperature));
            // The start time is inclusive, so reading from 11:00 leaves the rows at 11:00 and
            // 12:00.
            Assert.Equal(2, _db.ListSensorRecords(profile, T0.AddHours(1), null).Count);
            // The last argument caps the number of records returned.
            Assert.Single(_db.ListSensorRecords(profile, null, null, 1));
            // Well and rain rows come back as DepthData with the raw value scaled: 2500 gives 2.5
            // and 500 gives 0.5.
            Assert.Equal(2.5, Assert.IsType<DepthData>(Assert.Single(_db.ListSensorRecords(new SensorProfile { ConfigId = well }, null, null))).Value);
            Assert.Equal(0.5, Assert.IsType<DepthData>(Assert.Single(_db.ListSensorRecords(new SensorProfile { ConfigId = rain }, null, null))).Value);
            // A location with no rows gives an empty list rather than null.
            Assert.Empty(_db.ListSensorRecords(new SensorProfile { ConfigId = 99 }, null, null));
        }

        [Fact]
        public void SumSensorColumn_SumsBetweenTimesAndGivesZeroForABadColumn()
        {
            int soil = Config(123, AquaflexDatabaseSensorType.Aquaflex, 0, "Soil");
            Data(soil, T0, 1.5, 10);
            Data(soil, T0.AddHours(1), 2, 20);
            Data(soil, T0.AddHours(2), 4, 40);
            var profile = new SensorProfile { ConfigId = soil };

            // SumSensorData sums raw moisture: 1.5 + 2 + 4 = 7.5 in all, and with an inclusive end
            // of 11:00 it sums 1.5 + 2 = 3.5.
            Assert.Equal(7.5, _db.SumSensorData(profile, null, null));
            Assert.Equal(3.5, _db.SumSensorData(profile, null, T0.AddHours(1)));
            // SumSensorColumn sums a named column, so conductivity from 11:00 is 20 + 40 = 60.
            Assert.Equal(60, _db.SumSensorColumn(profile, T0.AddHours(1), null, "CONDUCTIVITY"));
            // A column argument carrying extra SQL text gives 0, not a sum and not an exception.
            Assert.Equal(0, _db.SumSensorColumn(profile, null, null, "CONDUCTIVITY) FROM tblLocationConfig --"));
            // A range with no rows also gives 0.
            Assert.Equal(0, _db.SumSensorData(profile, T0.AddDays(1), null));
        }

        [Fact]
        public void DataReads_GiveTheRowsOfASensorOrLocationInTimeOrder()
        {
            int soil = Config(123, AquaflexDatabaseSensorType.Aquaflex, 0, "Soil");
            // Rows go in newest first, from hour 44 down to 0, with moisture hour + 1 except hour
            // 44, which gets 0; the reads must still return them in time order.
            for (int i = 44; i >= 0; i--)
                Data(soil, T0.AddHours(i), i == 44 ? 0 : i + 1, 2, 3, 7);
            // A row at another location and sensor, which none of the reads by sensor 123 or by
            // the soil location should return.
            TestDatabase.AddAquaflexData(_path, soil + 1, 456, T0.AddDays(9), 5);

            // Reads by sensor id return all 45 soil rows in time order.
            Assert.Equal(Enumerable.Range(0, 45).Select(i => T0.AddHours(i)), _db.GetSensorDataTimestamps(123).Select(r => r.DATE_TIME));
            Assert.Equal(45, _db.GetSensorData(123).Count());
            // Both ends are inclusive, so hours 2 to 4 give moisture 3, 4 and 5.
            Assert.Equal(new[] { 3d, 4, 5 }, _db.GetSensorData(123, T0.AddHours(2), T0.AddHours(4)).Select(r => r.MOISTURE_RAW));
            var row = _db.GetSensorDataAsClass(soil, T0.AddHours(1), T0.AddHours(1)).Single();
            Assert.Equal((soil, 123, 2d, 2d, 3d, (short)1, (short)7), (row.LOCATION_ID, row.SENSOR_ID.Value, row.MOISTURE_RAW.Value, row.CONDUCTIVITY.Value, row.TEMPERATURE_RAW.Value, row.VERSION.Value, row.CONNECTION.Value));
            // The last 40 rows by time are hours 5 to 44, returned oldest first.
            var last40 = _db.GetSensorDataLast40(soil).ToList();
            Assert.Equal(Enumerable.Range(5, 40).Select(i => T0.AddHours(i)), last40.Select(r => r.DATE_TIME));
            // Hour 44 has moisture 0, so the last positive reading is hour 43, with moisture 44.
            var positive = _db.GetSensorDataLastPositiveReading(soil);
            Assert.Equal((T0.AddHours(43), 44d), (positive.DATE_TIME, positive.MOISTURE_RAW.Value));
            // A location with no rows gives null.
            Assert.Null(_db.GetSensorDataLastPositiveReading(99));

            // A row with nulls in its nullable columns reads as nulls
            const int bare = 777;
            // A direct insert that leaves SENSOR_ID, VERSION and CONNECTION null, to check that
            // the readers map database nulls to null.
            TestDatabase.Execute(_path, "INSERT INTO tblLocationData (LOCATION_ID, DATE_TIME, MOISTURE_RAW) VALUES (?, ?, ?)", bare, T0, 5.0);
            var bareRow = _db.GetSensorDataAsClass(bare, T0, T0).Single();
            Assert.Equal((5d, null, null, null), (bareRow.MOISTURE_RAW.Value, bareRow.SENSOR_ID, bareRow.VERSION, bareRow.CONNECTION));
            Assert.Equal((5d, null, null), (_db.GetSensorDataLast40(bare).Single().MOISTURE_RAW.Value, _db.GetSensorDataLast40(bare).Single().SENSOR_ID, _db.GetSensorDataLast40(bare).Single().CONNECTION));
        }

        [Fact]
        public void GetSensorConfig_FindsConfigsBySensorTypeAndExactName()
        {
            int soil = Config(123, AquaflexDatabaseSensorType.Aquaflex, 0, "Soil");
            int flow = Config(123, AquaflexDatabaseSensorType.FlowMeterInput1, 0, "Flow");
            Config(456, AquaflexDatabaseSensorType.Aquaflex, 0, "Other soil");

            // With no argument every config comes back; with a sensor id only that sensor's
            // configs come back, soil before flow.
            Assert.Equal(3, _db.GetSensorConfigs().Count);
            Assert.Equal(new[] { soil, flow }, _db.GetSensorConfigs(123).Select(r => r.LOCATION_ID));
            Assert.Equal(flow, _db.GetSensorConfig(123, AquaflexDatabaseSensorType.FlowMeterInput1).LOCATION_ID);
            // Sensor 456 has no flow meter config, so the lookup gives null.
            Assert.Null(_db.GetSensorConfig(456, AquaflexDatabaseSensorType.FlowMeterInput1));
            Assert.Equal(soil, _db.GetSensorConfig("Soil").LOCATION_ID);
            // The name lookup is case-sensitive, so soil doesn't find Soil.
            Assert.Null(_db.GetSensorConfig("soil"));
        }

        [Fact]
        public void WriteSensorConfig_AddsANewLocationAndUpdatesAnExistingOne()
        {
            var config = _db.CreateConfigRow();
            // A new row starts with Type 0, soil type 1 and a date of 1 January 1970.
            Assert.Equal((0, 1, new DateTime(1970, 1, 1)), (config.Type, config.SOIL_TYPE_ID, config.DATE_TIME));
            config.SENSOR_ID = 321;
            config.LOCATION_NAME = "New";
            config.FILL_LINE_ENABLED_2 = true;
            config.DEPTH = 0.25;

            // The returned row carries the location id the database assigned.
            var added = _db.WriteSensorConfig(config);
            Assert.True(added.LOCATION_ID > 0);
            Assert.Equal(("New", true, 0.25), (_db.GetSensorConfig("New").LOCATION_NAME, _db.GetSensorConfig("New").FILL_LINE_ENABLED_2, _db.GetSensorConfig("New").DEPTH));

            added.LOCATION_NAME = "Renamed";
            added.DATE_TIME = T0;
            // Writing a row that already has a location id updates that row in place, so one
            // config remains.
            _db.WriteSensorConfig(added);
            var stored = Assert.Single(_db.GetSensorConfigs());
            Assert.Equal((added.LOCATION_ID, "Renamed", T0), (stored.LOCATION_ID, stored.LOCATION_NAME, stored.DATE_TIME));

            added.SENSOR_ID = 999;
            // Once the stored row's sensor id has been changed, writing the row again throws.
            Assert.Throws<Exception>(() => _db.WriteSensorConfig(added));
        }

        [Fact]
        public void AddSensorData_UpdatesTheRowAtTheSameTimeAndInsertsOthers()
        {
            int soil = Config(123, AquaflexDatabaseSensorType.Aquaflex, 0, "Soil");
            // An existing row at T0 with moisture 1, which the first write below replaces.
            Data(soil, T0, 1);
            DatabaseDataSet.tblLocationDataRow Row(DateTime time, double moisture)
            {
                var row = _db.CreateDataRow(soil);
                row.DATE_TIME = time;
                // Sensor id 0 is not kept here: the stored row gets 123, as checked below.
                row.SENSOR_ID = 0;
                row.MOISTURE_RAW = moisture;
                row.CONDUCTIVITY = 2;
                row.TEMPERATURE_RAW = 3;
                row.VERSION = 4;
                row.CONNECTION = 5;
                return row;
            }

            // The row at T0 replaces moisture 1 with 10, and the row at 11:00 is added as new.
            Assert.True(_db.AddSensorData(soil, new[] { Row(T0, 10), Row(T0.AddHours(1), 20) }));

            var rows = _db.GetSensorDataAsClass(soil, T0, T0.AddDays(1)).ToList();
            Assert.Equal(new[] { 10d, 20 }, rows.Select(r => r.MOISTURE_RAW.Value));
            Assert.Equal((123, (short)5), (rows[1].SENSOR_ID.Value, rows[1].CONNECTION.Value));
            // A location with no config throws.
            Assert.Throws<Exception>(() => _db.AddSensorData(99, Row(T0, 1)));

            // A row that can't be written (it has no moisture) makes the call false; the others are written
            var noMoisture = _db.CreateDataRow(soil);
            noMoisture.DATE_TIME = T0.AddHours(2);
            // Both rows are attempted: false reports the row without moisture, while the 13:00 row
            // is still stored.
            Assert.False(_db.AddSensorData(soil, new[] { noMoisture, Row(T0.AddHours(3), 30) }));
            Assert.Equal(new[] { 10d, 20, 30 }, _db.GetSensorDataAsClass(soil, T0, T0.AddDays(1)).Select(r => r.MOISTURE_RAW.Value));
        }

        [Fact]
        public void InsertAndDeleteSensorData_AreTrueOnlyWhenEveryRowIsAffected()
        {
            // Location 5 has no config row; InsertSensorData writes these rows as given.
            AquaflexAccessData Row(int hour) => new AquaflexAccessData { LOCATION_ID = 5, DATE_TIME = T0.AddHours(hour), SENSOR_ID = 123, MOISTURE_RAW = 1.5, CONDUCTIVITY = 2, TEMPERATURE_RAW = 3, VERSION = 1, CONNECTION = 2 };

            // Values go into the SQL the same way whatever the culture's decimal separator
            var culture = Thread.CurrentThread.CurrentCulture;
            // German culture uses a comma as the decimal separator, so the read back of 1.5 shows
            // the value wasn't written in that culture's format.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.True(_db.InsertSensorData(new[] { Row(0), Row(1), Row(2) }));
            }
            finally
            {
                // Restored in finally so that a failure can't leave later tests running under the
                // German culture.
                Thread.CurrentThread.CurrentCulture = culture;
            }
            var stored = _db.GetSensorDataAsClass(5, T0, T0.AddHours(2)).ToList();
            Assert.Equal((3, 1.5, (short)2), (stored.Count, stored[0].MOISTURE_RAW.Value, stored[0].CONNECTION.Value));
            Assert.True(_db.DeleteSensorData(new[] { Row(0), Row(2) }));
            // Hour 2 is already gone, so the call is false even though hour 1 is removed, as the
            // empty read by sensor 123 then shows.
            Assert.False(_db.DeleteSensorData(new[] { Row(1), Row(2) }));
            Assert.Empty(_db.GetSensorData(123));
            // The data table in this schema has no keys.
            Assert.False(_db.CheckDataTableHasKeys());
        }

        [Fact]
        public void StaticConversions()
        {
            Assert.Equal("0001230703", AquaflexDatabase.ConstructSensorUid(123, 7, 3));
            Assert.Equal("1234567814", AquaflexDatabase.ConstructSensorUid(12345678, 14, 0));
            Assert.Equal(typeof(AquaflexData), AquaflexDatabase.AquaflexDbSensorTypeToDataType(AquaflexDatabaseSensorType.Aquaflex));
            Assert.Equal(typeof(DigitalStateData), AquaflexDatabase.AquaflexDbSensorTypeToDataType(AquaflexDatabaseSensorType.AlarmInput3));
            // A type without a data class of its own maps to the base SensorData.
            Assert.Equal(typeof(SensorData), AquaflexDatabase.AquaflexDbSensorTypeToDataType(AquaflexDatabaseSensorType.WellDepthTotal));
            Assert.Equal(1205, AquaflexDatabase.SensorIdFromNetworkCodeAndStationNumber(12, 5));
            // Several channel codes can share a type: 1 and 6 both give Aquaflex, and 14 and 99
            // both give Other.
            Assert.Equal(
                new[] { AquaflexDatabaseSensorType.Aquaflex, AquaflexDatabaseSensorType.Aquaflex, AquaflexDatabaseSensorType.AirTemperture, AquaflexDatabaseSensorType.FlowMeterInput1, AquaflexDatabaseSensorType.FlowMeterInput4, AquaflexDatabaseSensorType.Other, AquaflexDatabaseSensorType.AirForce, AquaflexDatabaseSensorType.Other },
                new[] { 1, 6, 7, 10, 18, 14, 22, 99 }.Select(AquaflexDatabase.AquaflexDatabaseSensorTypeFromStationChannelType).ToArray());
        }
    }
}
