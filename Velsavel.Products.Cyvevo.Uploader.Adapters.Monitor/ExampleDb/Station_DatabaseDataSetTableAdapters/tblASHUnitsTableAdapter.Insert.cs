/*
 * Inserts one row through the adapter's insert command. The 64 arguments are copied, one by one
 * and in order, into the command's parameter list at fixed positions. Null strings and empty
 * nullable values become DBNull, so the database receives SQL NULL. The command then runs on its
 * own connection, and the method returns the row count that the provider reports. The connection
 * is opened only if needed and closed afterwards only if it was closed on entry, so a connection
 * the caller opened stays open.
 */
namespace Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSetTableAdapters {
    public partial class tblASHUnitsTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// The DataObjectMethod attribute with true marks this overload as the default Insert
        /// method for data-source controls that find methods by reflection. DebuggerNonUserCode
        /// makes the debugger step over the body. The method uses only Adapter.InsertCommand and
        /// its Connection, so both must be set before the call, and the command must already hold
        /// at least 64 parameters in the same order as the arguments here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(global::System.Nullable<short> StationNumber, string RadioID, string ConfigCRC, global::System.Nullable<global::System.DateTime> LastRecordTime, bool Active, bool UpToDate, string AquaflexSN1, string AquaflexSN2, string BatteryVoltage, bool BatteryOK, bool LoggingStarted, global::System.Nullable<byte> ChannelsInUse, global::System.Nullable<short> Channel1, global::System.Nullable<short> Channel2, global::System.Nullable<short> Channel3, global::System.Nullable<short> Channel4, global::System.Nullable<short> Channel5, global::System.Nullable<short> Channel6, global::System.Nullable<short> Channel7, global::System.Nullable<short> Channel8, global::System.Nullable<short> Channel9, global::System.Nullable<short> Channel10, global::System.Nullable<short> Channel11, global::System.Nullable<short> Channel12, global::System.Nullable<short> Channel13, global::System.Nullable<short> Channel14, global::System.Nullable<short> Channel15, global::System.Nullable<short> Channel16, global::System.Nullable<int> PulseInput1Volume, global::System.Nullable<int> PulseInput2Volume, int PulseInput1Type, int PulseInput2Type, string StationName, string StationVersion, bool FrostMonitor, string AnalogZero, string AnalogSlope, string NetworkName, global::System.Nullable<int> NetworkCode, string IPNumber, string Port, bool Download, bool CriticalAlertSent, bool WarningAlertSent, global::System.Nullable<System.DateTime> AlertSentDate, string WellSensorDepth, string P1MaxFlowRate, string P2MaxFlowRate, string RadioFirmwareVersion, string DownloadInterval, string Aqua1Min, string Aqua1Max, string Aqua2Min, string Aqua2Max, string AlarmEmail, string AlarmPhone, string WellDepthMax, string AnalogMaxValue, string AnalogMinValue, string HydrologgerMax, string HydrologgerMin, string LoggingInterval, string Comments, string GroupSel) {
            // Nullable value arguments follow one pattern: HasValue writes the unwrapped value,
            // otherwise DBNull. For example, StationNumber = 7 puts the short 7 in slot 0, while a
            // null StationNumber sends SQL NULL. A plain null would not do, because a parameter
            // whose Value is null is treated as unset rather than as NULL.
            if ((StationNumber.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((short)(StationNumber.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Reference-type strings are tested against null, not against empty. An empty string
            // therefore goes to the database as an empty string, and only a true null becomes
            // DBNull.
            if ((RadioID == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(RadioID));
            }
            if ((ConfigCRC == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(ConfigCRC));
            }
            // LastRecordTime is written as a DateTime without conversion, so its Kind and any
            // time-zone meaning pass through exactly as the caller built it.
            if ((LastRecordTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((System.DateTime)(LastRecordTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // Active and UpToDate are plain bool parameters, so they can never be NULL. A false
            // argument is stored as false, and a caller has no way to leave these columns empty.
            this.Adapter.InsertCommand.Parameters[4].Value = ((bool)(Active));
            this.Adapter.InsertCommand.Parameters[5].Value = ((bool)(UpToDate));
            // Slots 6 and 7 take AquaflexSN1 and AquaflexSN2 in that order. Swapping the two
            // arguments at a call site would silently swap the stored values, because nothing here
            // checks content.
            if ((AquaflexSN1 == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(AquaflexSN1));
            }
            if ((AquaflexSN2 == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(AquaflexSN2));
            }
            // BatteryVoltage is passed as a string, not a number, so whatever text the caller
            // formats is stored verbatim and no numeric range is checked here.
            if ((BatteryVoltage == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(BatteryVoltage));
            }
            // BatteryOK and LoggingStarted are written unconditionally, like the other
            // non-nullable bool arguments.
            this.Adapter.InsertCommand.Parameters[9].Value = ((bool)(BatteryOK));
            this.Adapter.InsertCommand.Parameters[10].Value = ((bool)(LoggingStarted));
            // ChannelsInUse is unwrapped as a byte, so at this point it ranges from 0 to 255. No
            // check ties it to how many of the sixteen channel arguments below are non-null.
            if ((ChannelsInUse.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((byte)(ChannelsInUse.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // Channel1 to Channel16 fill slots 12 to 27, so channel N always lands at index N +
            // 11. For example, Channel1 = 250 writes the short 250 to slot 12, and Channel16 goes
            // to slot 27. Each channel is handled on its own, so any mix of null and set channels
            // is accepted.
            if ((Channel1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((short)(Channel1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((Channel2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((short)(Channel2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Channel3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((short)(Channel3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((Channel4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((short)(Channel4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((Channel5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((short)(Channel5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((Channel6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((short)(Channel6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((Channel7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((short)(Channel7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((Channel8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((short)(Channel8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((Channel9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((short)(Channel9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((Channel10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((short)(Channel10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((Channel11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((short)(Channel11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((Channel12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((short)(Channel12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((Channel13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((short)(Channel13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((Channel14.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((short)(Channel14.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((Channel15.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((short)(Channel15.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // This is the last channel slot. Adding or removing a channel argument would shift
            // every later index and require a matching change in the command's parameter list.
            if ((Channel16.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((short)(Channel16.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            // The pulse volumes are nullable int values in slots 28 and 29, unlike the channel
            // readings, which are short values.
            if ((PulseInput1Volume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((int)(PulseInput1Volume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((PulseInput2Volume.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((int)(PulseInput2Volume.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            // PulseInput1Type and PulseInput2Type are plain int values with no null path. A caller
            // that passes 0 stores 0, never NULL.
            this.Adapter.InsertCommand.Parameters[30].Value = ((int)(PulseInput1Type));
            this.Adapter.InsertCommand.Parameters[31].Value = ((int)(PulseInput2Type));
            // StationName and StationVersion take slots 32 and 33 and follow the usual null-string
            // rule.
            if ((StationName == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(StationName));
            }
            if ((StationVersion == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(StationVersion));
            }
            // FrostMonitor sits between two string groups. It is the only unconditional write in
            // this stretch, so the index order here matters when editing.
            this.Adapter.InsertCommand.Parameters[34].Value = ((bool)(FrostMonitor));
            // AnalogZero and AnalogSlope are strings, so their formatting and parsing lie outside
            // this method.
            if ((AnalogZero == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(AnalogZero));
            }
            if ((AnalogSlope == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(AnalogSlope));
            }
            if ((NetworkName == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(NetworkName));
            }
            // NetworkCode is the only nullable int in this group of network fields. It is
            // unwrapped to an int before being stored.
            if ((NetworkCode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((int)(NetworkCode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // IPNumber and Port are both strings, so a port such as "502" is sent as text, not as
            // a number.
            if ((IPNumber == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(IPNumber));
            }
            if ((Port == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(Port));
            }
            // Download, CriticalAlertSent and WarningAlertSent fill slots 41 to 43 as plain bool
            // values and are always written.
            this.Adapter.InsertCommand.Parameters[41].Value = ((bool)(Download));
            this.Adapter.InsertCommand.Parameters[42].Value = ((bool)(CriticalAlertSent));
            this.Adapter.InsertCommand.Parameters[43].Value = ((bool)(WarningAlertSent));
            // AlertSentDate is nullable and independent of the two alert flags above. A row may
            // record a flag as true with no date, or a date with both flags false.
            if ((AlertSentDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((System.DateTime)(AlertSentDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // Slots 45 to 63 are all string columns and use the same null-to-DBNull rule. Each
            // index is one higher than the last, from WellSensorDepth at 45 to GroupSel at 63.
            if ((WellSensorDepth == null)) {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = ((string)(WellSensorDepth));
            }
            if ((P1MaxFlowRate == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(P1MaxFlowRate));
            }
            if ((P2MaxFlowRate == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(P2MaxFlowRate));
            }
            if ((RadioFirmwareVersion == null)) {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(RadioFirmwareVersion));
            }
            if ((DownloadInterval == null)) {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = ((string)(DownloadInterval));
            }
            // The Aqua and limit strings are stored as given. No comparison between any min and
            // max pair is made, so Aqua1Min may exceed Aqua1Max.
            if ((Aqua1Min == null)) {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = ((string)(Aqua1Min));
            }
            if ((Aqua1Max == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(Aqua1Max));
            }
            if ((Aqua2Min == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(Aqua2Min));
            }
            if ((Aqua2Max == null)) {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = ((string)(Aqua2Max));
            }
            // AlarmEmail and AlarmPhone are not checked for format here. Empty strings are stored
            // as empty strings rather than NULL.
            if ((AlarmEmail == null)) {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = ((string)(AlarmEmail));
            }
            if ((AlarmPhone == null)) {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = ((string)(AlarmPhone));
            }
            if ((WellDepthMax == null)) {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = ((string)(WellDepthMax));
            }
            if ((AnalogMaxValue == null)) {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = ((string)(AnalogMaxValue));
            }
            if ((AnalogMinValue == null)) {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = ((string)(AnalogMinValue));
            }
            if ((HydrologgerMax == null)) {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = ((string)(HydrologgerMax));
            }
            if ((HydrologgerMin == null)) {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = ((string)(HydrologgerMin));
            }
            if ((LoggingInterval == null)) {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = ((string)(LoggingInterval));
            }
            if ((Comments == null)) {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = ((string)(Comments));
            }
            // GroupSel fills index 63, the last of the 64 parameters. If the command held fewer
            // parameters, this index access would throw before any database work began.
            if ((GroupSel == null)) {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = ((string)(GroupSel));
            }
            // The state is captured before opening so that the finally block can restore the
            // caller's situation. For example, entering with Closed leads to Open, then Execute,
            // then Close, while entering with Open leaves the connection open for the caller.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // The test masks the Open flag instead of checking for equality, so any state whose
            // Open bit is set counts as already open and is not opened again.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open is called outside the try block. If opening throws, the finally block does
                // not run and no Close is attempted.
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                // ExecuteNonQuery returns the number of rows affected as the provider reports it.
                // That number is passed back unchanged, and the method does not read back the
                // inserted row or any key the database generated.
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                // The close is limited to a connection that was Closed on entry, so this method
                // never closes a connection that another caller owns. Because it sits in finally,
                // the close also happens when ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}
