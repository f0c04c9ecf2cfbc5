-- Local procedures of 004_EventMgmt (Event.cs): the event header and its detail rows, the
-- read-back that is forwarded to the central service, the retry mark and the SyncID lookup.

DELIMITER //

DROP PROCEDURE IF EXISTS LogEvent //
CREATE PROCEDURE LogEvent(
  IN SystemID BIGINT, IN MacAddress VARCHAR(50), IN MachineType VARCHAR(50), IN MachineName VARCHAR(100),
  IN ClusterNumber INT, IN HeadNumber INT, IN HeadCount INT, IN JobID INT,
  IN DesignName VARCHAR(255), IN Signature VARCHAR(255), IN OperatorID VARCHAR(50),
  IN StartTime DATETIME, IN EndTime DATETIME, IN SewTime BIGINT, IN RunTime BIGINT,
  IN MaxSpeed INT, IN MinSpeed INT, IN CompletionCode VARCHAR(50), IN StitchCount BIGINT,
  IN SynchStatus INT, IN EventType CHAR(1), IN Mode INT, IN IsIXSANIX TINYINT(1),
  OUT EventID BIGINT)
BEGIN
  INSERT INTO Events (SystemID, MacAddress, MachineType, MachineName, ClusterNumber, HeadNumber,
    HeadCount, JobID, DesignName, Signature, OperatorID, StartTime, EndTime, SewTime, RunTime,
    MaxSpeed, MinSpeed, CompletionCode, StitchCount, SynchStatus, EventType, Mode, IsIXSANIX)
  VALUES (SystemID, MacAddress, MachineType, MachineName, ClusterNumber, HeadNumber,
    HeadCount, JobID, DesignName, Signature, OperatorID, StartTime, EndTime, SewTime, RunTime,
    MaxSpeed, MinSpeed, CompletionCode, StitchCount, SynchStatus, EventType, Mode, IsIXSANIX);
  SET EventID = LAST_INSERT_ID();
END //

DROP PROCEDURE IF EXISTS LogEventDetails //
CREATE PROCEDURE LogEventDetails(IN EventID BIGINT, IN EventStatusID VARCHAR(50), IN EventNumber INT,
  IN Stitch BIGINT, IN NeedleNumber INT, IN EventDelay VARCHAR(20), IN EventData VARCHAR(1000))
BEGIN
  INSERT INTO EventDetails (EventID, EventStatusID, EventNumber, Stitch, NeedleNumber, EventDelay, EventData)
  VALUES (EventID, EventStatusID, EventNumber, Stitch, NeedleNumber, EventDelay, EventData);
END //

-- The forwarding failed: mark the event for a later retry.
DROP PROCEDURE IF EXISTS UpdateEventStatus //
CREATE PROCEDURE UpdateEventStatus(IN EventID BIGINT)
BEGIN
  UPDATE Events e SET e.SynchStatus = 1 WHERE e.EventID = EventID;
END //

-- Events still to be sent to the central database.
DROP PROCEDURE IF EXISTS SynEvents //
CREATE PROCEDURE SynEvents()
BEGIN
  SELECT e.* FROM Events e WHERE e.SynchStatus = 1 ORDER BY e.EventID;
END //

-- Tables[0] the event, Tables[1] its details: the DataSet sent to LogEventToIXSANIX.
DROP PROCEDURE IF EXISTS GetEventForLogToIXSANIX //
CREATE PROCEDURE GetEventForLogToIXSANIX(IN EventID INT)
BEGIN
  SELECT e.* FROM Events e WHERE e.EventID = EventID;
  SELECT d.* FROM EventDetails d WHERE d.EventID = EventID ORDER BY d.EventDetailID;
END //

-- The central SyncID of a local user (NULL if none).
DROP PROCEDURE IF EXISTS GetSyncID //
CREATE PROCEDURE GetSyncID(IN UserID INT, OUT SyncID INT)
BEGIN
  SET SyncID = (SELECT u.SyncID FROM Users u WHERE u.UserID = UserID);
END //

DELIMITER ;
