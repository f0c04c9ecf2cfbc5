-- Local (AOS machine) database: CreateDatabase("LocalDataAccess").
-- Loaded into `ixsanix_local` by Database/load.sh. Users, Privileges and Cultures have the
-- same layout as in the central database; SyncID links a local user to its central copy.
-- Localized lookups have one row per id and CultureID; only en-US (1) is seeded.

SET NAMES utf8mb4;

-- ---------------------------------------------------------------- cultures, users, rights

CREATE TABLE Cultures (
  CultureID      INT NOT NULL AUTO_INCREMENT,
  CultureName    VARCHAR(10) NOT NULL,
  DisplayCulture VARCHAR(10) NOT NULL,
  Description    VARCHAR(50) NULL,
  PRIMARY KEY (CultureID),
  UNIQUE KEY UQ_Cultures_CultureName (CultureName)
) ENGINE=InnoDB;

CREATE TABLE Users (
  UserID               INT NOT NULL AUTO_INCREMENT,
  LoginName            VARCHAR(50) NOT NULL,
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
  SyncID               INT NULL,                  -- central SyncID (GetSyncID, CheckSyncStatus)
  SyncStatus           INT NULL,
  SystemUser           TINYINT(1) NOT NULL DEFAULT 0,
  IsActive             TINYINT(1) NOT NULL DEFAULT 1,
  Application          INT NULL,                  -- AddUser @iApplication: 0 UI, 1 synchronisation
  CreatedOn            DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  ModifiedOn           DATETIME NULL,
  PRIMARY KEY (UserID),
  UNIQUE KEY UQ_Users_LoginName (LoginName),
  UNIQUE KEY UQ_Users_UserCode (UserCode),
  KEY IX_Users_SyncID (SyncID)
) ENGINE=InnoDB;

CREATE TABLE Privileges (
  PrivilegeID        INT NOT NULL,
  CultureID          INT NOT NULL DEFAULT 1,
  PrivilegeName      VARCHAR(100) NOT NULL,
  ModuleID           INT NOT NULL DEFAULT 0,
  PageName           VARCHAR(100) NULL,
  IsIXSANIXPrivilege TINYINT(1) NOT NULL DEFAULT 0,  -- 1 web (central) application, 0 desktop
  PRIMARY KEY (PrivilegeID, CultureID)
) ENGINE=InnoDB;

CREATE TABLE UserPrivileges (
  UserID      INT NOT NULL,
  PrivilegeID INT NOT NULL,
  PRIMARY KEY (UserID, PrivilegeID),
  CONSTRAINT FK_UserPrivileges_Users FOREIGN KEY (UserID) REFERENCES Users (UserID) ON DELETE CASCADE
) ENGINE=InnoDB;

-- ---------------------------------------------------------------- settings, history

-- One row (SettingsID 1).
CREATE TABLE Settings (
  SettingsID  INT NOT NULL DEFAULT 1,
  PurgeDays   INT NOT NULL DEFAULT 30,            -- UpdatePurgeSettings / GetDaysForPurge
  LastPurgeOn DATETIME NULL,
  PRIMARY KEY (SettingsID),
  CONSTRAINT CK_Settings_OneRow CHECK (SettingsID = 1)
) ENGINE=InnoDB;

-- Report date range remembered by InsertInHistoryForReport (Module 'R'): FromDate -> StartTime,
-- ToDate -> EndTime; GetHistoryDate returns the latest pair.
CREATE TABLE History (
  HistoryID    INT NOT NULL AUTO_INCREMENT,
  HistoryType  TINYINT(1) NOT NULL DEFAULT 0,
  Module       VARCHAR(50) NULL,
  StartTime    DATETIME NULL,
  EndTime      DATETIME NULL,
  StatusReason VARCHAR(4000) NULL,
  CreatedOn    DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (HistoryID),
  KEY IX_History_Module (Module, CreatedOn)
) ENGINE=InnoDB;

-- ---------------------------------------------------------------- events

CREATE TABLE EventTypes (
  EventTypeID INT NOT NULL,
  CultureID   INT NOT NULL DEFAULT 1,
  EventType   CHAR(1) NOT NULL,                   -- Events.EventType: S, E, M, R
  Name        VARCHAR(50) NOT NULL,
  IsPurgeable TINYINT(1) NOT NULL DEFAULT 1,
  PRIMARY KEY (EventTypeID, CultureID),
  KEY IX_EventTypes_EventType (EventType)
) ENGINE=InnoDB;

