-- Central procedures of the web service IxsanixData (IxsanixData/src/IxsanixData.cs) that no
-- server part has: order code look-up, job status, SyncID counter, forwarded events.

DELIMITER //

-- OrderID of the order with this code; no row when there is none.
DROP PROCEDURE IF EXISTS GetOrderIDByOrderCode //
CREATE PROCEDURE GetOrderIDByOrderCode(IN sOrderCode VARCHAR(50))
BEGIN
  SELECT o.OrderID FROM Orders o WHERE o.OrderCode = sOrderCode;
END //

-- JobStatusID of the job (Constants.JobStatus).
DROP PROCEDURE IF EXISTS GetJobStatus //
CREATE PROCEDURE GetJobStatus(IN iJobID INT)
BEGIN
  SELECT j.JobStatusID FROM Jobs j WHERE j.JobID = iJobID;
END //

-- Hands out the next SyncID (Settings.SyncID holds the last one).
DROP PROCEDURE IF EXISTS GetSyncIDFromSettings //
CREATE PROCEDURE GetSyncIDFromSettings(OUT SyncID INT)
BEGIN
  UPDATE Settings s SET s.SyncID = s.SyncID + 1 WHERE s.SettingsID = 1;
  SET SyncID = (SELECT s.SyncID FROM Settings s WHERE s.SettingsID = 1);
END //

-- An event forwarded by an AOS machine (its local EventID in LocalEventID); OUT the central EventID.
DROP PROCEDURE IF EXISTS LogEventToIXSANIX //
CREATE PROCEDURE LogEventToIXSANIX(IN LocalEventID BIGINT, IN UserID INT, IN SystemID BIGINT,
  IN MacAddress VARCHAR(50), IN MachineType VARCHAR(50), IN MachineName VARCHAR(100),
  IN ClusterNumber INT, IN HeadNumber INT, IN HeadCount INT, IN JobID INT, IN DesignName VARCHAR(255),
  IN Signature VARCHAR(255), IN OperatorID VARCHAR(50), IN StartTime DATETIME, IN EndTime DATETIME,
  IN SewTime BIGINT, IN RunTime BIGINT, IN MaxSpeed INT, IN MinSpeed INT, IN CompletionCode VARCHAR(50),
  IN StitchCount BIGINT, IN EventType CHAR(1), IN Mode INT, OUT EventID BIGINT)
BEGIN
  INSERT INTO Events (LocalEventID, UserID, SystemID, MacAddress, MachineType, MachineName, ClusterNumber,
    HeadNumber, HeadCount, JobID, DesignName, Signature, OperatorID, StartTime, EndTime, SewTime, RunTime,
    MaxSpeed, MinSpeed, CompletionCode, StitchCount, EventType, Mode)
  VALUES (LocalEventID, UserID, SystemID, MacAddress, MachineType, MachineName, ClusterNumber,
    HeadNumber, HeadCount, JobID, DesignName, Signature, OperatorID, StartTime, EndTime, SewTime, RunTime,
    MaxSpeed, MinSpeed, CompletionCode, StitchCount, EventType, IFNULL(Mode, 1));
  SET EventID = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS LogEventDetailsToIXSANIX //
CREATE PROCEDURE LogEventDetailsToIXSANIX(IN EventID BIGINT, IN EventStatusID VARCHAR(50), IN EventNumber INT,
  IN Stitch BIGINT, IN NeedleNumber INT, IN EventDelay BIGINT, IN EventData VARCHAR(1000))
BEGIN
  INSERT INTO EventDetails (EventID, EventStatusID, EventNumber, Stitch, NeedleNumber, EventDelay, EventData)
  VALUES (EventID, EventStatusID, EventNumber, Stitch, NeedleNumber, EventDelay, EventData);
END //

DELIMITER ;
