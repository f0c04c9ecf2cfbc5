-- Central database: the default instance (CreateDatabase()), also IXSANIXDataAccess.
-- Loaded into `ixsanix` by Database/load.sh. Column names are the ones the C# code reads,
-- misspellings included (Instrcution, NoOfdays, OlderthenDays).
-- Localized lookups (Privileges, JobStatus, OrderStatus, Priority, EventTypes, EventCodes) have
-- one row per id and CultureID. Only en-US (CultureID 1) is seeded: procedures fall back to 1.
-- NOT NULL columns without a default: procedures turn NULL inputs into a value first.

SET NAMES utf8mb4;

-- ---------------------------------------------------------------- cultures, users, rights

CREATE TABLE Cultures (
  CultureID      INT NOT NULL AUTO_INCREMENT,
  CultureName    VARCHAR(10) NOT NULL,            -- supported culture, e.g. de-DE
  DisplayCulture VARCHAR(10) NOT NULL,            -- culture whose resources are shown
  Description    VARCHAR(50) NULL,
  PRIMARY KEY (CultureID),
  UNIQUE KEY UQ_Cultures_CultureName (CultureName)
) ENGINE=InnoDB;

CREATE TABLE Users (
  UserID               INT NOT NULL AUTO_INCREMENT,
  LoginName            VARCHAR(50) NOT NULL,      -- compared case-insensitively
  Password             VARCHAR(255) NULL,         -- Cryptography.Encrypt text (Base64)
  FirstName            VARCHAR(50) NULL,
  LastName             VARCHAR(50) NULL,
  Designation          VARCHAR(50) NULL,
  EmailID              VARCHAR(100) NULL,
  ContactPhone         VARCHAR(50) NULL,
  PagerFax             VARCHAR(50) NULL,
  AddressLine1         VARCHAR(100) NULL,
  AddressLine2         VARCHAR(100) NULL,
  City                 VARCHAR(50) NULL,
  State                VARCHAR(50) NULL,
  Country              VARCHAR(50) NULL,
  ZipCode              VARCHAR(20) NULL,
  PrivilegesCopiedFrom INT NULL,
  UserCode             VARCHAR(50) NULL,
  SyncID               INT NULL,                  -- key shared by the central and local copy
  SyncStatus           INT NULL,
  SystemUser           TINYINT(1) NOT NULL DEFAULT 0,  -- built-in user, never synchronised
  IsActive             TINYINT(1) NOT NULL DEFAULT 1,  -- UpdateUser @ActivateUser
  Application          INT NULL,                  -- AddUser @iApplication: 0 UI, 1 synchronisation
  CreatedOn            DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  ModifiedOn           DATETIME NULL,
  PRIMARY KEY (UserID),
  UNIQUE KEY UQ_Users_LoginName (LoginName),      -- AddUser/UpdateUser status 2
  UNIQUE KEY UQ_Users_UserCode (UserCode),        -- AddUser/UpdateUser status 5
  KEY IX_Users_SyncID (SyncID)
) ENGINE=InnoDB;

-- PrivilegeID = Constants.ActionPrivileges (7..23); 1..6 = module access (Constants.LeftMenu).
CREATE TABLE Privileges (
  PrivilegeID        INT NOT NULL,
  CultureID          INT NOT NULL DEFAULT 1,
  PrivilegeName      VARCHAR(100) NOT NULL,
  ModuleID           INT NOT NULL DEFAULT 0,      -- Constants.LeftMenu; GetActionRights @ModuleID
  PageName           VARCHAR(100) NULL,           -- GetPageRight @PageName
  IsIXSANIXPrivilege TINYINT(1) NOT NULL DEFAULT 1,  -- 1 web (central) application, 0 desktop
  PRIMARY KEY (PrivilegeID, CultureID)
) ENGINE=InnoDB;

