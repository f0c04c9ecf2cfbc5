-- CommonComponents: procedures of the central database (Common.cs, Cultures.cs,
-- EventTypes.cs, OrderStatus.cs, Scheduler.cs). A parameter named like a column wins over the
-- column, so columns are always written with their table's alias.

DELIMITER //

-- CSV of the user's privilege ids; '' when none.
DROP PROCEDURE IF EXISTS getUserRights//
CREATE PROCEDURE getUserRights(IN intUserID INT)
BEGIN
  SELECT IFNULL(GROUP_CONCAT(up.PrivilegeID ORDER BY up.PrivilegeID), '')
    FROM UserPrivileges up WHERE up.UserID = intUserID;
END//

-- Privilege needed for a page; no row (0) when the page needs none.
DROP PROCEDURE IF EXISTS GetPageRight//
CREATE PROCEDURE GetPageRight(IN PageName VARCHAR(100))
BEGIN
  SELECT p.PrivilegeID FROM Privileges p WHERE p.PageName = PageName
   ORDER BY p.PrivilegeID LIMIT 1;
END//

-- CSV of the user's privileges inside one module; '' when none.
DROP PROCEDURE IF EXISTS GetActionRights//
CREATE PROCEDURE GetActionRights(IN UserID INT, IN ModuleID SMALLINT)
BEGIN
  SELECT IFNULL(GROUP_CONCAT(up.PrivilegeID ORDER BY up.PrivilegeID), '')
    FROM UserPrivileges up
   WHERE up.UserID = UserID
     AND up.PrivilegeID IN (SELECT p.PrivilegeID FROM Privileges p WHERE p.ModuleID = ModuleID);
END//

DROP PROCEDURE IF EXISTS SetHistory//
CREATE PROCEDURE SetHistory(IN HistoryType TINYINT(1), IN StartTime DATETIME, IN EndTime DATETIME,
                            IN Module VARCHAR(50), IN StatusReason VARCHAR(4000))
BEGIN
  INSERT INTO History (HistoryType, StartTime, EndTime, Module, StatusReason)
  VALUES (IFNULL(HistoryType, 0), StartTime, EndTime, Module, StatusReason);
END//

DROP PROCEDURE IF EXISTS GetPlant//
CREATE PROCEDURE GetPlant()
BEGIN
  SELECT p.PlantID, p.PlantName, p.Address FROM Plants p ORDER BY p.PlantID;
END//

-- The automatic purge and archive schedules.
DROP PROCEDURE IF EXISTS GetSchedulerValues//
CREATE PROCEDURE GetSchedulerValues()
BEGIN
  SELECT s.SettingID, s.`Purge`, s.Archive, s.RecurrenceDate, s.NoOfdays, s.OlderthenDays,
         s.StartTime, s.UserID, s.OrderStatusList, s.EventTypeList, s.LastRunOn
    FROM IXSANIXSettings s ORDER BY s.SettingID;
END//

-- Unknown names get the default culture (1).
DROP PROCEDURE IF EXISTS GetCultureByCultureName//
CREATE PROCEDURE GetCultureByCultureName(IN CultureName VARCHAR(50))
BEGIN
  SELECT c.CultureID, c.DisplayCulture, c.CultureName FROM Cultures c
   WHERE c.CultureName = CultureName
      OR (c.CultureID = 1 AND NOT EXISTS (SELECT 1 FROM Cultures x WHERE x.CultureName = CultureName));
END//

-- Texts in the culture asked for, else in en-US (1).
DROP PROCEDURE IF EXISTS GetPurgeableEventTypes//
CREATE PROCEDURE GetPurgeableEventTypes(IN CultureID SMALLINT)
BEGIN
  SELECT e.EventTypeID, e.EventType, e.Name FROM EventTypes e
   WHERE e.IsPurgeable = 1
     AND e.CultureID = IF(EXISTS (SELECT 1 FROM EventTypes x WHERE x.CultureID = CultureID), CultureID, 1)
   ORDER BY e.EventTypeID;
END//

DROP PROCEDURE IF EXISTS GetPurgeableOrderStatus//
CREATE PROCEDURE GetPurgeableOrderStatus(IN CultureID SMALLINT)
BEGIN
  SELECT o.StatusID, o.StatusName FROM OrderStatus o
   WHERE o.IsPurgeable = 1
     AND o.CultureID = IF(EXISTS (SELECT 1 FROM OrderStatus x WHERE x.CultureID = CultureID), CultureID, 1)
   ORDER BY o.StatusID;
END//

-- ---------------------------------------------------------------- Scheduler

-- The name a job's design file is uploaded under (AddDesign): the job's id and the file's own
-- extension, while Jobs.DesignFileName keeps the name the user chose.
DROP FUNCTION IF EXISTS JobDesignFile//
CREATE FUNCTION JobDesignFile(iJobID INT, sDesignFileName VARCHAR(255)) RETURNS VARCHAR(255) DETERMINISTIC
  RETURN CONCAT(iJobID, SUBSTRING(sDesignFileName, CHAR_LENGTH(sDesignFileName) - LOCATE('.', REVERSE(sDesignFileName)) + 1))//

