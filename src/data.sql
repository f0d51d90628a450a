CREATE TABLE Calls (Type TEXT, Location TEXT, Vehicles TEXT, Victims INTEGER, RespondingRig TEXT, ID TEXT);
CREATE TABLE CallDetails (ID TEXT, Time DATETIME, Event TEXT);
CREATE TABLE EngineAvailability (Engine TEXT, Battalion TEXT, Status TEXT, Calls INTEGER, ID TEXT);
CREATE TABLE ShopsEngines (Engine TEXT, Stall TEXT);
CREATE TABLE ShopsStalls (Stall TEXT);