CREATE TABLE UserPrivileges (
  UserID      INT NOT NULL,
  PrivilegeID INT NOT NULL,
  PRIMARY KEY (UserID, PrivilegeID),
  CONSTRAINT FK_UserPrivileges_Users FOREIGN KEY (UserID) REFERENCES Users (UserID) ON DELETE CASCADE
) ENGINE=InnoDB;

CREATE TABLE Roles (
  RoleID          INT NOT NULL AUTO_INCREMENT,
  RoleName        VARCHAR(50) NOT NULL,
  RoleDescription VARCHAR(255) NULL,
  PRIMARY KEY (RoleID),
  UNIQUE KEY UQ_Roles_RoleName (RoleName)         -- AddRole/UpdateRole status 2
) ENGINE=InnoDB;

CREATE TABLE RolePrivileges (
  RoleID      INT NOT NULL,
  PrivilegeID INT NOT NULL,
  PRIMARY KEY (RoleID, PrivilegeID),
  CONSTRAINT FK_RolePrivileges_Roles FOREIGN KEY (RoleID) REFERENCES Roles (RoleID) ON DELETE CASCADE
) ENGINE=InnoDB;

-- ---------------------------------------------------------------- configuration

CREATE TABLE Plants (
  PlantID   INT NOT NULL AUTO_INCREMENT,
  PlantName VARCHAR(100) NOT NULL,
  Address   VARCHAR(500) NULL,
  PRIMARY KEY (PlantID)
) ENGINE=InnoDB;

-- One row (SettingsID 1).
CREATE TABLE Settings (
  SettingsID      INT NOT NULL DEFAULT 1,
  PunchSystemsURL VARCHAR(500) NULL,              -- SavePunchSystemsURL
  PortalsCount    INT NOT NULL DEFAULT 1,         -- GetPortalsCountFromSettings (@OutData)
  SyncID          INT NOT NULL DEFAULT 0,         -- last SyncID handed out (GetSyncIDFromSettings)
  PRIMARY KEY (SettingsID),
  CONSTRAINT CK_Settings_OneRow CHECK (SettingsID = 1)
) ENGINE=InnoDB;

-- Automatic purge (Purge=1) and archive (Archive=1) schedules; ConfigDS.IXSANIXSettings.
CREATE TABLE IXSANIXSettings (
  SettingID       INT NOT NULL AUTO_INCREMENT,
  `Purge`         TINYINT(1) NOT NULL DEFAULT 0,  -- reserved word: always write `Purge`
  Archive         TINYINT(1) NOT NULL DEFAULT 0,
  RecurrenceDate  INT NULL,                       -- run every N days
  NoOfdays        INT NULL,
  OlderthenDays   INT NULL,
  StartTime       INT NULL,                       -- hour of the day
  UserID          INT NULL,
  OrderStatusList VARCHAR(500) NULL,              -- CSV of OrderStatus ids
  EventTypeList   VARCHAR(500) NULL,              -- CSV of EventTypes ids
  LastRunOn       DATETIME NULL,                  -- AppScheduleStart / GetSchedulerValues
  CreatedOn       DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (SettingID)
) ENGINE=InnoDB;

CREATE TABLE Portals (
  PortalID        INT NOT NULL AUTO_INCREMENT,
  PortalName      VARCHAR(100) NULL,
  Email           VARCHAR(100) NULL,
  Password        VARCHAR(255) NULL,
  PunchSystemsURL VARCHAR(500) NULL,
  IsDeleted       TINYINT(1) NOT NULL DEFAULT 0,  -- MarkPortalRecordDeleted
  PRIMARY KEY (PortalID)
) ENGINE=InnoDB;

