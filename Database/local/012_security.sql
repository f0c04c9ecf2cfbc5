-- Local procedures of 012_SecuritySvr (Security.cs): the login check and the user
-- synchronisation lookups. GetSyncID is in 004_events.sql.

DELIMITER //

-- The active user with this login name and encrypted password (no row: refused). The encrypted
-- text is compared case-sensitively.
DROP PROCEDURE IF EXISTS ValidateUser //
CREATE PROCEDURE ValidateUser(IN LoginName VARCHAR(50), IN Password VARCHAR(255))
BEGIN
  SELECT u.UserID, u.LoginName, u.FirstName, u.LastName, u.UserCode, IFNULL(u.SyncID, 0) AS SyncID,
    u.SyncStatus, u.SystemUser
  FROM Users u
  WHERE u.LoginName = LoginName AND u.Password = BINARY Password AND u.IsActive = 1;
END //

DROP PROCEDURE IF EXISTS UpdateSyncID //
CREATE PROCEDURE UpdateSyncID(IN UserID INT, IN SyncID INT, IN SyncStatus INT)
BEGIN
  UPDATE Users u SET u.SyncID = SyncID, u.SyncStatus = SyncStatus WHERE u.UserID = UserID;
END //

-- Count: local users of this name not yet linked to a central user (a synchronised user of the
-- same name is found through CheckSyncStatus instead).
DROP PROCEDURE IF EXISTS CheckLoginNameExistence //
CREATE PROCEDURE CheckLoginNameExistence(IN LoginName VARCHAR(50))
BEGIN
  SELECT COUNT(*) AS `Count` FROM Users u WHERE u.LoginName = LoginName AND u.SyncID IS NULL;
END //

-- The local user holding this SyncID, 0 if none. IXSANIX is passed by the caller and not used:
-- the lookup is always local.
DROP PROCEDURE IF EXISTS CheckSyncStatus //
CREATE PROCEDURE CheckSyncStatus(IN SyncID INT, IN IXSANIX TINYINT(1), OUT UserID INT)
BEGIN
  SET UserID = IFNULL((SELECT MIN(u.UserID) FROM Users u WHERE u.SyncID = SyncID), 0);
END //

DELIMITER ;
