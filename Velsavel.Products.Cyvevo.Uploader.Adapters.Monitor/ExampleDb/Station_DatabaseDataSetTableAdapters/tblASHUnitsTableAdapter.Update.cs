/*
 * Sends one update for a tblASHUnits row through the adapter's UpdateCommand, taking every column
 * twice: once as the value to write and once as the value the caller last read. It fills the
 * command's parameter collection by fixed index, in three blocks. The 64 new values go to indices
 * 0 to 63, Original_Id goes to 64, and 64 flag-and-value pairs for the originals go to 65 to 192.
 * A null argument becomes DBNull.Value, and each original pair's flag is 1 for a null original and
 * 0 for a present one. With all 193 parameters set, it opens the connection if needed, runs the
 * command once, closes a connection that started closed and returns the affected-row count.
 */
namespace Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb.Station_DatabaseDataSetTableAdapters {
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class tblASHUnitsTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Takes the row as loose arguments rather than as a DataRow. The first 64 arguments are
        /// the values to write, Original_Id identifies the row, and the remaining 64 Original_
        /// arguments repeat the columns in the same order as previously read. Of each set, 31 are
        /// strings, 23 are Nullable value types and 10 are plain bool or int.
        /// DataObjectMethodAttribute with true marks this as the default update method offered to
        /// data-bound designers. Parameters are addressed only by position, so argument order, the
        /// indices below and the command's parameter order must stay aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(
                    global::System.Nullable<short> StationNumber, 
                    string RadioID, 
                    string ConfigCRC, 
                    global::System.Nullable<global::System.DateTime> LastRecordTime, 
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
                    global::System.Nullable<global::System.DateTime> AlertSentDate, 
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
                    global::System.Nullable<global::System.DateTime> Original_LastRecordTime, 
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
                    global::System.Nullable<global::System.DateTime> Original_AlertSentDate, 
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
            // New values fill indices 0 to 63 in argument order, so the argument at position k
            // goes to index k. ADO.NET sends a database NULL only for DBNull.Value, not for a C#
            // null, so a Nullable without a value is swapped for it. For example, StationNumber =
            // 12 stores the boxed short 12 at index 0, and StationNumber = null stores
            // DBNull.Value there.
            if ((StationNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((short)(StationNumber.Value));
            }
            else {
                // The cast to object changes nothing at runtime; DBNull.Value is the stored value
                // either way.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            // Strings are reference types, so they are tested against null rather than through
            // HasValue. A null string becomes DBNull.Value, and any other string is assigned
            // unchanged. An empty RadioID therefore reaches the command as an empty string, not as
            // NULL.
            if ((RadioID == null)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(RadioID));
            }
            // ConfigCRC is passed through as text at index 2. Nothing here derives, checks or
            // normalises its content.
            if ((ConfigCRC == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(ConfigCRC));
            }
            // The DateTime is passed with no change of kind or time zone, so the caller's value is
            // what the command receives. A LastRecordTime without a value writes NULL at index 3.
            if ((LastRecordTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((System.DateTime)(LastRecordTime.Value));
            }
            else {
                // This branch assigns DBNull.Value without the object cast used elsewhere; the
                // stored value is identical.
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // Active and UpToDate are plain bool arguments, so they cannot be null and are written
            // on every call without a test. This method therefore has no way to set these two
            // columns to NULL; a caller must always choose true or false.
            this.Adapter.UpdateCommand.Parameters[4].Value = ((bool)(Active));
            this.Adapter.UpdateCommand.Parameters[5].Value = ((bool)(UpToDate));
            // The two AquaflexSN strings sit at indices 6 and 7 and follow the string rule: null
            // becomes DBNull.Value, and anything else is written as given.
            if ((AquaflexSN1 == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(AquaflexSN1));
            }
            if ((AquaflexSN2 == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(AquaflexSN2));
            }
            // BatteryVoltage is a string, not a number, so no parsing or range check happens here.
            // Whatever text the caller supplies, for example "12.6", reaches index 8 exactly as
            // given.
            if ((BatteryVoltage == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(BatteryVoltage));
            }
            // BatteryOK and LoggingStarted at indices 9 and 10 share the unconditional bool
            // handling of Active and UpToDate.
            this.Adapter.UpdateCommand.Parameters[9].Value = ((bool)(BatteryOK));
            this.Adapter.UpdateCommand.Parameters[10].Value = ((bool)(LoggingStarted));
            // ChannelsInUse is a Nullable byte, so its range is 0 to 255, and it is boxed as a
            // byte at index 11. Nothing here ties its value to how many of the following Channel
            // arguments carry values; for example, 4 with all sixteen channels set is written as
            // given.
            if ((ChannelsInUse.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((byte)(ChannelsInUse.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(global::System.DBNull.Value));
            }
            // Channel1 to Channel16 occupy indices 12 to 27, with Channeln at index 11 + n, so
            // Channel5 lands at 16 and Channel16 at 27. Each is a Nullable short with a range of
            // -32768 to 32767. A channel without a value writes NULL, independently of the other
            // channels.
            if ((Channel1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((short)(Channel1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Channel2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((short)(Channel2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Channel3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((short)(Channel3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Channel4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((short)(Channel4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(global::System.DBNull.Value));
            }
            // Channel5: 11 + 5 = 16. The same pattern repeats for each channel, so a change to one
            // block does not affect its neighbours.
            if ((Channel5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((short)(Channel5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Channel6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((short)(Channel6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Channel7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((short)(Channel7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Channel8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((short)(Channel8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(global::System.DBNull.Value));
            }
            // Channel9 maps to index 20 by the same rule, 11 + 9.
            if ((Channel9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((short)(Channel9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Channel10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((short)(Channel10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Channel11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((short)(Channel11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Channel12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((short)(Channel12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Channel13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((short)(Channel13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Channel14.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((short)(Channel14.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Channel15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((short)(Channel15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(global::System.DBNull.Value));
            }
            // Channel16 at index 27 is the last channel. Index 28 starts the pulse inputs, so
            // inserting another channel would shift every later index by one.
            if ((Channel16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((short)(Channel16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(global::System.DBNull.Value));
            }
            // The two pulse volumes at indices 28 and 29 are Nullable ints that can be cleared to
            // NULL. The two pulse types at 30 and 31 are plain ints, so they cannot be.
            if ((PulseInput1Volume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((int)(PulseInput1Volume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(global::System.DBNull.Value));
            }
            if ((PulseInput2Volume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((int)(PulseInput2Volume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(global::System.DBNull.Value));
            }
            // PulseInput1Type and PulseInput2Type are written as given, with no range check. Any
            // int, including 0 or a negative number, reaches the command.
            this.Adapter.UpdateCommand.Parameters[30].Value = ((int)(PulseInput1Type));
            this.Adapter.UpdateCommand.Parameters[31].Value = ((int)(PulseInput2Type));
            // StationName and StationVersion are strings at indices 32 and 33. Null becomes
            // DBNull.Value and an empty string is kept.
            if ((StationName == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(StationName));
            }
            if ((StationVersion == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(StationVersion));
            }
            // FrostMonitor at index 34 is a plain bool, written unconditionally like the other
            // flags.
            this.Adapter.UpdateCommand.Parameters[34].Value = ((bool)(FrostMonitor));
            if ((AnalogZero == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(AnalogZero));
            }
            // AnalogSlope and AnalogZero just above it are strings, so any numeric meaning is left
            // to the caller and the database. No conversion or validation happens before they
            // reach indices 35 and 36.
            if ((AnalogSlope == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(AnalogSlope));
            }
            if ((NetworkName == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(NetworkName));
            }
            // NetworkCode at index 38 is the only Nullable int among the network settings.
            // NetworkName, IPNumber and Port around it are strings, so Port is sent as text, for
            // example "8080" rather than the number 8080.
            if ((NetworkCode.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((int)(NetworkCode.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(global::System.DBNull.Value));
            }
            if ((IPNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(IPNumber));
            }
            // Port at index 40 is the last of the network strings. The three bool flags that
            // follow are written without null tests.
            if ((Port == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(Port));
            }
            // Download, CriticalAlertSent and WarningAlertSent fill indices 41 to 43 on every
            // call. A caller that only wants to change one of them must still pass the current
            // values of the other two, or they are overwritten.
            this.Adapter.UpdateCommand.Parameters[41].Value = ((bool)(Download));
            this.Adapter.UpdateCommand.Parameters[42].Value = ((bool)(CriticalAlertSent));
            this.Adapter.UpdateCommand.Parameters[43].Value = ((bool)(WarningAlertSent));
            // AlertSentDate at index 44 is nullable independently of the two alert flags just
            // written. Nothing here links a null date to the flags being false, so any combination
            // is stored as given.
            if ((AlertSentDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((System.DateTime)(AlertSentDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // From index 45 to 63, every remaining new value is a string with the same rule. Null
            // becomes DBNull.Value, and anything else is written as text with no parsing, trimming
            // or range check.
            if ((WellSensorDepth == null)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((string)(WellSensorDepth));
            }
            // P1MaxFlowRate and P2MaxFlowRate are stored as text at 46 and 47, so a value like
            // "1.5" is never checked as a number here.
            if ((P1MaxFlowRate == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((string)(P1MaxFlowRate));
            }
            if ((P2MaxFlowRate == null)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((string)(P2MaxFlowRate));
            }
            if ((RadioFirmwareVersion == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((string)(RadioFirmwareVersion));
            }
            if ((DownloadInterval == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((string)(DownloadInterval));
            }
            // The Aqua minimum and maximum pairs fill indices 50 to 53. They are not compared with
            // each other, so a minimum larger than its maximum is written as given.
            if ((Aqua1Min == null)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((string)(Aqua1Min));
            }
            if ((Aqua1Max == null)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(Aqua1Max));
            }
            if ((Aqua2Min == null)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((string)(Aqua2Min));
            }
            if ((Aqua2Max == null)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((string)(Aqua2Max));
            }
            // AlarmEmail and AlarmPhone at 54 and 55 get no format check before reaching the
            // command.
            if ((AlarmEmail == null)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((string)(AlarmEmail));
            }
            if ((AlarmPhone == null)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((string)(AlarmPhone));
            }
            if ((WellDepthMax == null)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((string)(WellDepthMax));
            }
            // AnalogMaxValue and AnalogMinValue at 57 and 58, like the Hydrologger pair at 59 and
            // 60, are independent strings; this method applies no ordering between them.
            if ((AnalogMaxValue == null)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((string)(AnalogMaxValue));
            }
            if ((AnalogMinValue == null)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((string)(AnalogMinValue));
            }
            if ((HydrologgerMax == null)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((string)(HydrologgerMax));
            }
            if ((HydrologgerMin == null)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((string)(HydrologgerMin));
            }
            if ((LoggingInterval == null)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((string)(LoggingInterval));
            }
            // Comments at index 62 is assigned without any length limit in this method.
            if ((Comments == null)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((string)(Comments));
            }
            // GroupSel at index 63 is the last new value. The next index starts the originals, so
            // the block of values to write ends here.
            if ((GroupSel == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((string)(GroupSel));
            }
            // Original_Id at index 64 is a plain int with no partner flag, so every call supplies
            // a concrete key. It is the only original without a flag, which is why the pairs below
            // start at the odd index 65.
            this.Adapter.UpdateCommand.Parameters[64].Value = ((int)(Original_Id));
            // Each original column from here takes two slots: a flag at 65 + 2k and its value at
            // 66 + 2k, where k is the column's position among the new values. For StationNumber, k
            // = 0, so the flag goes to 65 and the value to 66. A flag of 0 means the value slot
            // holds data; 1 means the original was null.
            if ((Original_StationNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((short)(Original_StationNumber.Value));
            }
            else {
                // With a null original the flag is 1 and the value slot still gets DBNull.Value.
                // Both slots are set on every path, so no value from an earlier call stays in the
                // shared command.
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(global::System.DBNull.Value));
            }
            // For strings the null test comes first, so the flag-1 branch comes before the flag-0
            // branch. The flag means the same as for Nullable values, and position 1 gives slots
            // 67 and 68.
            if ((Original_RadioID == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                // Example: Original_RadioID = "R7" writes 0 at 67 and "R7" at 68. Original_RadioID
                // = null writes 1 at 67 and DBNull.Value at 68. An empty string counts as present,
                // so it gets flag 0.
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(Original_RadioID));
            }
            // Original_ConfigCRC is position 2, so 65 + 4 gives its flag at 69 and its value at
            // 70.
            if ((Original_ConfigCRC == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(Original_ConfigCRC));
            }
            // Original_LastRecordTime is position 3, hence flag 71 and value 72. A present date is
            // boxed as DateTime with no conversion.
            if ((Original_LastRecordTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((System.DateTime)(Original_LastRecordTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(global::System.DBNull.Value));
            }
            // Bool originals cannot be null, so their flag is always 0 and their value is always
            // set. Original_Active, position 4, uses 73 and 74 by the same formula, keeping every
            // pair in the same layout even where the flag carries no choice.
            this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[74].Value = ((bool)(Original_Active));
            // Original_UpToDate, position 5, takes slots 75 and 76 with the same fixed flag.
            this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[76].Value = ((bool)(Original_UpToDate));
            // Original_AquaflexSN1 and Original_AquaflexSN2, positions 6 and 7, use slots 77 to
            // 80.
            if ((Original_AquaflexSN1 == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(Original_AquaflexSN1));
            }
            if ((Original_AquaflexSN2 == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(Original_AquaflexSN2));
            }
            // Original_BatteryVoltage, position 8, uses 81 and 82. A non-null string, even an
            // empty one, sets flag 0.
            if ((Original_BatteryVoltage == null)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((string)(Original_BatteryVoltage));
            }
            // Original_BatteryOK, position 9, uses slots 83 and 84, and Original_LoggingStarted,
            // position 10, uses 85 and 86. Both flags are fixed at 0 because the arguments are
            // plain bools.
            this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[84].Value = ((bool)(Original_BatteryOK));
            this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[86].Value = ((bool)(Original_LoggingStarted));
            // Original_ChannelsInUse, position 11, uses 87 and 88, and a present value is boxed as
            // a byte.
            if ((Original_ChannelsInUse.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((byte)(Original_ChannelsInUse.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(global::System.DBNull.Value));
            }
            // Original_Channeln is at position 11 + n, so its flag is at 87 + 2n and its value at
            // 88 + 2n. Original_Channel1 gives 89 and 90, and Original_Channel16 gives 119 and
            // 120. Each channel's flag depends only on its own argument.
            if ((Original_Channel1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((short)(Original_Channel1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_Channel2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((short)(Original_Channel2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_Channel3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((short)(Original_Channel3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_Channel4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((short)(Original_Channel4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(global::System.DBNull.Value));
            }
            // Original_Channel5: 87 + 10 = 97 for the flag and 98 for the value.
            if ((Original_Channel5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((short)(Original_Channel5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_Channel6.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((short)(Original_Channel6.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_Channel7.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((short)(Original_Channel7.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_Channel8.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((short)(Original_Channel8.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(global::System.DBNull.Value));
            }
            // Original_Channel9: 87 + 18 = 105 and 106.
            if ((Original_Channel9.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((short)(Original_Channel9.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_Channel10.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((short)(Original_Channel10.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_Channel11.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((short)(Original_Channel11.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_Channel12.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((short)(Original_Channel12.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_Channel13.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((short)(Original_Channel13.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_Channel14.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((short)(Original_Channel14.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_Channel15.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((short)(Original_Channel15.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(global::System.DBNull.Value));
            }
            // Original_Channel16 takes 119 and 120, the last channel slots. The pulse volume pairs
            // start at 121.
            if ((Original_Channel16.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((short)(Original_Channel16.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(global::System.DBNull.Value));
            }
            // Original_PulseInput1Volume, position 28, uses 121 and 122, and
            // Original_PulseInput2Volume, position 29, uses 123 and 124.
            if ((Original_PulseInput1Volume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((int)(Original_PulseInput1Volume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_PulseInput2Volume.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((int)(Original_PulseInput2Volume.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(global::System.DBNull.Value));
            }
            // The original pulse types are plain ints, so their flags are fixed at 0 like the
            // bools. Positions 30 and 31 give slots 125 to 128.
            this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[126].Value = ((int)(Original_PulseInput1Type));
            this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[128].Value = ((int)(Original_PulseInput2Type));
            // Original_StationName, position 32, uses 129 and 130, and Original_StationVersion,
            // position 33, uses 131 and 132.
            if ((Original_StationName == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(Original_StationName));
            }
            if ((Original_StationVersion == null)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((string)(Original_StationVersion));
            }
            // Original_FrostMonitor, position 34, takes 133 and 134 with a fixed flag of 0.
            this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[134].Value = ((bool)(Original_FrostMonitor));
            // Original_AnalogZero and Original_AnalogSlope, positions 35 and 36, use slots 135 to
            // 138.
            if ((Original_AnalogZero == null)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((string)(Original_AnalogZero));
            }
            if ((Original_AnalogSlope == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((string)(Original_AnalogSlope));
            }
            // Original_NetworkName, position 37, uses 139 and 140.
            if ((Original_NetworkName == null)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((string)(Original_NetworkName));
            }
            // Original_NetworkCode, position 38: 65 + 76 = 141 for the flag and 142 for the value.
            // It is the one Nullable int among the network originals.
            if ((Original_NetworkCode.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((int)(Original_NetworkCode.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(global::System.DBNull.Value));
            }
            // Original_IPNumber and Original_Port, positions 39 and 40, use 143 to 146.
            if ((Original_IPNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((string)(Original_IPNumber));
            }
            if ((Original_Port == null)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((string)(Original_Port));
            }
            // Original_Download, Original_CriticalAlertSent and Original_WarningAlertSent,
            // positions 41 to 43, fill 147 to 152. Each flag is fixed at 0 because these are plain
            // bools.
            this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[148].Value = ((bool)(Original_Download));
            this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[150].Value = ((bool)(Original_CriticalAlertSent));
            this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[152].Value = ((bool)(Original_WarningAlertSent));
            // Original_AlertSentDate, position 44, uses 153 and 154. Its flag depends only on
            // whether the date has a value, not on the alert flags just set.
            if ((Original_AlertSentDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((System.DateTime)(Original_AlertSentDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((object)(global::System.DBNull.Value));
            }
            // From position 45 on, every original is a string, so the rest of the list repeats the
            // null-first pattern. Original_WellSensorDepth, position 45, takes 155 and 156.
            if ((Original_WellSensorDepth == null)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((string)(Original_WellSensorDepth));
            }
            // Original_P1MaxFlowRate and Original_P2MaxFlowRate, positions 46 and 47, use 157 to
            // 160.
            if ((Original_P1MaxFlowRate == null)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((string)(Original_P1MaxFlowRate));
            }
            if ((Original_P2MaxFlowRate == null)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((string)(Original_P2MaxFlowRate));
            }
            // Original_RadioFirmwareVersion, position 48, uses 161 and 162, and
            // Original_DownloadInterval, position 49, uses 163 and 164.
            if ((Original_RadioFirmwareVersion == null)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((string)(Original_RadioFirmwareVersion));
            }
            if ((Original_DownloadInterval == null)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[164].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[164].Value = ((string)(Original_DownloadInterval));
            }
            // The four original Aqua limits, positions 50 to 53, fill slots 165 to 172 in the
            // order Aqua1Min, Aqua1Max, Aqua2Min, Aqua2Max.
            if ((Original_Aqua1Min == null)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[166].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[166].Value = ((string)(Original_Aqua1Min));
            }
            if ((Original_Aqua1Max == null)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[168].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[168].Value = ((string)(Original_Aqua1Max));
            }
            if ((Original_Aqua2Min == null)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[170].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[170].Value = ((string)(Original_Aqua2Min));
            }
            if ((Original_Aqua2Max == null)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[172].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[172].Value = ((string)(Original_Aqua2Max));
            }
            // Original_AlarmEmail, position 54, uses 173 and 174, and Original_AlarmPhone,
            // position 55, uses 175 and 176.
            if ((Original_AlarmEmail == null)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[174].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[174].Value = ((string)(Original_AlarmEmail));
            }
            if ((Original_AlarmPhone == null)) {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[175].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[176].Value = ((string)(Original_AlarmPhone));
            }
            // Original_WellDepthMax, position 56, uses 177 and 178. The two analog limits that
            // follow take 179 to 182.
            if ((Original_WellDepthMax == null)) {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[177].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[178].Value = ((string)(Original_WellDepthMax));
            }
            if ((Original_AnalogMaxValue == null)) {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[179].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[180].Value = ((string)(Original_AnalogMaxValue));
            }
            if ((Original_AnalogMinValue == null)) {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[181].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[182].Value = ((string)(Original_AnalogMinValue));
            }
            // The Hydrologger originals, positions 59 and 60, use 183 to 186.
            if ((Original_HydrologgerMax == null)) {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[183].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[184].Value = ((string)(Original_HydrologgerMax));
            }
            if ((Original_HydrologgerMin == null)) {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[185].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[186].Value = ((string)(Original_HydrologgerMin));
            }
            // Original_LoggingInterval, position 61, uses 187 and 188, and Original_Comments,
            // position 62, uses 189 and 190.
            if ((Original_LoggingInterval == null)) {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[187].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[188].Value = ((string)(Original_LoggingInterval));
            }
            if ((Original_Comments == null)) {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[189].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[190].Value = ((string)(Original_Comments));
            }
            // Original_GroupSel, position 63, takes the final slots 191 and 192. The parameter
            // collection must hold at least 193 entries, or an out-of-range index fails before the
            // command runs; no index above 192 is touched.
            if ((Original_GroupSel == null)) {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[191].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[192].Value = ((string)(Original_GroupSel));
            }
            // The state is recorded before any open so the finally block can restore it. A
            // connection the caller already opened stays open afterwards, and one that started
            // closed is closed again.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks with Open rather than comparing
            // for equality. A state that includes Open alongside another flag counts as already
            // open and is not opened a second time.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open runs before the try, so if it throws, no Close is attempted and the
                // exception reaches the caller before the command executes.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // Declared outside the try so the count can still be returned once the finally block
            // has run.
            int returnValue;
            try {
                // For an UPDATE statement, ExecuteNonQuery reports the number of rows affected. A
                // result of 0 means no row was changed, and the method reports this only through
                // the returned count.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Close runs only when the recorded state was exactly Closed, and it also runs
                // when ExecuteNonQuery throws. Any other starting state is left as the call found
                // it or as Open made it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The count is returned unchanged and no exception is raised for 0, so callers that
            // need to detect a row left unchanged must check this value themselves.
            return returnValue;
        }
    }
}
