CREATE TABLE Addresses (Address TEXT, MaxVictims INTEGER, RespondingBattalion TEXT);
CREATE TABLE Intersections (StreetCorner TEXT, RespondingBattalion TEXT);
CREATE TABLE Alerts (Name TEXT, UsesAddress TEXT, UsesIntersection TEXT);