-- Run history of scheduled jobs (SetHistory) and of synchronisation.
CREATE TABLE History (
  HistoryID    INT NOT NULL AUTO_INCREMENT,
  HistoryType  TINYINT(1) NOT NULL DEFAULT 0,     -- 1 success
  Module       VARCHAR(50) NULL,                  -- e.g. ARCHIVE
  StartTime    DATETIME NULL,
  EndTime      DATETIME NULL,
  StatusReason VARCHAR(4000) NULL,
  CreatedOn    DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (HistoryID),
  KEY IX_History_Module (Module, StartTime)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------- garments

CREATE TABLE GarmentTypes (
  GarmentTypeID INT NOT NULL AUTO_INCREMENT,
  Name          VARCHAR(100) NOT NULL,
  Description   VARCHAR(500) NULL,
  PRIMARY KEY (GarmentTypeID),
  UNIQUE KEY UQ_GarmentTypes_Name (Name)
) ENGINE=InnoDB;

CREATE TABLE GarmentViews (
  GarmentViewID INT NOT NULL AUTO_INCREMENT,
  Name          VARCHAR(100) NOT NULL,
  Description   VARCHAR(500) NULL,
  PRIMARY KEY (GarmentViewID),
  UNIQUE KEY UQ_GarmentViews_Name (Name)
) ENGINE=InnoDB;

CREATE TABLE GarmentTypeViewMapping (
  GarmentTypeViewMappingID INT NOT NULL AUTO_INCREMENT,
  GarmentTypeID            INT NOT NULL,
  GarmentViewID            INT NOT NULL,
  ImageName                VARCHAR(255) NULL,     -- file under GarmentViews/<TypeID>/<MappingID><ext>
  PRIMARY KEY (GarmentTypeViewMappingID),
  UNIQUE KEY UQ_GarmentTypeViewMapping (GarmentTypeID, GarmentViewID),
  KEY IX_GarmentTypeViewMapping_View (GarmentViewID),
  CONSTRAINT FK_Mapping_GarmentTypes FOREIGN KEY (GarmentTypeID) REFERENCES GarmentTypes (GarmentTypeID) ON DELETE CASCADE,
  CONSTRAINT FK_Mapping_GarmentViews FOREIGN KEY (GarmentViewID) REFERENCES GarmentViews (GarmentViewID)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------- order lookups

CREATE TABLE OrderStatus (
  StatusID    INT NOT NULL,                       -- Constants.OrderStatus; result alias "Status"
  CultureID   INT NOT NULL DEFAULT 1,
  StatusName  VARCHAR(50) NOT NULL,
  IsPurgeable TINYINT(1) NOT NULL DEFAULT 0,      -- GetPurgeableOrderStatus
  PRIMARY KEY (StatusID, CultureID)
) ENGINE=InnoDB;

CREATE TABLE JobStatus (
  JobStatusID INT NOT NULL,                       -- Constants.JobStatus
  CultureID   INT NOT NULL DEFAULT 1,
  JobStatus   VARCHAR(50) NOT NULL,
  PRIMARY KEY (JobStatusID, CultureID)
) ENGINE=InnoDB;

CREATE TABLE Priority (
  PriorityID INT NOT NULL,
  CultureID  INT NOT NULL DEFAULT 1,
  Name       VARCHAR(50) NOT NULL,
  PRIMARY KEY (PriorityID, CultureID)
) ENGINE=InnoDB;

CREATE TABLE Origin (
  OriginID INT NOT NULL AUTO_INCREMENT,
  Origin   VARCHAR(50) NOT NULL,
  PRIMARY KEY (OriginID),
  UNIQUE KEY UQ_Origin_Origin (Origin)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------- orders and jobs

CREATE TABLE Orders (
  OrderID           INT NOT NULL AUTO_INCREMENT,
  BRANELOROrderID   INT NULL,
  BarCode           VARCHAR(50) NULL,
  OrderDate         DATETIME NULL,
  ExpectedDueDate   DATETIME NULL,
  Origin            VARCHAR(50) NOT NULL DEFAULT 'AOS',
  OrderCode         VARCHAR(50) NULL,
  PriorityID        INT NOT NULL DEFAULT 2,
  StatusID          INT NOT NULL DEFAULT 1,       -- 6 = archived
  OrderDownloadDate DATETIME NULL,
  FirstName         VARCHAR(50) NULL,
  LastName          VARCHAR(50) NULL,
  Address           VARCHAR(255) NULL,
  Address1          VARCHAR(255) NULL,
  City              VARCHAR(50) NULL,
  State             VARCHAR(50) NULL,
  ZipCode           VARCHAR(20) NULL,
  Phone             VARCHAR(50) NULL,
  Fax               VARCHAR(50) NULL,
  Email             VARCHAR(100) NULL,
  CreatedOn         DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
  CreatedBy         INT NULL,
  ModifiedOn        DATETIME NULL,
  ModifiedBy        INT NULL,
  OrderName         VARCHAR(100) NULL,
  IsNew             INT NOT NULL DEFAULT 0,       -- 1 = newly downloaded from BRANELOR
  DisplayFlag       TINYINT(1) NOT NULL DEFAULT 1,  -- UpdateOrderDisplayFlag
  PRIMARY KEY (OrderID),
  UNIQUE KEY UQ_Orders_BarCode (BarCode),         -- CreateOrder -2
  UNIQUE KEY UQ_Orders_OrderCode (OrderCode),     -- CreateOrder/UpdateOrder -2
  KEY IX_Orders_StatusID (StatusID),
  KEY IX_Orders_OrderDate (OrderDate),
  KEY IX_Orders_CreatedOn (CreatedOn)
) ENGINE=InnoDB;

CREATE TABLE OrderLineItem (
  OrderLineItemID INT NOT NULL AUTO_INCREMENT,
  OrderID         INT NOT NULL,
  GarmentName     VARCHAR(100) NOT NULL DEFAULT '',
  Color           VARCHAR(50) NOT NULL DEFAULT '',
  GarmentCode     VARCHAR(50) NULL,
  Instrcution     VARCHAR(2000) NULL,             -- @Instruction; spelled as the DataSet reads it
  PRIMARY KEY (OrderLineItemID),
  KEY IX_OrderLineItem_OrderID (OrderID),
  CONSTRAINT FK_OrderLineItem_Orders FOREIGN KEY (OrderID) REFERENCES Orders (OrderID) ON DELETE CASCADE
) ENGINE=InnoDB;

CREATE TABLE OrderLineItemSizeQty (
  OrderLineItemSizeQtyID INT NOT NULL AUTO_INCREMENT,
  OrderLineItemID        INT NOT NULL,
  SizeName               VARCHAR(50) NOT NULL DEFAULT '',
  Quantity               INT NOT NULL DEFAULT 0,
  PRIMARY KEY (OrderLineItemSizeQtyID),
  KEY IX_OrderLineItemSizeQty_LineItem (OrderLineItemID),
  CONSTRAINT FK_SizeQty_OrderLineItem FOREIGN KEY (OrderLineItemID) REFERENCES OrderLineItem (OrderLineItemID) ON DELETE CASCADE
) ENGINE=InnoDB;

CREATE TABLE Jobs (
  JobID                    INT NOT NULL AUTO_INCREMENT,
  OrderLineItemID          INT NOT NULL,
  GarmentTypeViewMappingID INT NULL,
  PlantID                  INT NULL,
  BarCode                  VARCHAR(50) NULL,
  ServiceID                INT NULL,              -- 1 = embroidery
  Origin                   VARCHAR(50) NULL,
  ImportDate               DATETIME NULL,
  CompletionDate           DATETIME NULL,
  ExpectedQuantity         INT NULL,
  SewnQuantity             INT NULL,
  StitchCount              INT NULL,
  OrderHelpDocument        VARCHAR(255) NULL,
  DesignFileName           VARCHAR(255) NULL,
  LocationName             VARCHAR(255) NULL,
  GarmentImageName         VARCHAR(255) NULL,
  JobStatusID              INT NULL DEFAULT 1,
  DesignWidth              DOUBLE NULL,
  DesignHeight             DOUBLE NULL,
  DesignColors             VARCHAR(1000) NULL,
  DeltaServerTransferred   TINYINT(1) NOT NULL DEFAULT 0,
  CreatedBy                INT NULL,
  CreatedOn                DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  ModifiedBy               INT NULL,
  ModifiedOn               DATETIME NULL,
  DesignImageName          VARCHAR(255) NULL,
  Reason                   VARCHAR(1000) NULL,    -- ChangeJobStatus @Reason, UpdateReasonForJob @Comments
  DownloadedOn             DATETIME NULL,         -- set when the AOS downloads the job (ChangeJobStatus -1)
  IsLocked                 TINYINT(1) NOT NULL DEFAULT 0,  -- RejectOrLockJob / IsJobLocked / UnlockJob
  LockedBy                 INT NULL,
  LockedOn                 DATETIME NULL,
  PRIMARY KEY (JobID),
  KEY IX_Jobs_OrderLineItemID (OrderLineItemID),
  KEY IX_Jobs_BarCode (BarCode),
  KEY IX_Jobs_JobStatusID (JobStatusID),
  CONSTRAINT FK_Jobs_OrderLineItem FOREIGN KEY (OrderLineItemID) REFERENCES OrderLineItem (OrderLineItemID) ON DELETE CASCADE
) ENGINE=InnoDB;

-- Generated bar codes (GenerateBarCode); read by GetOrdersByBarCode / GetBarCodeByJob.
CREATE TABLE BarCode (
  BarCodeID INT NOT NULL AUTO_INCREMENT,
  BarCode   VARCHAR(50) NOT NULL,
  OrderID   INT NULL,
  JobID     INT NULL,
  CreatedOn DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (BarCodeID),
  UNIQUE KEY UQ_BarCode_BarCode (BarCode),
  KEY IX_BarCode_OrderID (OrderID),
  KEY IX_BarCode_JobID (JobID)
) ENGINE=InnoDB;

-- One row per archive run of an order (status 6); RestoreArchivedOrders puts PreviousStatusID back.
CREATE TABLE ArchivedOrders (
  ArchivedOrderID  INT NOT NULL AUTO_INCREMENT,
  OrderID          INT NOT NULL,
  PreviousStatusID INT NULL,
  ArchiveFileName  VARCHAR(255) NULL,             -- Archived/<OrderID>.Zip
  ArchivedOn       DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  RestoredOn       DATETIME NULL,
  PRIMARY KEY (ArchivedOrderID),
  KEY IX_ArchivedOrders_OrderID (OrderID),
  KEY IX_ArchivedOrders_ArchivedOn (ArchivedOn)
) ENGINE=InnoDB;

-- Files of the jobs of purged or archived orders, left for DeletePurgeFiles (which empties it).
CREATE TABLE PurgedFiles (
  PurgedFileID     INT NOT NULL AUTO_INCREMENT,
  DesignFileName   VARCHAR(255) NULL,
  DesignImageName  VARCHAR(255) NULL,
  GarmentImageName VARCHAR(255) NULL,
  PurgedOn         DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (PurgedFileID)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------- events (central copy)

CREATE TABLE EventTypes (
  EventTypeID INT NOT NULL,
  CultureID   INT NOT NULL DEFAULT 1,
  EventType   CHAR(1) NOT NULL,                   -- Events.EventType: S, E, M, R
  Name        VARCHAR(50) NOT NULL,
  IsPurgeable TINYINT(1) NOT NULL DEFAULT 1,      -- GetPurgeableEventTypes
  PRIMARY KEY (EventTypeID, CultureID),
  KEY IX_EventTypes_EventType (EventType)
) ENGINE=InnoDB;

-- Texts and report category of the codes stored in EventDetails.EventStatusID.
CREATE TABLE EventCodes (
  EventCode   VARCHAR(50) NOT NULL,
  CultureID   INT NOT NULL DEFAULT 1,
  EventType   CHAR(1) NULL,
  Category    VARCHAR(2) NULL,                    -- SS start-stop, TB thread break, BO bobbin out, CC colour change, ME machine error
  Description VARCHAR(255) NULL,
  PRIMARY KEY (EventCode, CultureID)
) ENGINE=InnoDB;

-- Same columns as the local Events (GetEventForLogToIXSANIX Tables[0]) plus the source keys.
CREATE TABLE Events (
  EventID        BIGINT NOT NULL AUTO_INCREMENT,
  LocalEventID   BIGINT NULL,                     -- EventID on the AOS machine
  UserID         INT NULL,                        -- user id passed to LogEventToIXSANIX
  SystemID       BIGINT NULL,
  MacAddress     VARCHAR(50) NULL,
  MachineType    VARCHAR(50) NULL,
  MachineName    VARCHAR(100) NULL,
  ClusterNumber  INT NULL,
  HeadNumber     INT NULL,
  HeadCount      INT NULL,
  JobID          INT NULL,
  DesignName     VARCHAR(255) NULL,
  Signature      VARCHAR(255) NULL,
  OperatorID     VARCHAR(50) NULL,
  StartTime      DATETIME NULL,
  EndTime        DATETIME NULL,
  SewTime        BIGINT NULL,                     -- seconds
  RunTime        BIGINT NULL,                     -- seconds
  MaxSpeed       INT NULL,
  MinSpeed       INT NULL,
  CompletionCode VARCHAR(50) NULL,
  StitchCount    BIGINT NULL,
  SynchStatus    INT NOT NULL DEFAULT 0,
  EventType      CHAR(1) NULL,                    -- S, E, M, R
  Mode           INT NOT NULL DEFAULT 1,          -- 1 production, 0 test
  IsIXSANIX      TINYINT(1) NOT NULL DEFAULT 1,
  CreatedOn      DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (EventID),
  KEY IX_Events_Source (MacAddress, LocalEventID),
  KEY IX_Events_StartTime (StartTime),
  KEY IX_Events_Type (EventType, StartTime),
  KEY IX_Events_JobID (JobID)
) ENGINE=InnoDB;

CREATE TABLE EventDetails (
  EventDetailID BIGINT NOT NULL AUTO_INCREMENT,
  EventID       BIGINT NOT NULL,
  EventStatusID VARCHAR(50) NULL,                 -- event code (EventCodes.EventCode)
  EventNumber   INT NULL,
  Stitch        BIGINT NULL,
  NeedleNumber  INT NULL,
  EventDelay    BIGINT NULL,                      -- seconds (sent as text)
  EventData     VARCHAR(1000) NULL,
  PRIMARY KEY (EventDetailID),
  KEY IX_EventDetails_EventID (EventID),
  CONSTRAINT FK_EventDetails_Events FOREIGN KEY (EventID) REFERENCES Events (EventID) ON DELETE CASCADE
) ENGINE=InnoDB;

-- ================================================================ seed rows

INSERT INTO Cultures (CultureID, CultureName, DisplayCulture, Description) VALUES
  (1, 'en-US', 'en-US', 'English'),
  (2, 'de-DE', 'de-DE', 'Deutsch'),
  (3, 'zh-CN', 'zh-CN', 'Chinese (Simplified)'),
  (4, 'es-MX', 'es-MX', 'Español'),
  (5, 'fr-CA', 'fr-CA', 'Français'),
  (6, 'it-IT', 'it-IT', 'Italiano'),
  (7, 'ja-JP', 'ja-JP', 'Japanese'),
  (8, 'pt-PT', 'pt-PT', 'Português');

-- 1..6 (module access) are not in Constants; named after Constants.LeftMenu. 16 is unused there.
INSERT INTO Privileges (PrivilegeID, CultureID, PrivilegeName, ModuleID, IsIXSANIXPrivilege) VALUES
  ( 1, 1, 'User and Role Management',     1, 1),
  ( 2, 1, 'Queue Management',             2, 1),
  ( 3, 1, 'Configuration Management',     3, 1),
  ( 4, 1, 'Purge and Archive Management', 4, 1),
  ( 5, 1, 'Garment Management',           5, 1),
  ( 6, 1, 'Reports',                      6, 1),
  ( 7, 1, 'Add Order',                    2, 1),
  ( 8, 1, 'Manage Order',                 2, 1),
  ( 9, 1, 'Reject Order',                 2, 1),
  (10, 1, 'Work Order Generation',        2, 1),
  (11, 1, 'Reject Job',                   2, 1),
  (12, 1, 'Load Job',                     2, 1),
  (13, 1, 'View Order',                   2, 1),
  (14, 1, 'Plant',                        3, 1),
  (15, 1, 'BRANELOR',                     3, 1),
  (17, 1, 'Logo',                         3, 1),
  (18, 1, 'Archive',                      4, 1),
  (19, 1, 'Purge',                        4, 1),
  (20, 1, 'Add/Edit Users',               1, 1),
  (21, 1, 'Purge Events',                 6, 0),
  (22, 1, 'Set Machine Speed',            6, 0),
  (23, 1, 'Recover Archived Orders',      7, 1);

-- Password "admin" = Cryptography.Encrypt("admin") = 'TWAVfAzmPVgYF0KnJnbEhg=='
-- (key from the repo's Const_sPassword "PASSWORD_PLACEHOLDER"; recompute if that constant changes).
INSERT INTO Users (UserID, LoginName, Password, FirstName, LastName, Designation, UserCode,
                   PrivilegesCopiedFrom, SyncID, SyncStatus, SystemUser, IsActive, Application)
VALUES (1, 'ADMIN', 'TWAVfAzmPVgYF0KnJnbEhg==', 'Administrator', NULL, 'Administrator', 'ADMIN',
        0, 1, 1, 1, 1, 0);

INSERT INTO UserPrivileges (UserID, PrivilegeID)
  SELECT DISTINCT 1, PrivilegeID FROM Privileges;

INSERT INTO JobStatus (JobStatusID, CultureID, JobStatus) VALUES
  (1, 1, 'Pending'), (2, 1, 'Loaded'), (3, 1, 'Rejected'), (4, 1, 'Locked'),
  (5, 1, 'Completed'), (6, 1, 'Deleted'), (7, 1, 'On Hold');

INSERT INTO OrderStatus (StatusID, CultureID, StatusName, IsPurgeable) VALUES
  (1, 1, 'Pending', 0), (2, 1, 'In Production', 0), (3, 1, 'Completed', 1),
  (4, 1, 'Hold', 0), (5, 1, 'Deleted', 1), (6, 1, 'Archived', 1);

INSERT INTO Priority (PriorityID, CultureID, Name) VALUES
  (1, 1, 'High'), (2, 1, 'Normal'), (3, 1, 'Low');

INSERT INTO Origin (OriginID, Origin) VALUES (1, 'AOS'), (2, 'BRANELOR');

INSERT INTO EventTypes (EventTypeID, CultureID, EventType, Name, IsPurgeable) VALUES
  (1, 1, 'S', 'System', 1), (2, 1, 'E', 'Error', 1),
  (3, 1, 'M', 'Maintenance', 1), (4, 1, 'R', 'Run', 1);

-- The real AOS codes are not in the repo: the report categories are used as codes.
INSERT INTO EventCodes (EventCode, CultureID, EventType, Category, Description) VALUES
  ('SS', 1, 'R', 'SS', 'Start-Stop'),
  ('TB', 1, 'R', 'TB', 'Thread Break'),
  ('BO', 1, 'R', 'BO', 'Bobbin Out'),
  ('CC', 1, 'R', 'CC', 'Color Change'),
  ('ME', 1, 'R', 'ME', 'Machine Error');

INSERT INTO Plants (PlantID, PlantName, Address) VALUES (1, 'Main Plant', NULL);

INSERT INTO Settings (SettingsID, PunchSystemsURL, PortalsCount, SyncID) VALUES (1, NULL, 1, 1);
