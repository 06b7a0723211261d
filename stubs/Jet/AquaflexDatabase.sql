-- Schema of the Aquaflex logger database, a Jet (Access) file that the Aquaflex program writes,
-- for the Jet stand-in (JetOleDb.cs): a SQLite file made from this stands in for the .mdb file.
-- The declared types are the Jet types and choose the type a value comes back as: INTEGER (Long,
-- AutoNumber) Int32, SMALLINT Int16, DOUBLE Double, BIT Boolean, DATETIME DateTime (held as an OLE
-- Automation date number, as Jet holds it), VARCHAR String. Jet compares names ignoring case.

CREATE TABLE tblLocationConfig (
    LOCATION_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    LOCATION_NAME VARCHAR(255) COLLATE NOCASE,
    DATE_TIME DATETIME,
    SENSOR_ID INTEGER,
    METER_ID INTEGER DEFAULT 0,
    DEPTH DOUBLE,
    SOIL_TYPE_ID INTEGER,
    CAL_TYPE INTEGER,
    CAL_UNITS VARCHAR(255),
    CAL_READING_1 DOUBLE,
    CAL_READING_2 DOUBLE,
    CAL_DISPLAY_1 DOUBLE,
    CAL_DISPLAY_2 DOUBLE,
    FILL_LINE_VALUE_1 DOUBLE,
    FILL_LINE_COMMENT_1 VARCHAR(255),
    FILL_LINE_ENABLED_1 BIT DEFAULT 0,
    FILL_LINE_VALUE_2 DOUBLE,
    FILL_LINE_COMMENT_2 VARCHAR(255),
    FILL_LINE_ENABLED_2 BIT DEFAULT 0,
    COMMENT VARCHAR(255),
    Type INTEGER DEFAULT 0
);

-- The logger's readings: one row per location and time, with no key.
CREATE TABLE tblLocationData (
    DATE_TIME DATETIME,
    LOCATION_ID INTEGER,
    SENSOR_ID INTEGER,
    MOISTURE_RAW DOUBLE,
    CONDUCTIVITY DOUBLE,
    TEMPERATURE_RAW DOUBLE,
    VERSION SMALLINT,
    CONNECTION SMALLINT
);
CREATE INDEX tblLocationData_LOCATION_ID_DATE_TIME ON tblLocationData (LOCATION_ID, DATE_TIME);

-- Jet's catalogue of the objects in the file (Type 1 is a local table).
CREATE TABLE MSysObjects (
    Id INTEGER PRIMARY KEY,
    ParentId INTEGER,
    Name VARCHAR(255),
    Type SMALLINT,
    Flags INTEGER,
    DateCreate DATETIME,
    DateUpdate DATETIME,
    Connect VARCHAR(255),
    Database VARCHAR(255),
    ForeignName VARCHAR(255)
);
INSERT INTO MSysObjects (Id, ParentId, Name, Type, Flags) VALUES (1, 0, 'tblLocationConfig', 1, 0);
INSERT INTO MSysObjects (Id, ParentId, Name, Type, Flags) VALUES (2, 0, 'tblLocationData', 1, 0);
