-- MetarReader stand-in's ICAO.mdb, made from this script by the Jet stand-in on first open.
-- FlightPlan's CheckICAODB reads the Version row and enables the METAR button from 3.0.
CREATE TABLE Service (ID INT PRIMARY KEY, Description TEXT, TextValue TEXT);
INSERT INTO Service (ID, Description, TextValue) VALUES (1, 'Version', '3.0');
