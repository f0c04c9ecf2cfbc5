-- Central procedures of 012_SecuritySvr: the login check of Security.VerifyUser(…, 1) and the
-- lookups behind the service's user synchronisation methods (Security.cs:294, 362, 371).

DELIMITER //

-- The active user with this login name and encrypted password (no row: refused).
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

-- Count: central users of this name without a SyncID (a duplicate for a local user of that
-- name); CountNotNull: those already synchronised (edited through CheckSyncStatus).
DROP PROCEDURE IF EXISTS CheckLoginNameExistence //
CREATE PROCEDURE CheckLoginNameExistence(IN LoginName VARCHAR(50))
BEGIN
  SELECT IFNULL(SUM(u.SyncID IS NULL), 0) AS `Count`, IFNULL(SUM(u.SyncID IS NOT NULL), 0) AS CountNotNull
  FROM Users u WHERE u.LoginName = LoginName;
END //

-- The central user holding this SyncID, 0 if none.
DROP PROCEDURE IF EXISTS CheckSyncStatus //
CREATE PROCEDURE CheckSyncStatus(IN SyncID INT, IN IXSANIX TINYINT(1), OUT UserID INT)
BEGIN
  SET UserID = IFNULL((SELECT MIN(u.UserID) FROM Users u WHERE u.SyncID = SyncID), 0);
END //

DELIMITER ;
