-- TruckMonitor's local database, created by CommonMethod.GenerateSQLiteConnectionString when missing.
-- DBVehicleValidate: one column per ValidatedVehicleEntity property (firstSysUtc is FirstOnLineUTC,
-- firstSysutc is FirstLocalUTC); column types give the property types back when read.
CREATE TABLE IF NOT EXISTS DBVehicleValidate (
  VID INTEGER PRIMARY KEY, ApplyUnit TEXT, VehicleNo TEXT, PlateColor TEXT, VehicleType TEXT, SysUtc INTEGER,
  FirstOnLineUTC INTEGER, CityId TEXT, AreaCode TEXT, County TEXT, CreateTime INTEGER, OwnerName TEXT, OwnerPhone TEXT,
  TID INTEGER, TMAC TEXT, SID INTEGER, Commaddr TEXT, VehicleStatus TEXT, ProvName TEXT, CityName TEXT, CountryName TEXT,
  PlateColorName TEXT, TypeName TEXT, VinCode TEXT, FullName TEXT, BrandName TEXT, OilName TEXT, ProdName TEXT,
  TransTypeName TEXT, VehicleTon TEXT, RoadTransport TEXT, LoadTon DOUBLE, BodySize TEXT, PropertyUnitName TEXT,
  PropertyIdentityNo TEXT, OutFactoryTime TEXT, PropertyLicenseNo TEXT, TmacName TEXT, VehicleColor TEXT, PlatformName TEXT,
  CorpName TEXT, Companyname TEXT, Ctryname TEXT, PurchaseType TEXT, InsuranceType TEXT, InsuranceTypeOther TEXT,
  InsuranceExpirateTime TEXT, PointName TEXT, IP TEXT, Port TEXT, VehicleColorName TEXT, SimprovName TEXT, SimcityName TEXT,
  SimBusinessName TEXT, VehicleLength TEXT, VehicleWidth TEXT, VehicleHeight TEXT, VehicleDrawTon TEXT, VehicleAxis TEXT,
  VehicleTyreNumber INT, VehicleTyreSize TEXT, VehicleBusinessScope TEXT, CorpRoadTransport TEXT, VbrandCode TEXT,
  ProdCode TEXT, OemCode TEXT, TmodelCode TEXT, FirstLocalUTC TEXT, FirstMap TEXT, VehicleOwnerPhone TEXT,
  VehicleOwnerName TEXT, AuditStatus SMALLINT, ValidToTime INTEGER, AuditBy INTEGER, AuditTime INTEGER, PositionModel TEXT,
  YearOnlineRate TEXT, SixMonthOnlineRate TEXT, ThreeMonthOnlineRate TEXT, OrgID INTEGER, OrgLevel INTEGER, AuditVersion INTEGER);
-- Audits waiting to be committed to the platform (VehicleComitCache).
CREATE TABLE IF NOT EXISTS DBValidateCache (
  vID INTEGER PRIMARY KEY, AuditStatus INT, ValidToTime INTEGER, RoadTransport TEXT, UpdateTime TEXT,
  OldRoadTransport TEXT, uID TEXT, auditVersion INTEGER, UKEYID TEXT, areaCode INTEGER);
-- Last time stamp synchronised, per table and organisation.
CREATE TABLE IF NOT EXISTS UpdateLastTs (TableName TEXT, LastTs INTEGER, Orgid INTEGER, PRIMARY KEY (TableName, Orgid));
-- The platform's users (UserCacheEntity), for the first-login check and the local login.
CREATE TABLE IF NOT EXISTS DBUserCache (
  Id INTEGER PRIMARY KEY, OrgLevel INTEGER, OrgId INTEGER, OrgCode INTEGER, OpName TEXT, OpLoginName TEXT, OpPass TEXT,
  OpEndutc INTEGER, UKey TEXT, AuditFun TEXT, UseVehicleFun TEXT, NewVehicleFun TEXT);
-- Vehicles' last positions (PositionEntity).
CREATE TABLE IF NOT EXISTS DBVehiclePosition (
  VID INTEGER PRIMARY KEY, Head INT, GPSSpeed DOUBLE, IsOnLine INT, Maplat INTEGER, Maplon INTEGER, Address TEXT, Sysutc INTEGER);
