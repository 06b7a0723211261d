#pragma warning disable 1591

namespace Velsavel.Products.Cyvevo.Uploader.Adapters.ExampleDb {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("Station_DatabaseDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class Station_DatabaseDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblASHUnitsDataTable : global::System.Data.TypedTableBase<tblASHUnitsRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public tblASHUnitsRow AddtblASHUnitsRow(short StationNumber, string RadioID, string ConfigCRC, System.DateTime LastRecordTime, bool Active, bool UpToDate, string AquaflexSN1, string AquaflexSN2, string BatteryVoltage, bool BatteryOK, bool LoggingStarted, byte ChannelsInUse, short Channel1, short Channel2, short Channel3, short Channel4, short Channel5, short Channel6, short Channel7, short Channel8, short Channel9, short Channel10, short Channel11, short Channel12, short Channel13, short Channel14, short Channel15, short Channel16, int PulseInput1Volume, int PulseInput2Volume, int PulseInput1Type, int PulseInput2Type, string StationName, string StationVersion, bool FrostMonitor, string AnalogZero, string AnalogSlope, string NetworkName, int NetworkCode, string IPNumber, string Port, bool Download, bool CriticalAlertSent, bool WarningAlertSent, System.DateTime AlertSentDate, string WellSensorDepth, string P1MaxFlowRate, string P2MaxFlowRate, string RadioFirmwareVersion, string DownloadInterval, string Aqua1Min, string Aqua1Max, string Aqua2Min, string Aqua2Max, string AlarmEmail, string AlarmPhone, string WellDepthMax, string AnalogMaxValue, string AnalogMinValue, string HydrologgerMax, string HydrologgerMin, string LoggingInterval, string Comments, string GroupSel) {
                tblASHUnitsRow rowtblASHUnitsRow = ((tblASHUnitsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        StationNumber,
                        RadioID,
                        ConfigCRC,
                        LastRecordTime,
                        Active,
                        UpToDate,
                        AquaflexSN1,
                        AquaflexSN2,
                        BatteryVoltage,
                        BatteryOK,
                        LoggingStarted,
                        ChannelsInUse,
                        Channel1,
                        Channel2,
                        Channel3,
                        Channel4,
                        Channel5,
                        Channel6,
                        Channel7,
                        Channel8,
                        Channel9,
                        Channel10,
                        Channel11,
                        Channel12,
                        Channel13,
                        Channel14,
                        Channel15,
                        Channel16,
                        PulseInput1Volume,
                        PulseInput2Volume,
                        PulseInput1Type,
                        PulseInput2Type,
                        StationName,
                        StationVersion,
                        FrostMonitor,
                        AnalogZero,
                        AnalogSlope,
                        NetworkName,
                        NetworkCode,
                        IPNumber,
                        Port,
                        Download,
                        CriticalAlertSent,
                        WarningAlertSent,
                        AlertSentDate,
                        WellSensorDepth,
                        P1MaxFlowRate,
                        P2MaxFlowRate,
                        RadioFirmwareVersion,
                        DownloadInterval,
                        Aqua1Min,
                        Aqua1Max,
                        Aqua2Min,
                        Aqua2Max,
                        AlarmEmail,
                        AlarmPhone,
                        WellDepthMax,
                        AnalogMaxValue,
                        AnalogMinValue,
                        HydrologgerMax,
                        HydrologgerMin,
                        LoggingInterval,
                        Comments,
                        GroupSel};
                rowtblASHUnitsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblASHUnitsRow);
                return rowtblASHUnitsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public tblASHUnitsRow FindById(int Id) {
                return ((tblASHUnitsRow)(this.Rows.Find(new object[] {
                            Id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                tblASHUnitsDataTable cln = ((tblASHUnitsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblASHUnitsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnStationNumber = base.Columns["StationNumber"];
                this.columnRadioID = base.Columns["RadioID"];
                this.columnConfigCRC = base.Columns["ConfigCRC"];
                this.columnLastRecordTime = base.Columns["LastRecordTime"];
                this.columnActive = base.Columns["Active"];
                this.columnUpToDate = base.Columns["UpToDate"];
                this.columnAquaflexSN1 = base.Columns["AquaflexSN1"];
                this.columnAquaflexSN2 = base.Columns["AquaflexSN2"];
                this.columnBatteryVoltage = base.Columns["BatteryVoltage"];
                this.columnBatteryOK = base.Columns["BatteryOK"];
                this.columnLoggingStarted = base.Columns["LoggingStarted"];
                this.columnChannelsInUse = base.Columns["ChannelsInUse"];
                this.columnChannel1 = base.Columns["Channel1"];
                this.columnChannel2 = base.Columns["Channel2"];
                this.columnChannel3 = base.Columns["Channel3"];
                this.columnChannel4 = base.Columns["Channel4"];
                this.columnChannel5 = base.Columns["Channel5"];
                this.columnChannel6 = base.Columns["Channel6"];
                this.columnChannel7 = base.Columns["Channel7"];
                this.columnChannel8 = base.Columns["Channel8"];
                this.columnChannel9 = base.Columns["Channel9"];
                this.columnChannel10 = base.Columns["Channel10"];
                this.columnChannel11 = base.Columns["Channel11"];
                this.columnChannel12 = base.Columns["Channel12"];
                this.columnChannel13 = base.Columns["Channel13"];
                this.columnChannel14 = base.Columns["Channel14"];
                this.columnChannel15 = base.Columns["Channel15"];
                this.columnChannel16 = base.Columns["Channel16"];
                this.columnPulseInput1Volume = base.Columns["PulseInput1Volume"];
                this.columnPulseInput2Volume = base.Columns["PulseInput2Volume"];
                this.columnPulseInput1Type = base.Columns["PulseInput1Type"];
                this.columnPulseInput2Type = base.Columns["PulseInput2Type"];
                this.columnStationName = base.Columns["StationName"];
                this.columnStationVersion = base.Columns["StationVersion"];
                this.columnFrostMonitor = base.Columns["FrostMonitor"];
                this.columnAnalogZero = base.Columns["AnalogZero"];
                this.columnAnalogSlope = base.Columns["AnalogSlope"];
                this.columnNetworkName = base.Columns["NetworkName"];
                this.columnNetworkCode = base.Columns["NetworkCode"];
                this.columnIPNumber = base.Columns["IPNumber"];
                this.columnPort = base.Columns["Port"];
                this.columnDownload = base.Columns["Download"];
                this.columnCriticalAlertSent = base.Columns["CriticalAlertSent"];
                this.columnWarningAlertSent = base.Columns["WarningAlertSent"];
                this.columnAlertSentDate = base.Columns["AlertSentDate"];
                this.columnWellSensorDepth = base.Columns["WellSensorDepth"];
                this.columnP1MaxFlowRate = base.Columns["P1MaxFlowRate"];
                this.columnP2MaxFlowRate = base.Columns["P2MaxFlowRate"];
                this.columnRadioFirmwareVersion = base.Columns["RadioFirmwareVersion"];
                this.columnDownloadInterval = base.Columns["DownloadInterval"];
                this.columnAqua1Min = base.Columns["Aqua1Min"];
                this.columnAqua1Max = base.Columns["Aqua1Max"];
                this.columnAqua2Min = base.Columns["Aqua2Min"];
                this.columnAqua2Max = base.Columns["Aqua2Max"];
                this.columnAlarmEmail = base.Columns["AlarmEmail"];
                this.columnAlarmPhone = base.Columns["AlarmPhone"];
                this.columnWellDepthMax = base.Columns["WellDepthMax"];
                this.columnAnalogMaxValue = base.Columns["AnalogMaxValue"];
                this.columnAnalogMinValue = base.Columns["AnalogMinValue"];
                this.columnHydrologgerMax = base.Columns["HydrologgerMax"];
                this.columnHydrologgerMin = base.Columns["HydrologgerMin"];
                this.columnLoggingInterval = base.Columns["LoggingInterval"];
                this.columnComments = base.Columns["Comments"];
                this.columnGroupSel = base.Columns["GroupSel"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnStationNumber = new global::System.Data.DataColumn("StationNumber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStationNumber);
                this.columnRadioID = new global::System.Data.DataColumn("RadioID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadioID);
                this.columnConfigCRC = new global::System.Data.DataColumn("ConfigCRC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfigCRC);
                this.columnLastRecordTime = new global::System.Data.DataColumn("LastRecordTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastRecordTime);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.columnUpToDate = new global::System.Data.DataColumn("UpToDate", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpToDate);
                this.columnAquaflexSN1 = new global::System.Data.DataColumn("AquaflexSN1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAquaflexSN1);
                this.columnAquaflexSN2 = new global::System.Data.DataColumn("AquaflexSN2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAquaflexSN2);
                this.columnBatteryVoltage = new global::System.Data.DataColumn("BatteryVoltage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryVoltage);
                this.columnBatteryOK = new global::System.Data.DataColumn("BatteryOK", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatteryOK);
                this.columnLoggingStarted = new global::System.Data.DataColumn("LoggingStarted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoggingStarted);
                this.columnChannelsInUse = new global::System.Data.DataColumn("ChannelsInUse", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannelsInUse);
                this.columnChannel1 = new global::System.Data.DataColumn("Channel1", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel1);
                this.columnChannel2 = new global::System.Data.DataColumn("Channel2", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel2);
                this.columnChannel3 = new global::System.Data.DataColumn("Channel3", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel3);
                this.columnChannel4 = new global::System.Data.DataColumn("Channel4", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel4);
                this.columnChannel5 = new global::System.Data.DataColumn("Channel5", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel5);
                this.columnChannel6 = new global::System.Data.DataColumn("Channel6", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel6);
                this.columnChannel7 = new global::System.Data.DataColumn("Channel7", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel7);
                this.columnChannel8 = new global::System.Data.DataColumn("Channel8", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel8);
                this.columnChannel9 = new global::System.Data.DataColumn("Channel9", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel9);
                this.columnChannel10 = new global::System.Data.DataColumn("Channel10", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel10);
                this.columnChannel11 = new global::System.Data.DataColumn("Channel11", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel11);
                this.columnChannel12 = new global::System.Data.DataColumn("Channel12", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel12);
                this.columnChannel13 = new global::System.Data.DataColumn("Channel13", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel13);
                this.columnChannel14 = new global::System.Data.DataColumn("Channel14", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel14);
                this.columnChannel15 = new global::System.Data.DataColumn("Channel15", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel15);
                this.columnChannel16 = new global::System.Data.DataColumn("Channel16", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChannel16);
                this.columnPulseInput1Volume = new global::System.Data.DataColumn("PulseInput1Volume", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPulseInput1Volume);
                this.columnPulseInput2Volume = new global::System.Data.DataColumn("PulseInput2Volume", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPulseInput2Volume);
                this.columnPulseInput1Type = new global::System.Data.DataColumn("PulseInput1Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPulseInput1Type);
                this.columnPulseInput2Type = new global::System.Data.DataColumn("PulseInput2Type", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPulseInput2Type);
                this.columnStationName = new global::System.Data.DataColumn("StationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStationName);
                this.columnStationVersion = new global::System.Data.DataColumn("StationVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStationVersion);
                this.columnFrostMonitor = new global::System.Data.DataColumn("FrostMonitor", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrostMonitor);
                this.columnAnalogZero = new global::System.Data.DataColumn("AnalogZero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnalogZero);
                this.columnAnalogSlope = new global::System.Data.DataColumn("AnalogSlope", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnalogSlope);
                this.columnNetworkName = new global::System.Data.DataColumn("NetworkName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetworkName);
                this.columnNetworkCode = new global::System.Data.DataColumn("NetworkCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetworkCode);
                this.columnIPNumber = new global::System.Data.DataColumn("IPNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPNumber);
                this.columnPort = new global::System.Data.DataColumn("Port", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPort);
                this.columnDownload = new global::System.Data.DataColumn("Download", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDownload);
                this.columnCriticalAlertSent = new global::System.Data.DataColumn("CriticalAlertSent", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCriticalAlertSent);
                this.columnWarningAlertSent = new global::System.Data.DataColumn("WarningAlertSent", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningAlertSent);
                this.columnAlertSentDate = new global::System.Data.DataColumn("AlertSentDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlertSentDate);
                this.columnWellSensorDepth = new global::System.Data.DataColumn("WellSensorDepth", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWellSensorDepth);
                this.columnP1MaxFlowRate = new global::System.Data.DataColumn("P1MaxFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP1MaxFlowRate);
                this.columnP2MaxFlowRate = new global::System.Data.DataColumn("P2MaxFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnP2MaxFlowRate);
                this.columnRadioFirmwareVersion = new global::System.Data.DataColumn("RadioFirmwareVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadioFirmwareVersion);
                this.columnDownloadInterval = new global::System.Data.DataColumn("DownloadInterval", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDownloadInterval);
                this.columnAqua1Min = new global::System.Data.DataColumn("Aqua1Min", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAqua1Min);
                this.columnAqua1Max = new global::System.Data.DataColumn("Aqua1Max", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAqua1Max);
                this.columnAqua2Min = new global::System.Data.DataColumn("Aqua2Min", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAqua2Min);
                this.columnAqua2Max = new global::System.Data.DataColumn("Aqua2Max", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAqua2Max);
                this.columnAlarmEmail = new global::System.Data.DataColumn("AlarmEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmEmail);
                this.columnAlarmPhone = new global::System.Data.DataColumn("AlarmPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarmPhone);
                this.columnWellDepthMax = new global::System.Data.DataColumn("WellDepthMax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWellDepthMax);
                this.columnAnalogMaxValue = new global::System.Data.DataColumn("AnalogMaxValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnalogMaxValue);
                this.columnAnalogMinValue = new global::System.Data.DataColumn("AnalogMinValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnalogMinValue);
                this.columnHydrologgerMax = new global::System.Data.DataColumn("HydrologgerMax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHydrologgerMax);
                this.columnHydrologgerMin = new global::System.Data.DataColumn("HydrologgerMin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHydrologgerMin);
                this.columnLoggingInterval = new global::System.Data.DataColumn("LoggingInterval", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoggingInterval);
                this.columnComments = new global::System.Data.DataColumn("Comments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComments);
                this.columnGroupSel = new global::System.Data.DataColumn("GroupSel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupSel);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {this.columnId}, true));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnRadioID.MaxLength = 12;
                this.columnConfigCRC.MaxLength = 4;
                this.columnAquaflexSN1.MaxLength = 255;
                this.columnAquaflexSN2.MaxLength = 255;
                this.columnBatteryVoltage.MaxLength = 255;
                this.columnStationName.MaxLength = 255;
                this.columnStationVersion.MaxLength = 50;
                this.columnAnalogZero.MaxLength = 250;
                this.columnAnalogSlope.MaxLength = 250;
                this.columnNetworkName.MaxLength = 50;
                this.columnIPNumber.MaxLength = 50;
                this.columnPort.MaxLength = 50;
                this.columnWellSensorDepth.MaxLength = 250;
                this.columnP1MaxFlowRate.MaxLength = 250;
                this.columnP2MaxFlowRate.MaxLength = 250;
                this.columnRadioFirmwareVersion.MaxLength = 250;
                this.columnDownloadInterval.MaxLength = 250;
                this.columnAqua1Min.MaxLength = 250;
                this.columnAqua1Max.MaxLength = 250;
                this.columnAqua2Min.MaxLength = 250;
                this.columnAqua2Max.MaxLength = 250;
                this.columnAlarmEmail.MaxLength = 250;
                this.columnAlarmPhone.MaxLength = 250;
                this.columnWellDepthMax.MaxLength = 250;
                this.columnAnalogMaxValue.MaxLength = 250;
                this.columnAnalogMinValue.MaxLength = 250;
                this.columnHydrologgerMax.MaxLength = 250;
                this.columnHydrologgerMin.MaxLength = 250;
                this.columnLoggingInterval.MaxLength = 250;
                this.columnComments.MaxLength = 250;
                this.columnGroupSel.MaxLength = 250;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public tblASHUnitsRow NewtblASHUnitsRow() {
                return ((tblASHUnitsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblASHUnitsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(tblASHUnitsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblASHUnitsRowChanged != null)) {
                    this.tblASHUnitsRowChanged(this, new tblASHUnitsRowChangeEvent(((tblASHUnitsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblASHUnitsRowChanging != null)) {
                    this.tblASHUnitsRowChanging(this, new tblASHUnitsRowChangeEvent(((tblASHUnitsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblASHUnitsRowDeleted != null)) {
                    this.tblASHUnitsRowDeleted(this, new tblASHUnitsRowChangeEvent(((tblASHUnitsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblASHUnitsRowDeleting != null)) {
                    this.tblASHUnitsRowDeleting(this, new tblASHUnitsRowChangeEvent(((tblASHUnitsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemovetblASHUnitsRow(tblASHUnitsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                Station_DatabaseDataSet ds = new Station_DatabaseDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tblASHUnitsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DatabaseVersionRow : global::System.Data.DataRow {
            
            private DatabaseVersionDataTable tableDatabaseVersion;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal DatabaseVersionRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDatabaseVersion = ((DatabaseVersionDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
