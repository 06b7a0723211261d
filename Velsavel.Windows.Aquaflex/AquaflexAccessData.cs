/*
 * Holds one sensor reading for a location and builds it either from an OLE DB reader row or from a
 * typed tblLocationDataRow, copying the same eight columns by name. Both factories return a new
 * instance, and the class keeps no shared state.
 */
using System;
using System.Data.OleDb;

namespace Velsavel.Windows.Aquaflex
{
public class AquaflexAccessData
{
    /// <summary>
    /// DATE_TIME and LOCATION_ID are non-nullable, so FromReader throws InvalidCastException when
    /// either column holds DBNull; the other six properties accept null.
    /// </summary>
    public DateTime DATE_TIME { get; set; }
    public int LOCATION_ID { get; set; }
    public int? SENSOR_ID { get; set; }
    public double? MOISTURE_RAW { get; set; }
    public double? CONDUCTIVITY { get; set; }
    public double? TEMPERATURE_RAW { get; set; }
    public Int16? VERSION { get; set; }
    public Int16? CONNECTION { get; set; }
    

    /// <summary>
    /// With as, a stored value of a different type also yields null without error, unlike the
    /// direct casts for LOCATION_ID and DATE_TIME, which throw.
    /// </summary>
    public static AquaflexAccessData FromReader(OleDbDataReader reader)
    {
        // Each unboxing cast must match the stored type exactly. For example, a SMALLINT column
        // unboxes only to Int16 and fails as int. A null in a nullable column gives null.
        AquaflexAccessData Data = new AquaflexAccessData() {
            LOCATION_ID=(int)reader["LOCATION_ID"],
            DATE_TIME=(DateTime)reader["DATE_TIME"],
            SENSOR_ID=reader["SENSOR_ID"] as int?,
            MOISTURE_RAW=reader["MOISTURE_RAW"] as double?,
            CONDUCTIVITY=reader["CONDUCTIVITY"] as double?,
            TEMPERATURE_RAW=reader["TEMPERATURE_RAW"] as double?,
            VERSION=reader["VERSION"] as Int16?,
            CONNECTION=reader["CONNECTION"] as Int16?,
		};

        return Data;
    }

    public static AquaflexAccessData FromtblLocationDataRow(DatabaseDataSet.tblLocationDataRow Row)
    {
        AquaflexAccessData Data = new AquaflexAccessData()
        {
            LOCATION_ID = Row.LOCATION_ID,
            SENSOR_ID = Row.SENSOR_ID,
            DATE_TIME = Row.DATE_TIME,
            VERSION = Row.VERSION,
            MOISTURE_RAW = Row.MOISTURE_RAW,
            TEMPERATURE_RAW = Row.TEMPERATURE_RAW,
            CONDUCTIVITY = Row.CONDUCTIVITY,
            CONNECTION = Row.CONNECTION,
		};

        return Data;
    }


}// class AquaflexAccessData
}
