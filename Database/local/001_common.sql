-- CommonComponents: procedures of the local database (Common.cs, Cultures.cs; getUserRights
-- is also called on it by SecuritySvr). Columns are written with their table's alias, since a
-- parameter named like a column wins over the column.

DELIMITER //

DROP PROCEDURE IF EXISTS getUserRights//
CREATE PROCEDURE getUserRights(IN intUserID INT)
BEGIN
  SELECT IFNULL(GROUP_CONCAT(up.PrivilegeID ORDER BY up.PrivilegeID), '')
    FROM UserPrivileges up WHERE up.UserID = intUserID;
END//

-- Unknown names get the default culture (1).
DROP PROCEDURE IF EXISTS GetCultureByCultureName//
CREATE PROCEDURE GetCultureByCultureName(IN CultureName VARCHAR(50))
BEGIN
  SELECT c.CultureID, c.DisplayCulture, c.CultureName FROM Cultures c
   WHERE c.CultureName = CultureName
      OR (c.CultureID = 1 AND NOT EXISTS (SELECT 1 FROM Cultures x WHERE x.CultureName = CultureName));
END//

-- Deletes the events (and their details) that started before the given time; ErrMsg 0 ok, -1 failed.
DROP PROCEDURE IF EXISTS PurgeEvents//
CREATE PROCEDURE PurgeEvents(IN `DateTime` DATETIME, OUT ErrMsg SMALLINT)
BEGIN
  DECLARE EXIT HANDLER FOR SQLEXCEPTION
  BEGIN
    ROLLBACK;
    SET ErrMsg = -1;
  END;
  START TRANSACTION;
  DELETE e FROM Events e WHERE IFNULL(e.StartTime, e.CreatedOn) < `DateTime`;
  UPDATE Settings s SET s.LastPurgeOn = NOW() WHERE s.SettingsID = 1;
  COMMIT;
  SET ErrMsg = 0;
END//

DROP PROCEDURE IF EXISTS UpdatePurgeSettings//
CREATE PROCEDURE UpdatePurgeSettings(IN PurgeDays INT)
BEGIN
  UPDATE Settings s SET s.PurgeDays = PurgeDays WHERE s.SettingsID = 1;
END//

DROP PROCEDURE IF EXISTS GetDaysForPurge//
CREATE PROCEDURE GetDaysForPurge(OUT PurgeDays INT)
BEGIN
  SELECT s.PurgeDays INTO PurgeDays FROM Settings s WHERE s.SettingsID = 1;
END//

DELIMITER ;
