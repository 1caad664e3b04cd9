-- SQL Server's replacement on these machines: the factory database's tables in SQLite, as
-- BratafenDataModel.SQLite.ssdl maps them. No foreign keys: template links to group or
-- department 0 mean "all", which exists nowhere.
CREATE TABLE [UserSetting] (
    [ID] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [User_Id] int NOT NULL,
    [Key] varchar(255),
    [Value] varchar
);
CREATE TABLE [PUTimeEnd] (
    [Amount] float,
    [Order_ID] int NOT NULL,
    [PUTime] datetime NOT NULL,
    PRIMARY KEY ([Order_ID], [PUTime])
);
CREATE TABLE [df_ProdPlaceSetting] (
    [SettingId] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [ProdPlace_Id] int NOT NULL,
    [MachineInfo] varchar,
    [FontSizeValue] varchar(64),
    [CS1] varchar,
    [CS2] varchar,
    [CS3] varchar,
    [IsAndonEnabled] bit NOT NULL,
    [IsOTEnabled] bit NOT NULL
);
CREATE TABLE [LocalizationEntityType] (
    [Id] int NOT NULL PRIMARY KEY,
    [Type] nvarchar
);
CREATE TABLE [LocalizationEntity] (
    [LocaleName] nvarchar,
    [Id] int NOT NULL PRIMARY KEY,
    [EntityType_Id] int NOT NULL,
    [Entity_Id] int NOT NULL,
    [CultureName] nvarchar,
    [Value] nvarchar
);
CREATE TABLE [df_UserGroup] (
    [UserGroup_Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [UserGroupName] nvarchar(30),
    [Color] int,
    [IsAdministrator] bit NOT NULL,
    [Default] bit
);
CREATE TABLE [df_MPSSignature] (
    [EmployeeNumber_Id] int NOT NULL PRIMARY KEY,
    [EmployeeNumber] nvarchar(30)
);
CREATE TABLE [df_Calendar] (
    [Calendar_Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Name] nvarchar(255),
    [StartDate] datetime,
    [rowversion] blob
);
CREATE TABLE [df_Department] (
    [Department_Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Name] nvarchar(200) NOT NULL,
    [Color] int,
    [SortOrderNo] int NOT NULL,
    [Site_Id] int NOT NULL
);
CREATE TABLE [df_OperatorStation] (
    [OperatorStation_Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Name] nvarchar(200),
    [Description] nvarchar,
    [Notes] nvarchar,
    [Calendar] nvarchar(100),
    [Updated] datetime,
    [UserId] nvarchar(30),
    [Flag] smallint,
    [Extra] nvarchar(100),
    [GuiOrder] decimal(18,3),
    [LoggedIn] int,
    [Department_Id] int NOT NULL,
    [Calendar_Id] int,
    [ScrappedGoalKass] decimal(18,2),
    [ScrappedGoalSec] decimal(18,3),
    [OEEGoal] decimal(18,2),
    [OPEfficiency] decimal(18,2),
    [DefaultOPUnitTime] float,
    [ImpMachineID] varchar(20),
    [NotInProduction] bit,
    [ManualOrderHandle] bit,
    [PauseOrderOnTeamChange] bit NOT NULL,
    [Color] int,
    [Server_Id] int,
    [StorageLocation] varchar(255),
    [PrinterPath] varchar(255),
    [TooLong] bit NOT NULL,
    [SortOrderNo] int NOT NULL,
    [EnableDataImport] bit,
    [EnableDataExport] bit,
    [Unit] nvarchar(255),
    [MaintSysExternalID] varchar(255),
    [UseStartCounter] bit NOT NULL,
    [MultipleOrdersType] int NOT NULL,
    [Flow] nvarchar(50),
    [IsTaktUsed] bit
);
CREATE TABLE [df_Site] (
    [Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Name] nvarchar(255),
    [Location] nvarchar,
    [Color] int,
    [DefaultLanguage] varchar(255),
    [TimeZoneId] varchar(255),
    [SortOrderNo] int NOT NULL,
    [Country] nchar(255),
    [Address] nvarchar
);
CREATE TABLE [df_OperatorStation_Calendar] (
    [Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [OperatorStation_Id] int NOT NULL,
    [Calendar_Id] int NOT NULL,
    [StartDate] datetime NOT NULL
);
CREATE TABLE [df_DTType] (
    [DTType_Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [DTTypeName] nvarchar(200),
    [EquipmentDT] smallint,
    [Notes] nvarchar,
    [Updated] datetime,
    [UserId] nvarchar(30),
    [Flag] smallint,
    [Extra] nvarchar(100),
    [Color] int,
    [MaxD] int,
    [MinD] int,
    [MaxMinut] int,
    [MinMinut] int,
    [TakesPPOutOfProd] smallint,
    [DTTypeGroup_Id] int,
    [Parent] int NOT NULL,
    [TerminalPoint] bit NOT NULL,
    [Direct] bit NOT NULL,
    [ShortName] nvarchar(10),
    [MustHaveNote] bit NOT NULL,
    [fltIndex] char(8),
    [Tooltip] nvarchar,
    [ERPCode] nvarchar(255),
    [DTTypeLevel] int NOT NULL,
    [Description] nvarchar(255)
);
CREATE TABLE [df_Team] (
    [Team_Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [TeamName] nvarchar(1000),
    [Updated] datetime,
    [UserId] nvarchar(30),
    [Flag] smallint,
    [Extra] nvarchar(100),
    [Team_Nr] int,
    [Color] integer,
    [Description] nvarchar(500),
    [Active] bit NOT NULL
);
CREATE TABLE [df_WeekSetEvent] (
    [WeekSetEvent_Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [WorkState_Id] int NOT NULL,
    [WeekSet_Id] int NOT NULL,
    [Time] nvarchar(20),
    [Weekday] int NOT NULL,
    [team_Id] int,
    [rowversion] blob,
    [DTType_Id] int,
    [Notes] nvarchar,
    [FromTime] datetime,
    [ToTime] datetime,
    [Duration] int,
    [RecurrentId] int
);
CREATE TABLE [df_WorkState] (
    [WorkState_Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Name] nvarchar(30),
    [Code] int NOT NULL,
    [rowversion] blob
);
CREATE TABLE [df_WeekSet] (
    [WeekSet_Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Name] nvarchar(30),
    [rowversion] blob,
    [CalendarId] int,
    [SerialNum] int
);
CREATE TABLE [RS_ReportList] (
    [RepId] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [IniFile] nvarchar,
    [Description] nvarchar,
    [Standard] bit NOT NULL,
    [CustInvertEnabling] bit NOT NULL,
    [HasArticles] bit,
    [HasOrders] bit,
    [HasTeams] bit,
    [HasDepartments] bit,
    [HasOperatorStations] bit,
    [HasProdPlaces] bit,
    [HasDowntimeTypeGroups] bit,
    [HasDowntimeCategories] bit,
    [HasDowntimeTypes] bit,
    [HasSignatures] bit,
    [HasShiftsByPeriod] bit,
    [HasTeamsByPeriod] bit,
    [HasTimeRange] bit NOT NULL,
    [HasTimePeriodDivision] bit NOT NULL,
    [HasTimeSpeedUnit] bit NOT NULL,
    [MaxPeriodLength] integer,
    [MinPeriodLength] integer,
    [AllowedTimePeriods] varchar,
    [isLandscapeDefault] bit NOT NULL,
    [rptPortrait] char(100),
    [rptLandscape] char(100),
    [HasSites] bit,
    [HasTasks] bit
);
CREATE TABLE [RS_Template] (
    [Id] int NOT NULL PRIMARY KEY,
    [Standard] bit NOT NULL,
    [OldStandard] bit NOT NULL,
    [Enabled] bit NOT NULL,
    [SystemEnabled] bit NOT NULL,
    [Name] nvarchar(500) NOT NULL,
    [Description] nvarchar(1000),
    [IsPortrait] bit NOT NULL,
    [ReportFile] nvarchar(255),
    [HasArticles] bit,
    [HasOrders] bit,
    [HasTeams] bit,
    [HasTeamsByPeriod] bit,
    [HasShiftsByPeriod] bit,
    [HasSites] bit,
    [HasDepartments] bit,
    [HasOperatorStations] bit,
    [HasProdPlaces] bit,
    [HasDowntimeTypeGroups] bit,
    [HasDowntimeCategories] bit,
    [HasDowntimeTypes] bit,
    [HasSignatures] bit,
    [HasTimeRange] bit NOT NULL,
    [HasTimePeriodDivision] bit NOT NULL,
    [HasTimeSpeedUnit] bit NOT NULL,
    [MaxPeriodLength] integer,
    [MinPeriodLength] integer,
    [AllowedTimePeriods] varchar,
    [HasTasks] bit
);
CREATE TABLE [RS_TemplateLayout] (
    [Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [Template_Id] int NOT NULL,
    [Data] varchar
);
CREATE TABLE [df_ProdPlace] (
    [ProdPlace_Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [ProdPlaceDes] nvarchar(100),
    [Description] nvarchar,
    [Notes] nvarchar(512),
    [Updated] datetime,
    [UserId] nvarchar(30),
    [Flag] smallint,
    [Extra] nvarchar(100),
    [OperatorStation_Id] int,
    [ObjCard_Id] int,
    [Position] smallint,
    [TakenOutOfProd] smallint,
    [IsRigging] smallint,
    [GoalPrc] decimal(18,2),
    [OEEGoal] decimal(18,2),
    [Color] int,
    [DowntimeHourCost] float NOT NULL,
    [MachineHourCost] float NOT NULL,
    [TechnicalAvailability] decimal(18,2),
    [ProdPlaceConfig_Id] int NOT NULL,
    [SortOrderNo] int NOT NULL
);
CREATE TABLE [RS_ReportParams] (
    [id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [RepId] int NOT NULL,
    [Section] nvarchar NOT NULL,
    [ParamName] nvarchar NOT NULL,
    [ParamValue] nvarchar NOT NULL
);
CREATE TABLE [RS_ReportTemplateUserGroup] (
    [Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [ReportTemplate_Id] int NOT NULL,
    [UserGroup_Id] int NOT NULL
);
CREATE TABLE [RS_ReportTemplate_Department] (
    [Id] integer PRIMARY KEY AUTOINCREMENT NOT NULL,
    [ReportTemplate_Id] int NOT NULL,
    [Department_Id] int NOT NULL
);