-- Deletes the orders (with line items, sizes, jobs) older than dtBefore whose status is in the
-- CSV sStatusList, and the events older than dtBefore whose type (EventTypes ids) is in
-- sEventTypeList; the jobs' files are left in PurgedFiles. Used by the two purge procedures.
DROP PROCEDURE IF EXISTS PurgeOrdersAndEvents//
CREATE PROCEDURE PurgeOrdersAndEvents(IN dtBefore DATETIME, IN sStatusList TEXT, IN sEventTypeList TEXT)
BEGIN
  CREATE TEMPORARY TABLE IF NOT EXISTS tmpPurgeOrders (OrderID INT PRIMARY KEY);
  DELETE FROM tmpPurgeOrders;
  INSERT INTO tmpPurgeOrders (OrderID)
    SELECT o.OrderID FROM Orders o
     WHERE IFNULL(o.OrderDate, o.CreatedOn) < dtBefore AND FIND_IN_SET(o.StatusID, sStatusList);

  INSERT INTO PurgedFiles (DesignFileName, DesignImageName, GarmentImageName)
    SELECT JobDesignFile(j.JobID, j.DesignFileName), j.DesignImageName, j.GarmentImageName
      FROM tmpPurgeOrders t
      JOIN OrderLineItem li ON li.OrderID = t.OrderID
      JOIN Jobs j ON j.OrderLineItemID = li.OrderLineItemID;
  DELETE b FROM BarCode b JOIN tmpPurgeOrders t ON t.OrderID = b.OrderID;
  DELETE a FROM ArchivedOrders a JOIN tmpPurgeOrders t ON t.OrderID = a.OrderID;
  DELETE o FROM Orders o JOIN tmpPurgeOrders t ON t.OrderID = o.OrderID;

  DELETE e FROM Events e
   WHERE IFNULL(e.StartTime, e.CreatedOn) < dtBefore
     AND e.EventType IN (SELECT et.EventType FROM EventTypes et WHERE FIND_IN_SET(et.EventTypeID, sEventTypeList));
  DROP TEMPORARY TABLE tmpPurgeOrders;
END//

-- Automatic purge with the saved purge settings; iErrorStatus 0 ok, -1 failed.
DROP PROCEDURE IF EXISTS Purge_Event_Orders//
CREATE PROCEDURE Purge_Event_Orders(IN days INT, OUT iErrorStatus INT)
BEGIN
  DECLARE sStatusList, sEventTypeList TEXT;
  DECLARE EXIT HANDLER FOR SQLEXCEPTION
  BEGIN
    ROLLBACK;
    SET iErrorStatus = -1;
  END;
  SELECT s.OrderStatusList, s.EventTypeList INTO sStatusList, sEventTypeList
    FROM IXSANIXSettings s WHERE s.`Purge` = 1 ORDER BY s.SettingID DESC LIMIT 1;
  START TRANSACTION;
  CALL PurgeOrdersAndEvents(NOW() - INTERVAL days DAY, sStatusList, sEventTypeList);
  COMMIT;
  SET iErrorStatus = 0;
END//

-- Manual purge; iErrorStatus 0 ok, -1 failed.
DROP PROCEDURE IF EXISTS Manaually_Purge_Event_Orders//
CREATE PROCEDURE Manaually_Purge_Event_Orders(IN days DATETIME, IN OrderStatusID TEXT, IN EventTypes TEXT,
                                              OUT iErrorStatus INT)
BEGIN
  DECLARE EXIT HANDLER FOR SQLEXCEPTION
  BEGIN
    ROLLBACK;
    SET iErrorStatus = -1;
  END;
  START TRANSACTION;
  CALL PurgeOrdersAndEvents(days, OrderStatusID, EventTypes);
  COMMIT;
  SET iErrorStatus = 0;
END//

-- What a manual purge would delete: the orders, then the events.
DROP PROCEDURE IF EXISTS ValidatePurgingRecords//
CREATE PROCEDURE ValidatePurgingRecords(IN days DATETIME, IN OrderStatusID TEXT, IN EventTypes TEXT)
BEGIN
  SELECT o.OrderID FROM Orders o
   WHERE IFNULL(o.OrderDate, o.CreatedOn) < days AND FIND_IN_SET(o.StatusID, OrderStatusID);
  SELECT e.EventID FROM Events e
   WHERE IFNULL(e.StartTime, e.CreatedOn) < days
     AND e.EventType IN (SELECT et.EventType FROM EventTypes et WHERE FIND_IN_SET(et.EventTypeID, EventTypes));
END//

