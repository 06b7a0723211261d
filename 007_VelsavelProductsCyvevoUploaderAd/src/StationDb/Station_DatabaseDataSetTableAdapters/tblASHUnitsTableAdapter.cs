namespace Velsavel.Products.Cyvevo.Uploader.Adapters.StationDb.Station_DatabaseDataSetTableAdapters {
    
    
    public partial class tblASHUnitsTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        ///Update rows in top-level table.
        ///<summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    global::System.Nullable<short> StationNumber, 
                    string RadioID, 
                    string ConfigCRC, 
                    global::System.Nullable<System.DateTime> LastRecordTime, 
                    bool Active, 
                    bool UpToDate, 
                    string AquaflexSN1, 
                    string AquaflexSN2, 
                    string BatteryVoltage, 
                    bool BatteryOK, 
                    bool LoggingStarted, 
                    global::System.Nullable<byte> ChannelsInUse, 
                    global::System.Nullable<short> Channel1, 
                    global::System.Nullable<short> Channel2, 
                    global::System.Nullable<short> Channel3, 
                    global::System.Nullable<short> Channel4, 
                    global::System.Nullable<short> Channel5, 
                    global::System.Nullable<short> Channel6, 
                    global::System.Nullable<short> Channel7, 
                    global::System.Nullable<short> Channel8, 
                    global::System.Nullable<short> Channel9, 
                    global::System.Nullable<short> Channel10, 
                    global::System.Nullable<short> Channel11, 
                    global::System.Nullable<short> Channel12, 
                    global::System.Nullable<short> Channel13, 
                    global::System.Nullable<short> Channel14, 
                    global::System.Nullable<short> Channel15, 
                    global::System.Nullable<short> Channel16, 
                    global::System.Nullable<int> PulseInput1Volume, 
                    global::System.Nullable<int> PulseInput2Volume, 
                    int PulseInput1Type, 
                    int PulseInput2Type, 
                    string StationName, 
                    string StationVersion, 
                    bool FrostMonitor, 
                    string AnalogZero, 
                    string AnalogSlope, 
                    string NetworkName, 
                    global::System.Nullable<int> NetworkCode, 
                    string IPNumber, 
                    string Port, 
                    bool Download, 
                    bool CriticalAlertSent, 
                    bool WarningAlertSent, 
                    global::System.Nullable<System.DateTime> AlertSentDate, 
                    string WellSensorDepth, 
                    string P1MaxFlowRate, 
                    string P2MaxFlowRate, 
                    string RadioFirmwareVersion, 
                    string DownloadInterval, 
                    string Aqua1Min, 
                    string Aqua1Max, 
                    string Aqua2Min, 
                    string Aqua2Max, 
                    string AlarmEmail, 
                    string AlarmPhone, 
                    string WellDepthMax, 
                    string AnalogMaxValue, 
                    string AnalogMinValue, 
                    string HydrologgerMax, 
                    string HydrologgerMin, 
                    string LoggingInterval, 
                    string Comments, 
                    string GroupSel, 
                    int Original_Id, 
                    global::System.Nullable<short> Original_StationNumber, 
                    string Original_RadioID, 
                    string Original_ConfigCRC, 
                    global::System.Nullable<System.DateTime> Original_LastRecordTime, 
                    bool Original_Active, 
                    bool Original_UpToDate, 
                    string Original_AquaflexSN1, 
                    string Original_AquaflexSN2, 
                    string Original_BatteryVoltage, 
                    bool Original_BatteryOK, 
                    bool Original_LoggingStarted, 
                    global::System.Nullable<byte> Original_ChannelsInUse, 
                    global::System.Nullable<short> Original_Channel1, 
                    global::System.Nullable<short> Original_Channel2, 
                    global::System.Nullable<short> Original_Channel3, 
                    global::System.Nullable<short> Original_Channel4, 
                    global::System.Nullable<short> Original_Channel5, 
                    global::System.Nullable<short> Original_Channel6, 
                    global::System.Nullable<short> Original_Channel7, 
                    global::System.Nullable<short> Original_Channel8, 
                    global::System.Nullable<short> Original_Channel9, 
                    global::System.Nullable<short> Original_Channel10, 
                    global::System.Nullable<short> Original_Channel11, 
                    global::System.Nullable<short> Original_Channel12, 
                    global::System.Nullable<short> Original_Channel13, 
                    global::System.Nullable<short> Original_Channel14, 
                    global::System.Nullable<short> Original_Channel15, 
                    global::System.Nullable<short> Original_Channel16, 
                    global::System.Nullable<int> Original_PulseInput1Volume, 
                    global::System.Nullable<int> Original_PulseInput2Volume, 
                    int Original_PulseInput1Type, 
                    int Original_PulseInput2Type, 
                    string Original_StationName, 
                    string Original_StationVersion, 
                    bool Original_FrostMonitor, 
                    string Original_AnalogZero, 
                    string Original_AnalogSlope, 
                    string Original_NetworkName, 
                    global::System.Nullable<int> Original_NetworkCode, 
                    string Original_IPNumber, 
                    string Original_Port, 
                    bool Original_Download, 
                    bool Original_CriticalAlertSent, 
                    bool Original_WarningAlertSent, 
                    global::System.Nullable<System.DateTime> Original_AlertSentDate, 
                    string Original_WellSensorDepth, 
                    string Original_P1MaxFlowRate, 
                    string Original_P2MaxFlowRate, 
                    string Original_RadioFirmwareVersion, 
                    string Original_DownloadInterval, 
                    string Original_Aqua1Min, 
                    string Original_Aqua1Max, 
                    string Original_Aqua2Min, 
                    string Original_Aqua2Max, 
                    string Original_AlarmEmail, 
                    string Original_AlarmPhone, 
                    string Original_WellDepthMax, 
                    string Original_AnalogMaxValue, 
                    string Original_AnalogMinValue, 
                    string Original_HydrologgerMax, 
                    string Original_HydrologgerMin, 
                    string Original_LoggingInterval, 
                    string Original_Comments, 
                    string Original_GroupSel) {
            // Each new value goes into the update command by position, not by name. Slots 0 to 63
            // take the 64 new column values in the same order as the method's arguments. If a
            // column is added, removed or moved, every index after it in this method must shift to
            // match the command's parameter collection. Otherwise a value is quietly written into
            // the wrong column.
            if ((StationNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((short)(StationNumber.Value));
            }
            else {
                // A null argument becomes DBNull.Value because ADO.NET treats a parameter whose
                // Value is a plain null as not supplied, rather than as SQL NULL. The same rule
                // applies to every nullable argument below, so a missing station number clears the
                // column instead of failing the command.
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Reference-type strings are checked against null directly rather than through
            // HasValue. An empty string is not null, so it is stored as an empty value and not as
            // DBNull.
            if ((RadioID == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(RadioID));
            }
            if ((ConfigCRC == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(ConfigCRC));
            }
            if ((LastRecordTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((System.DateTime)(LastRecordTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // Boolean columns take non-nullable arguments, so they are always written with a value
            // and never set to DBNull. A caller cannot clear these columns through this method.
            this.Adapter.UpdateCommand.Parameters[4].Value = ((bool)(Active));
            this.Adapter.UpdateCommand.Parameters[5].Value = ((bool)(UpToDate));
            if ((AquaflexSN1 == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(AquaflexSN1));
            }
            if ((AquaflexSN2 == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(AquaflexSN2));
            }
            if ((BatteryVoltage == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(BatteryVoltage));
            }
            this.Adapter.UpdateCommand.Parameters[9].Value = ((bool)(BatteryOK));
            this.Adapter.UpdateCommand.Parameters[10].Value = ((bool)(LoggingStarted));
            // ChannelsInUse is carried as a byte. Any value passed in is already limited to 0 to
            // 255 by the argument's type, so it needs no range check here.
            if ((ChannelsInUse.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((byte)(ChannelsInUse.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // The sixteen channel slots, 12 to 27, follow Channel1 to Channel16 in order. For
            // example, Channel5 lands in slot 12 + 4 = 16.
            if ((Channel1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((short)(Channel1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((Channel2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((short)(Channel2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Channel3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((short)(Channel3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((Channel4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((short)(Channel4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((Channel5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((short)(Channel5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((Channel6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((short)(Channel6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((Channel7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((short)(Channel7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((Channel8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((short)(Channel8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((Channel9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((short)(Channel9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((Channel10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((short)(Channel10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((Channel11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((short)(Channel11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((Channel12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((short)(Channel12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((Channel13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((short)(Channel13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((Channel14.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((short)(Channel14.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((Channel15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((short)(Channel15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Channel16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((short)(Channel16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            // The pulse volumes are nullable ints, but the pulse types in slots 30 and 31 are not.
            // A type is always written, while a volume may be cleared to DBNull.
            if ((PulseInput1Volume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((int)(PulseInput1Volume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((PulseInput2Volume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((int)(PulseInput2Volume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[30].Value = ((int)(PulseInput1Type));
            this.Adapter.UpdateCommand.Parameters[31].Value = ((int)(PulseInput2Type));
            if ((StationName == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(StationName));
            }
            if ((StationVersion == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(StationVersion));
            }
            this.Adapter.UpdateCommand.Parameters[34].Value = ((bool)(FrostMonitor));
            if ((AnalogZero == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(AnalogZero));
            }
            if ((AnalogSlope == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(AnalogSlope));
            }
            if ((NetworkName == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(NetworkName));
            }
            if ((NetworkCode.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((int)(NetworkCode.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((IPNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(IPNumber));
            }
            if ((Port == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(Port));
            }
            this.Adapter.UpdateCommand.Parameters[41].Value = ((bool)(Download));
            this.Adapter.UpdateCommand.Parameters[42].Value = ((bool)(CriticalAlertSent));
            this.Adapter.UpdateCommand.Parameters[43].Value = ((bool)(WarningAlertSent));
            if ((AlertSentDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((System.DateTime)(AlertSentDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((WellSensorDepth == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(WellSensorDepth));
            }
            if ((P1MaxFlowRate == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((string)(P1MaxFlowRate));
            }
            if ((P2MaxFlowRate == null)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((string)(P2MaxFlowRate));
            }
            if ((RadioFirmwareVersion == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((string)(RadioFirmwareVersion));
            }
            if ((DownloadInterval == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((string)(DownloadInterval));
            }
            if ((Aqua1Min == null)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((string)(Aqua1Min));
            }
            if ((Aqua1Max == null)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(Aqua1Max));
            }
            if ((Aqua2Min == null)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((string)(Aqua2Min));
            }
            if ((Aqua2Max == null)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((string)(Aqua2Max));
            }
            if ((AlarmEmail == null)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((string)(AlarmEmail));
            }
            if ((AlarmPhone == null)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((string)(AlarmPhone));
            }
            if ((WellDepthMax == null)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((string)(WellDepthMax));
            }
            if ((AnalogMaxValue == null)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((string)(AnalogMaxValue));
            }
            if ((AnalogMinValue == null)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((string)(AnalogMinValue));
            }
            if ((HydrologgerMax == null)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((string)(HydrologgerMax));
            }
            if ((HydrologgerMin == null)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((string)(HydrologgerMin));
            }
            if ((LoggingInterval == null)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((string)(LoggingInterval));
            }
            if ((Comments == null)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((string)(Comments));
            }
            if ((GroupSel == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((string)(GroupSel));
            }
            // Original_Id fills slot 64 with no null flag in front of it, because it is a
            // non-nullable int. This is the only original value sent on its own. Every original
            // after it takes two slots.
            this.Adapter.UpdateCommand.Parameters[64].Value = ((int)(Original_Id));
            // From slot 65 onward, each original value takes a pair of slots: a flag, then the
            // value itself. The flag is 0 when an original value exists and 1 when it was null,
            // and in the null case the value slot holds DBNull. This lets the command tell a
            // column that was null when read apart from one that held a value. It is part of how
            // the update only touches the row if nothing changed since it was read.
            if ((Original_StationNumber.HasValue == true)) {
                // The flag is boxed as object and set to the literal 0 or 1, not to a bool.
                // Whatever type the command declares for this slot receives an integer.
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((short)(Original_StationNumber.Value));
            }
            else {
                // A null original sets the flag to 1 and sends DBNull as the value. Changing one
                // slot without the other would break the pairing that the concurrency check relies
                // on.
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            // For string originals the test is reversed compared with the nullable types: the null
            // branch comes first. The flag still follows the same rule, 1 for null and 0 for a
            // value.
            if ((Original_RadioID == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(Original_RadioID));
            }
            if ((Original_ConfigCRC == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(Original_ConfigCRC));
            }
            if ((Original_LastRecordTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((System.DateTime)(Original_LastRecordTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // Non-nullable originals such as Original_Active can never be null. Their flag is
            // always 0, and the value that follows is always real.
            this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[74].Value = ((bool)(Original_Active));
            this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[76].Value = ((bool)(Original_UpToDate));
            if ((Original_AquaflexSN1 == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(Original_AquaflexSN1));
            }
            if ((Original_AquaflexSN2 == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(Original_AquaflexSN2));
            }
            if ((Original_BatteryVoltage == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((string)(Original_BatteryVoltage));
            }
            this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[84].Value = ((bool)(Original_BatteryOK));
            this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[86].Value = ((bool)(Original_LoggingStarted));
            // The original pairs keep the same column order as the new values. Given the original
            // column's position p among the 63 columns after Id (counting from 0), its flag sits
            // in slot 65 + 2p and its value in the next slot. For example, ChannelsInUse is column
            // 11, so its flag is slot 87 and its value is slot 88.
            if ((Original_ChannelsInUse.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((byte)(Original_ChannelsInUse.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            // Original channel pairs run from slots 89/90 for Channel1 through slots 119/120 for
            // Channel16, two slots per channel.
            if ((Original_Channel1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((short)(Original_Channel1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((short)(Original_Channel2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((short)(Original_Channel3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((short)(Original_Channel4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((short)(Original_Channel5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((short)(Original_Channel6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((short)(Original_Channel7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((short)(Original_Channel8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((short)(Original_Channel9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((short)(Original_Channel10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((short)(Original_Channel11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((short)(Original_Channel12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((short)(Original_Channel13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel14.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((short)(Original_Channel14.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((short)(Original_Channel15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_Channel16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((short)(Original_Channel16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((Original_PulseInput1Volume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((int)(Original_PulseInput1Volume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((Original_PulseInput2Volume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((int)(Original_PulseInput2Volume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            // The original pulse types are non-nullable ints, so their flags at slots 125 and 127
            // are always 0.
            this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[126].Value = ((int)(Original_PulseInput1Type));
            this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[128].Value = ((int)(Original_PulseInput2Type));
            if ((Original_StationName == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(Original_StationName));
            }
            if ((Original_StationVersion == null)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((string)(Original_StationVersion));
            }
            this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[134].Value = ((bool)(Original_FrostMonitor));
            if ((Original_AnalogZero == null)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((string)(Original_AnalogZero));
            }
            if ((Original_AnalogSlope == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((string)(Original_AnalogSlope));
            }
            if ((Original_NetworkName == null)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((string)(Original_NetworkName));
            }
            if ((Original_NetworkCode.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((int)(Original_NetworkCode.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            if ((Original_IPNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((string)(Original_IPNumber));
            }
            if ((Original_Port == null)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((string)(Original_Port));
            }
            // The three original booleans here are each sent with a fixed flag of 0, like every
            // other non-nullable original.
            this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[148].Value = ((bool)(Original_Download));
            this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[150].Value = ((bool)(Original_CriticalAlertSent));
            this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[152].Value = ((bool)(Original_WarningAlertSent));
            if ((Original_AlertSentDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((System.DateTime)(Original_AlertSentDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            if ((Original_WellSensorDepth == null)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((string)(Original_WellSensorDepth));
            }
            if ((Original_P1MaxFlowRate == null)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((string)(Original_P1MaxFlowRate));
            }
            if ((Original_P2MaxFlowRate == null)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((string)(Original_P2MaxFlowRate));
            }
            if ((Original_RadioFirmwareVersion == null)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((string)(Original_RadioFirmwareVersion));
            }
            if ((Original_DownloadInterval == null)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[164].Value = ((string)(Original_DownloadInterval));
            }
            if ((Original_Aqua1Min == null)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[166].Value = ((string)(Original_Aqua1Min));
            }
            if ((Original_Aqua1Max == null)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[168].Value = ((string)(Original_Aqua1Max));
            }
            if ((Original_Aqua2Min == null)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[170].Value = ((string)(Original_Aqua2Min));
            }
            if ((Original_Aqua2Max == null)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[172].Value = ((string)(Original_Aqua2Max));
            }
            if ((Original_AlarmEmail == null)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[174].Value = ((string)(Original_AlarmEmail));
            }
            if ((Original_AlarmPhone == null)) {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[176].Value = ((string)(Original_AlarmPhone));
            }
            if ((Original_WellDepthMax == null)) {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[178].Value = ((string)(Original_WellDepthMax));
            }
            if ((Original_AnalogMaxValue == null)) {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[180].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[180].Value = ((string)(Original_AnalogMaxValue));
            }
            if ((Original_AnalogMinValue == null)) {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[182].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[182].Value = ((string)(Original_AnalogMinValue));
            }
            if ((Original_HydrologgerMax == null)) {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[184].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[184].Value = ((string)(Original_HydrologgerMax));
            }
            if ((Original_HydrologgerMin == null)) {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[186].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[186].Value = ((string)(Original_HydrologgerMin));
            }
            if ((Original_LoggingInterval == null)) {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[188].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[188].Value = ((string)(Original_LoggingInterval));
            }
            if ((Original_Comments == null)) {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[190].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[190].Value = ((string)(Original_Comments));
            }
            // Original_GroupSel fills the last pair, slots 191 and 192. The command must therefore
            // hold exactly 193 parameters. A shorter collection makes the indexer throw before any
            // SQL runs.
            if ((Original_GroupSel == null)) {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[192].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[192].Value = ((string)(Original_GroupSel));
            }
            // The connection state is recorded before opening, so that afterwards the connection
            // is left the way the caller had it.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // Open is tested as a bit flag rather than with equality, because ConnectionState is a
            // flags enum. A connection already in use by the caller is not opened a second time.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the update changed. A result of 0
                // means no row matched Original_Id together with every original value, because the
                // row changed or was removed since it was read. The caller must check for 0
                // itself, since this method does not throw in that case.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was closed on entry, so a caller that opened
                // it keeps it open across several calls. The finally block closes it even when the
                // command throws, and the exception still reaches the caller.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // Return the affected row count: 1 when the stored row still matched its original
            // values, 0 when it did not.
            return returnValue;
        }
    }
}
