-- Schema of the Station Database, the Jet (Access) file that the Cyvevo Manager program keeps
-- ("Station Database.mdb", beside its primary.sbd and secondary.sbd route files), for the Jet
-- stand-in (JetOleDb.cs): a SQLite file made from this stands in for the .mdb file. The declared
-- types are the Jet types and choose the type a value comes back as (see AquaflexDatabase.sql),
-- here also BYTE Byte.

-- One row per station (radio unit) of the network.
CREATE TABLE tblASHUnits (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    StationNumber SMALLINT,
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
    ChannelsInUse BYTE,
    Channel1 SMALLINT,
    Channel2 SMALLINT,
    Channel3 SMALLINT,
    Channel4 SMALLINT,
    Channel5 SMALLINT,
    Channel6 SMALLINT,
    Channel7 SMALLINT,
    Channel8 SMALLINT,
    Channel9 SMALLINT,
    Channel10 SMALLINT,
    Channel11 SMALLINT,
    Channel12 SMALLINT,
    Channel13 SMALLINT,
    Channel14 SMALLINT,
    Channel15 SMALLINT,
    Channel16 SMALLINT,
    PulseInput1Volume INTEGER,
    PulseInput2Volume INTEGER,
    PulseInput1Type INTEGER,
    PulseInput2Type INTEGER,
    StationName VARCHAR(255),
    StationVersion VARCHAR(50),
    FrostMonitor BIT DEFAULT 0,
    AnalogZero VARCHAR(250),
    AnalogSlope VARCHAR(250),
    NetworkName VARCHAR(50),
    NetworkCode INTEGER,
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
    NetworkCode INTEGER
);
