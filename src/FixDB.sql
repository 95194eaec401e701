-- FixDB.mdb, the program's store: made from this script, beside FlightPlan.exe, the first time
-- the store is opened (see stubs/Jet/OleDb.cs). INT columns come back as Int32.

-- Settings: setStoreService only updates a row that exists, so every key the program reads or
-- writes has its row here.
CREATE TABLE Service (ID INTEGER PRIMARY KEY AUTOINCREMENT, Description TEXT, TextValue TEXT);
INSERT INTO Service (Description, TextValue) VALUES ('Version', '3.7');
INSERT INTO Service (Description, TextValue) VALUES ('ElevationService', '0');
INSERT INTO Service (Description, TextValue) VALUES ('SpeedType', '0');
INSERT INTO Service (Description, TextValue) VALUES ('DefaultFuel', '18');
INSERT INTO Service (Description, TextValue) VALUES ('DefaultSpeed', '170');
INSERT INTO Service (Description, TextValue) VALUES ('DefaultIcon', '18');
INSERT INTO Service (Description, TextValue) VALUES ('DefaultMagneticDeviation', 'no');
INSERT INTO Service (Description, TextValue) VALUES ('PrintFL', 'no');
INSERT INTO Service (Description, TextValue) VALUES ('TCeMC', 'no');
INSERT INTO Service (Description, TextValue) VALUES ('KTeNM', 'no');
INSERT INTO Service (Description, TextValue) VALUES ('ETEHHMM', 'no');
INSERT INTO Service (Description, TextValue) VALUES ('Language', '0');
INSERT INTO Service (Description, TextValue) VALUES ('ReadTerrain', '0');
INSERT INTO Service (Description, TextValue) VALUES ('UpdateTerrain', '0');
INSERT INTO Service (Description, TextValue) VALUES ('FeetTerrain', '0');
INSERT INTO Service (Description, TextValue) VALUES ('StepPath', '0');
INSERT INTO Service (Description, TextValue) VALUES ('FeetStepPath', '0');
INSERT INTO Service (Description, TextValue) VALUES ('Step', '0');
INSERT INTO Service (Description, TextValue) VALUES ('ETEState', '0');

-- Compass deviation, one column for every 15 degrees (000 to 345), west negative.
CREATE TABLE MagneticDeviation (ItemID INTEGER PRIMARY KEY,
	Sec01 INT, Sec02 INT, Sec03 INT, Sec04 INT, Sec05 INT, Sec06 INT,
	Sec07 INT, Sec08 INT, Sec09 INT, Sec10 INT, Sec11 INT, Sec12 INT,
	Sec13 INT, Sec14 INT, Sec15 INT, Sec16 INT, Sec17 INT, Sec18 INT,
	Sec19 INT, Sec20 INT, Sec21 INT, Sec22 INT, Sec23 INT, Sec24 INT);
INSERT INTO MagneticDeviation VALUES (1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);

-- Garmin and TrackMaker icon numbers of the same icon (.gtm export and import). No pairs are
-- known: without a row the program uses 48 and DefaultIcon.
CREATE TABLE Icons (ID INTEGER PRIMARY KEY AUTOINCREMENT, Garmin INT, TrackMaker INT);

-- The fix database (hemispheres 0/1).
CREATE TABLE Fix (ItemID INTEGER PRIMARY KEY AUTOINCREMENT, ID TEXT, Description TEXT, LatDegrees INT, LatMinutes INT, LatSeconds INT, SouthHemisphere INT, LonDegrees INT, LonMinutes INT, LonSeconds INT, WestHemisphere INT, Altitude INT, Icon INT);
