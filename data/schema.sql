-- Schema of the contest log database (data/SEC25.db). Safe to apply at every start.
CREATE TABLE IF NOT EXISTS Logs (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BandUsed TEXT,
    TrXRoute TEXT,
    EntryDateTime DATETIME,
    LogCall TEXT,
    Report TEXT,
    MyZip TEXT,
    MyReport TEXT,
    LogZIP TEXT,
    PointsBand INT,
    PointsCall INT,
    PointsLog INT,
    QRB REAL,
    MyCall TEXT,
    LogedRouteUniqueId TEXT,
    BandId INT,
    TrxRouteId INT,
    ZIPLocId INT,
    MyZIPLocId INT
);

CREATE TABLE IF NOT EXISTS BandPointZs (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BandName TEXT,
    PointZ INT,
    OnlyDirect INT,
    IsHF INT,
    IsVUHF INT
);

CREATE TABLE IF NOT EXISTS TrxRoutes (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    RouteName TEXT,
    RouteCall TEXT,
    QRGrx REAL,
    QRGtx REAL,
    Location TEXT,
    Locator TEXT,
    Altitude INT,
    Remarks TEXT,
    RouteUniqueId TEXT
);

CREATE TABLE IF NOT EXISTS ZIPLocs (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ZIP TEXT,
    Town TEXT,
    Canton TEXT,
    CantonId INT,
    District TEXT,
    DistrictId INT,
    City TEXT,
    CityId INT,
    Latitude REAL,
    Longitude REAL
);

CREATE TABLE IF NOT EXISTS CallPointZs (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Call TEXT,
    PointZ INT
);
