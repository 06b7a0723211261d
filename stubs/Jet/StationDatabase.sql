-- Schema of the Station Database, the Jet (Access) file that the station manager program keeps
-- ("Station Database.mdb", beside its primary.sbd and secondary.sbd route files), for the Jet
-- stand-in (JetOleDb.cs): a SQLite file made from this stands in for the .mdb file. The declared
-- types are the Jet types and choose the type a value comes back as (see AquaflexDatabase.sql),
-- here also BYTE Byte.

-- One row per station (radio unit) of the network. Number and Yes/No fields default to 0.
CREATE TABLE tblASHUnits (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    StationNumber SMALLINT DEFAULT 0,
    RadioID VARCHAR(12),
    ConfigCRC VARCHAR(4),
    LastRecordTime DATETIME,
    Active BIT DEFAULT 0,
    UpToDate BIT DEFAULT 0,
    AquaflexSN1 VARCHAR(255),
    AquaflexSN2 VARCHAR(255),
    BatteryVoltage VARCHAR(255),
    BatteryOK BIT DEFAULT 0,
    LoggingStarted BIT DEFAULT 0,
    ChannelsInUse BYTE DEFAULT 0,
    Channel1 SMALLINT DEFAULT 0,
    Channel2 SMALLINT DEFAULT 0,
    Channel3 SMALLINT DEFAULT 0,
    Channel4 SMALLINT DEFAULT 0,
    Channel5 SMALLINT DEFAULT 0,
    Channel6 SMALLINT DEFAULT 0,
    Channel7 SMALLINT DEFAULT 0,
    Channel8 SMALLINT DEFAULT 0,
    Channel9 SMALLINT DEFAULT 0,
    Channel10 SMALLINT DEFAULT 0,
    Channel11 SMALLINT DEFAULT 0,
    Channel12 SMALLINT DEFAULT 0,
    Channel13 SMALLINT DEFAULT 0,
    Channel14 SMALLINT DEFAULT 0,
    Channel15 SMALLINT DEFAULT 0,
    Channel16 SMALLINT DEFAULT 0,
    PulseInput1Volume INTEGER DEFAULT 0,
    PulseInput2Volume INTEGER DEFAULT 0,
    PulseInput1Type INTEGER DEFAULT 0,
    PulseInput2Type INTEGER DEFAULT 0,
    StationName VARCHAR(255),
    StationVersion VARCHAR(50),
    FrostMonitor BIT DEFAULT 0,
    AnalogZero VARCHAR(250),
    AnalogSlope VARCHAR(250),
    NetworkName VARCHAR(50),
    NetworkCode INTEGER DEFAULT 0,
    IPNumber VARCHAR(50),
    Port VARCHAR(50),
    Download BIT DEFAULT 0,
    CriticalAlertSent BIT DEFAULT 0,
    WarningAlertSent BIT DEFAULT 0,
    AlertSentDate DATETIME,
    WellSensorDepth VARCHAR(250),
    P1MaxFlowRate VARCHAR(250),
    P2MaxFlowRate VARCHAR(250),
    RadioFirmwareVersion VARCHAR(250),
    DownloadInterval VARCHAR(250),
    Aqua1Min VARCHAR(250),
    Aqua1Max VARCHAR(250),
    Aqua2Min VARCHAR(250),
    Aqua2Max VARCHAR(250),
    AlarmEmail VARCHAR(250),
    AlarmPhone VARCHAR(250),
    WellDepthMax VARCHAR(250),
    AnalogMaxValue VARCHAR(250),
    AnalogMinValue VARCHAR(250),
    HydrologgerMax VARCHAR(250),
    HydrologgerMin VARCHAR(250),
    LoggingInterval VARCHAR(250),
    Comments VARCHAR(250),
    GroupSel VARCHAR(250)
);

CREATE TABLE DatabaseVersion (
    Version VARCHAR(50)
);

CREATE TABLE NetworkSettings (
    NetworkName VARCHAR(50),
    NetworkCode INTEGER DEFAULT 0
);