-- CSV of the orders older than days days that the archive settings select ('' when none).
DROP PROCEDURE IF EXISTS ArchiveOrders//
CREATE PROCEDURE ArchiveOrders(IN days INT)
BEGIN
  SELECT IFNULL(GROUP_CONCAT(o.OrderID ORDER BY o.OrderID), '') FROM Orders o
   WHERE o.StatusID <> 6
     AND IFNULL(o.OrderDate, o.CreatedOn) < NOW() - INTERVAL days DAY
     AND FIND_IN_SET(o.StatusID, (SELECT s.OrderStatusList FROM IXSANIXSettings s
                                   WHERE s.Archive = 1 ORDER BY s.SettingID DESC LIMIT 1));
END//

-- CSV of the not archived orders with a purgeable status older than the date ('' when none).
DROP PROCEDURE IF EXISTS GetArchiveOrderIds//
CREATE PROCEDURE GetArchiveOrderIds(IN days DATETIME)
BEGIN
  SELECT IFNULL(GROUP_CONCAT(o.OrderID ORDER BY o.OrderID), '') FROM Orders o
   WHERE o.StatusID <> 6
     AND IFNULL(o.OrderDate, o.CreatedOn) < days
     AND o.StatusID IN (SELECT os.StatusID FROM OrderStatus os WHERE os.IsPurgeable = 1);
END//

-- The files of every job of the orders in the CSV IDS.
DROP PROCEDURE IF EXISTS ZipOrders//
CREATE PROCEDURE ZipOrders(IN IDS TEXT)
BEGIN
  SELECT li.OrderID, JobDesignFile(j.JobID, j.DesignFileName) AS DesignFileName, j.DesignImageName, j.GarmentImageName
    FROM OrderLineItem li JOIN Jobs j ON j.OrderLineItemID = li.OrderLineItemID
   WHERE FIND_IN_SET(li.OrderID, IDS)
   ORDER BY li.OrderID, j.JobID;
END//

DROP PROCEDURE IF EXISTS ExportOrders//
CREATE PROCEDURE ExportOrders(IN IDS TEXT)
BEGIN
  CALL ZipOrders(IDS);
END//

-- Marks the orders in the CSV IDS archived (6), remembering their status and their files.
DROP PROCEDURE IF EXISTS UpdateOrderStatus//
CREATE PROCEDURE UpdateOrderStatus(IN IDS TEXT)
BEGIN
  INSERT INTO ArchivedOrders (OrderID, PreviousStatusID, ArchiveFileName)
    SELECT o.OrderID, o.StatusID, CONCAT('Archived/', o.OrderID, '.Zip') FROM Orders o
     WHERE FIND_IN_SET(o.OrderID, IDS) AND o.StatusID <> 6;
  INSERT INTO PurgedFiles (DesignFileName, DesignImageName, GarmentImageName)
    SELECT JobDesignFile(j.JobID, j.DesignFileName), j.DesignImageName, j.GarmentImageName
      FROM Orders o
      JOIN OrderLineItem li ON li.OrderID = o.OrderID
      JOIN Jobs j ON j.OrderLineItemID = li.OrderLineItemID
     WHERE FIND_IN_SET(o.OrderID, IDS) AND o.StatusID <> 6;
  UPDATE Orders o SET o.StatusID = 6, o.ModifiedOn = NOW()
   WHERE FIND_IN_SET(o.OrderID, IDS) AND o.StatusID <> 6;
END//

-- Hands out the files left by purged and archived orders, once.
DROP PROCEDURE IF EXISTS DeletePurgeFiles//
CREATE PROCEDURE DeletePurgeFiles()
BEGIN
  DECLARE iLast INT;
  SELECT MAX(f.PurgedFileID) INTO iLast FROM PurgedFiles f;
  SELECT f.DesignFileName, f.DesignImageName, f.GarmentImageName
    FROM PurgedFiles f WHERE f.PurgedFileID <= iLast ORDER BY f.PurgedFileID;
  DELETE f FROM PurgedFiles f WHERE f.PurgedFileID <= iLast;
END//

-- 1 when the schedule iScheduler (Common.ArchiveMode: 1 purge, 2 archive) is due: it exists,
-- its start hour has come and RecurrenceDate days have passed since its last run, which is then
-- set to now. Else 0.
DROP PROCEDURE IF EXISTS AppScheduleStart//
CREATE PROCEDURE AppScheduleStart(IN iScheduler INT)
BEGIN
  DECLARE iSettingID INT;
  SELECT s.SettingID INTO iSettingID FROM IXSANIXSettings s
   WHERE ((iScheduler = 1 AND s.`Purge` = 1) OR (iScheduler = 2 AND s.Archive = 1))
     AND HOUR(NOW()) >= IFNULL(s.StartTime, 0)
     AND (s.LastRunOn IS NULL OR s.LastRunOn <= NOW() - INTERVAL IFNULL(s.RecurrenceDate, 1) DAY)
   ORDER BY s.SettingID DESC LIMIT 1;
  UPDATE IXSANIXSettings s SET s.LastRunOn = NOW() WHERE s.SettingID = iSettingID;
  SELECT IF(iSettingID IS NULL, 0, 1);
END//

DELIMITER ;