-- Texts (Error/Maintenance reports, export) and report category of EventDetails.EventStatusID.
CREATE TABLE EventCodes (
  EventCode   VARCHAR(50) NOT NULL,
  CultureID   INT NOT NULL DEFAULT 1,
  EventType   CHAR(1) NULL,
  Category    VARCHAR(2) NULL,                    -- SS start-stop, TB thread break, BO bobbin out, CC colour change, ME machine error
  Description VARCHAR(255) NULL,
  PRIMARY KEY (EventCode, CultureID)
) ENGINE=InnoDB;

-- One row per LogEvent call (004_EventMgmt Event.LogEvent); columns = its parameters.
CREATE TABLE Events (
  EventID        BIGINT NOT NULL AUTO_INCREMENT,  -- LogEvent OUT @EventID
  SystemID       BIGINT NULL,
  MacAddress     VARCHAR(50) NULL,
  MachineType    VARCHAR(50) NULL,
  MachineName    VARCHAR(100) NULL,
  ClusterNumber  INT NULL,
  HeadNumber     INT NULL,
  HeadCount      INT NULL,
  JobID          INT NULL,                        -- JobInfo/@JobNumber (central JobID), 0 if none
  DesignName     VARCHAR(255) NULL,
  Signature      VARCHAR(255) NULL,
  OperatorID     VARCHAR(50) NULL,                -- text, "" if none
  StartTime      DATETIME NULL,
  EndTime        DATETIME NULL,
  SewTime        BIGINT NULL,                     -- seconds
  RunTime        BIGINT NULL,                     -- seconds
  MaxSpeed       INT NULL,
  MinSpeed       INT NULL,
  CompletionCode VARCHAR(50) NULL,
  StitchCount    BIGINT NULL,
  SynchStatus    INT NOT NULL DEFAULT 0,          -- 0 as logged, 1 forwarding failed (UpdateEventStatus)
  EventType      CHAR(1) NULL,                    -- S, E, M, R
  Mode           INT NOT NULL DEFAULT 1,          -- 1 production, 0 test
  IsIXSANIX      TINYINT(1) NOT NULL DEFAULT 0,
  CreatedOn      DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (EventID),
  KEY IX_Events_StartTime (StartTime),
  KEY IX_Events_Type (EventType, StartTime),
  KEY IX_Events_Machine (MachineName, StartTime),
  KEY IX_Events_JobID (JobID),
  KEY IX_Events_SynchStatus (SynchStatus)
) ENGINE=InnoDB;

-- One row per LogEventDetails call.
CREATE TABLE EventDetails (
  EventDetailID BIGINT NOT NULL AUTO_INCREMENT,
  EventID       BIGINT NOT NULL,
  EventStatusID VARCHAR(50) NULL,                 -- event code (SystemEvent/@EventID, ErrorEvent/@Error, Event/@Type)
  EventNumber   INT NULL,
  Stitch        BIGINT NULL,
  NeedleNumber  INT NULL,
  EventDelay    BIGINT NULL,                      -- seconds (sent as text)
  EventData     VARCHAR(1000) NULL,
  PRIMARY KEY (EventDetailID),
  KEY IX_EventDetails_EventID (EventID),
  KEY IX_EventDetails_Code (EventStatusID),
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

-- Same ids and flags as the central table.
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
INSERT INTO Users (UserID, LoginName, Password, FirstName, LastName, Designation, UserCode,
                   PrivilegesCopiedFrom, SyncID, SyncStatus, SystemUser, IsActive, Application)
VALUES (1, 'ADMIN', 'TWAVfAzmPVgYF0KnJnbEhg==', 'Administrator', NULL, 'Administrator', 'ADMIN',
        0, 1, 1, 1, 1, 0);

INSERT INTO UserPrivileges (UserID, PrivilegeID)
  SELECT DISTINCT 1, PrivilegeID FROM Privileges;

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

INSERT INTO Settings (SettingsID, PurgeDays) VALUES (1, 30);
