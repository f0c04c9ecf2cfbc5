-- Local procedures of 010_ReportsSvr (Reports.cs) and of the report launcher 011_ReportUI RunTime:
-- the reports are computed from the events that 004_EventMgmt stores (Events, EventDetails);
-- run events are EventType 'R', their detail codes are counted by EventCodes.Category.
-- Parameters named like columns are parameters inside the procedures: columns are qualified.

-- Per run event: count and summed delay (seconds) of its details by report category.
CREATE OR REPLACE VIEW RunEventDetails AS
SELECT d.EventID,
  COUNT(IF(c.Category = 'SS', 1, NULL)) AS StartStop, SUM(IF(c.Category = 'SS', d.EventDelay, 0)) AS StartStopDly,
  COUNT(IF(c.Category = 'TB', 1, NULL)) AS ThreadBreak, SUM(IF(c.Category = 'TB', d.EventDelay, 0)) AS ThreadBreakDly,
  COUNT(IF(c.Category = 'BO', 1, NULL)) AS BobbinOut, SUM(IF(c.Category = 'BO', d.EventDelay, 0)) AS BobbinOutDly,
  COUNT(IF(c.Category = 'CC', 1, NULL)) AS ColorChange, SUM(IF(c.Category = 'CC', d.EventDelay, 0)) AS ColorChangeDly,
  COUNT(IF(c.Category = 'ME', 1, NULL)) AS MachineError, SUM(IF(c.Category = 'ME', d.EventDelay, 0)) AS MachineErrorDly
FROM EventDetails d
JOIN EventCodes c ON c.EventCode = d.EventStatusID AND c.CultureID = 1
GROUP BY d.EventID;

DELIMITER //

-- One row per run.
DROP PROCEDURE IF EXISTS GetRunInformation //
CREATE PROCEDURE GetRunInformation(IN StartTime DATETIME, IN EndTime DATETIME, IN CultureID SMALLINT, IN Mode SMALLINT)
BEGIN
  SELECT e.JobID, e.OperatorID, e.DesignName, e.MachineName, CAST(e.SystemID AS CHAR) AS SystemID,
    e.StartTime, e.EndTime, e.StitchCount AS TotalStitches, e.MaxSpeed, e.MinSpeed, e.SewTime, e.RunTime,
    e.RunTime - e.SewTime AS DownTime, ROUND(e.SewTime * 100 / NULLIF(e.RunTime, 0), 2) AS RunProductivity,
    e.CompletionCode,
    IFNULL(x.StartStop, 0) AS StartStop, IFNULL(x.StartStopDly DIV NULLIF(x.StartStop, 0), 0) AS StartStopAvgDly,
    IFNULL(x.ThreadBreak, 0) AS ThreadBreak, IFNULL(x.ThreadBreakDly DIV NULLIF(x.ThreadBreak, 0), 0) AS ThreadBreakAvgDly,
    IFNULL(x.BobbinOut, 0) AS BobbinOut, IFNULL(x.BobbinOutDly DIV NULLIF(x.BobbinOut, 0), 0) AS BobbinOutAvgDly,
    IFNULL(x.ColorChange, 0) AS ColorChange, IFNULL(x.ColorChangeDly DIV NULLIF(x.ColorChange, 0), 0) AS ColorChangeAvgDly,
    IFNULL(x.MachineError, 0) AS MachineError, IFNULL(x.MachineErrorDly DIV NULLIF(x.MachineError, 0), 0) AS MachineErrorAvgDly
  FROM Events e
  LEFT JOIN RunEventDetails x ON x.EventID = e.EventID
  WHERE e.EventType = 'R' AND e.StartTime BETWEEN StartTime AND EndTime AND e.Mode = Mode
  ORDER BY e.StartTime, e.EventID;
END //

-- One row per job and machine; ReportType is 'J' (the job report's own call).
DROP PROCEDURE IF EXISTS GetJobInformation //
CREATE PROCEDURE GetJobInformation(IN StartTime DATETIME, IN EndTime DATETIME, IN ReportType VARCHAR(1), IN Mode SMALLINT)
BEGIN
  SELECT e.JobID, MAX(e.EndTime) AS EndTime, MIN(e.StartTime) AS StartTime, MAX(e.ClusterNumber) AS ClusterNumber,
    MAX(e.DesignName) AS DesignName, IFNULL(MAX(e.MaxSpeed), 0) AS MaxSpeed, IFNULL(MIN(e.MinSpeed), 0) AS MinSpeed,
    TIMESTAMPDIFF(SECOND, MIN(e.StartTime), MAX(e.EndTime)) AS JobDuration, SUM(e.StitchCount) AS TotalStitches,
    SUM(e.SewTime) AS TotalSewTime, SUM(e.RunTime) AS TotalRunTime, COUNT(*) AS TotalRunNumber,
    IFNULL(SUM(x.StartStop), 0) AS StartStop, IFNULL(SUM(x.StartStopDly) DIV NULLIF(SUM(x.StartStop), 0), 0) AS StartStopAvgDly,
    IFNULL(SUM(x.BobbinOut), 0) AS BobbinOut, IFNULL(SUM(x.BobbinOutDly) DIV NULLIF(SUM(x.BobbinOut), 0), 0) AS BobbinOutAvgDly,
    IFNULL(SUM(x.ColorChange), 0) AS ColorChange, IFNULL(SUM(x.ColorChangeDly) DIV NULLIF(SUM(x.ColorChange), 0), 0) AS ColorChangeAvgDly,
    IFNULL(SUM(x.MachineError), 0) AS MachineError, IFNULL(SUM(x.MachineErrorDly) DIV NULLIF(SUM(x.MachineError), 0), 0) AS MachineErrorAvgDly,
    IFNULL(SUM(x.ThreadBreak), 0) AS ThreadBreak, IFNULL(SUM(x.ThreadBreakDly) DIV NULLIF(SUM(x.ThreadBreak), 0), 0) AS ThreadBreakAvgDly,
    MAX(e.MacAddress) AS MachineAddress, e.MachineName,
    NULL AS TotalDesignStitchCount, NULL AS OrderID   -- job data of the central database, not stored locally
  FROM Events e
  LEFT JOIN RunEventDetails x ON x.EventID = e.EventID
  WHERE e.EventType = 'R' AND e.StartTime BETWEEN StartTime AND EndTime AND e.Mode = Mode
  GROUP BY e.JobID, e.MachineName
  ORDER BY e.MachineName, MIN(e.StartTime);
END //

-- Thread breaks of each job and design per stitch interval of width Range, for the designs with
-- at least MinTBCount thread breaks. Without Range (NULL) all breaks fall in one interval.
DROP PROCEDURE IF EXISTS GetThreadBreakAnalysisPerInterval //
CREATE PROCEDURE GetThreadBreakAnalysisPerInterval(IN StartTime DATETIME, IN EndTime DATETIME, IN `Range` INT,
  IN MinTBCount INT, IN Mode INT)
BEGIN
  SELECT e.JobID, e.DesignName, r.Runs,
    CONCAT(FLOOR(d.Stitch / `Range`) * `Range`, '-', (FLOOR(d.Stitch / `Range`) + 1) * `Range` - 1) AS StitchInterval,
    COUNT(*) AS ThreadBreak
  FROM Events e
  JOIN EventDetails d ON d.EventID = e.EventID
  JOIN EventCodes c ON c.EventCode = d.EventStatusID AND c.CultureID = 1 AND c.Category = 'TB'
  JOIN (SELECT e2.JobID, e2.DesignName, COUNT(*) AS Runs, SUM(IFNULL(x.ThreadBreak, 0)) AS ThreadBreaks
        FROM Events e2 LEFT JOIN RunEventDetails x ON x.EventID = e2.EventID
        WHERE e2.EventType = 'R' AND e2.StartTime BETWEEN StartTime AND EndTime AND (Mode IS NULL OR e2.Mode = Mode)
        GROUP BY e2.JobID, e2.DesignName) r ON r.JobID <=> e.JobID AND r.DesignName <=> e.DesignName
  WHERE e.EventType = 'R' AND e.StartTime BETWEEN StartTime AND EndTime AND (Mode IS NULL OR e.Mode = Mode)
    AND r.ThreadBreaks >= IFNULL(MinTBCount, 0)
  GROUP BY e.JobID, e.DesignName, FLOOR(d.Stitch / `Range`)
  ORDER BY e.JobID, e.DesignName, FLOOR(d.Stitch / `Range`);
END //

-- One row per machine: stitches, thread breaks and bobbin outs, and stitches per break / bobbin out.
DROP PROCEDURE IF EXISTS GetThreadBreakBobbinOut //
CREATE PROCEDURE GetThreadBreakBobbinOut(IN StartTime DATETIME, IN EndTime DATETIME, IN Mode SMALLINT)
BEGIN
  SELECT e.MachineName, CAST(MAX(e.SystemID) AS CHAR) AS SystemID, SUM(e.StitchCount) AS TotalStitches,
    IFNULL(SUM(x.ThreadBreak), 0) AS StitchTotalThread, SUM(e.StitchCount) DIV NULLIF(SUM(x.ThreadBreak), 0) AS StitchThreadBreak,
    IFNULL(SUM(x.BobbinOut), 0) AS BobbinOuts, SUM(e.StitchCount) DIV NULLIF(SUM(x.BobbinOut), 0) AS StitchBobbinOut
  FROM Events e
  LEFT JOIN RunEventDetails x ON x.EventID = e.EventID
  WHERE e.EventType = 'R' AND e.StartTime BETWEEN StartTime AND EndTime AND e.Mode = Mode
  GROUP BY e.MachineName
  ORDER BY e.MachineName;
END //

-- Thread breaks of one machine per needle.
DROP PROCEDURE IF EXISTS GetExtendedThreadBreak //
CREATE PROCEDURE GetExtendedThreadBreak(IN MachineNumber VARCHAR(100), IN StartTime DATETIME, IN EndTime DATETIME, IN Mode SMALLINT)
BEGIN
  SELECT e.MachineName, COUNT(*) AS Number, d.NeedleNumber
  FROM Events e
  JOIN EventDetails d ON d.EventID = e.EventID
  JOIN EventCodes c ON c.EventCode = d.EventStatusID AND c.CultureID = 1 AND c.Category = 'TB'
  WHERE e.EventType = 'R' AND e.MachineName = MachineNumber AND e.StartTime BETWEEN StartTime AND EndTime AND e.Mode = Mode
  GROUP BY e.MachineName, d.NeedleNumber
  ORDER BY d.NeedleNumber;
END //

DROP PROCEDURE IF EXISTS GetTotalStitches //
CREATE PROCEDURE GetTotalStitches(IN StartTime DATETIME, IN EndTime DATETIME, IN Mode SMALLINT)
BEGIN
  SELECT e.MachineName, CAST(MAX(e.SystemID) AS CHAR) AS SystemID, SUM(e.StitchCount) AS TotalStitches
  FROM Events e
  WHERE e.EventType = 'R' AND e.StartTime BETWEEN StartTime AND EndTime AND e.Mode = Mode
  GROUP BY e.MachineName
  ORDER BY e.MachineName;
END //

-- Error events (any mode), with the code's text in CultureID (else en-US).
DROP PROCEDURE IF EXISTS GetErrorInformation //
CREATE PROCEDURE GetErrorInformation(IN StartTime DATETIME, IN EndTime DATETIME, IN CultureID SMALLINT)
BEGIN
  SELECT e.MachineName, CAST(e.SystemID AS CHAR) AS SystemID, e.StartTime AS EventTime, d.EventStatusID AS ErrorCode,
    IFNULL(c.Description, c1.Description) AS Description
  FROM Events e
  JOIN EventDetails d ON d.EventID = e.EventID
  LEFT JOIN EventCodes c ON c.EventCode = d.EventStatusID AND c.CultureID = CultureID
  LEFT JOIN EventCodes c1 ON c1.EventCode = d.EventStatusID AND c1.CultureID = 1
  WHERE e.EventType = 'E' AND e.StartTime BETWEEN StartTime AND EndTime
  ORDER BY e.StartTime, e.EventID;
END //

-- Maintenance events (any mode), with the code's text in CultureID (else en-US).
DROP PROCEDURE IF EXISTS GetMaintenanceInformation //
CREATE PROCEDURE GetMaintenanceInformation(IN StartTime DATETIME, IN EndTime DATETIME, IN CultureID SMALLINT)
BEGIN
  SELECT e.MachineName, CAST(e.SystemID AS CHAR) AS SystemID, e.StartTime AS EventTime, e.OperatorID,
    d.EventStatusID AS MaintenanceCode, IFNULL(c.Description, c1.Description) AS Description
  FROM Events e
  JOIN EventDetails d ON d.EventID = e.EventID
  LEFT JOIN EventCodes c ON c.EventCode = d.EventStatusID AND c.CultureID = CultureID
  LEFT JOIN EventCodes c1 ON c1.EventCode = d.EventStatusID AND c1.CultureID = 1
  WHERE e.EventType = 'M' AND e.StartTime BETWEEN StartTime AND EndTime
  ORDER BY e.StartTime, e.EventID;
END //

-- One row per operator; ReportType is 'O' (the operator report's own call).
DROP PROCEDURE IF EXISTS GetOperatorInfo //
CREATE PROCEDURE GetOperatorInfo(IN StartTime DATETIME, IN EndTime DATETIME, IN ReportType VARCHAR(1), IN Mode SMALLINT)
BEGIN
  SELECT e.OperatorID, COUNT(DISTINCT e.JobID) AS Jobs, COUNT(*) AS Runs, SUM(e.StitchCount) AS TotalStitches,
    SUM(e.SewTime) AS TotalSewTime, SUM(e.RunTime) AS TotalRunTime,
    IFNULL(SUM(x.StartStop), 0) AS StartStop, IFNULL(SUM(x.ThreadBreak), 0) AS ThreadBreak,
    IFNULL(SUM(x.BobbinOut), 0) AS BobbinOut, IFNULL(SUM(x.ColorChange), 0) AS ColorChange,
    IFNULL(SUM(x.MachineError), 0) AS MachineError
  FROM Events e
  LEFT JOIN RunEventDetails x ON x.EventID = e.EventID
  WHERE e.EventType = 'R' AND e.StartTime BETWEEN StartTime AND EndTime AND e.Mode = Mode
  GROUP BY e.OperatorID
  ORDER BY e.OperatorID;
END //

DROP PROCEDURE IF EXISTS GetOperatorTotal //
CREATE PROCEDURE GetOperatorTotal(IN StartTime DATETIME, IN EndTime DATETIME)
BEGIN
  SELECT e.OperatorID, MIN(e.StartTime) AS StartTime, MAX(e.EndTime) AS EndTime, COUNT(*) AS Runs
  FROM Events e
  WHERE e.EventType = 'R' AND e.StartTime BETWEEN StartTime AND EndTime
  GROUP BY e.OperatorID
  ORDER BY e.OperatorID;
END //

-- The report range stored when RunTime last closed: [0] from, [1] to.
DROP PROCEDURE IF EXISTS GetHistoryDate //
CREATE PROCEDURE GetHistoryDate()
BEGIN
  SELECT h.StartTime, h.EndTime FROM History h WHERE h.Module = 'R' ORDER BY h.HistoryID DESC LIMIT 1;
END //

DROP PROCEDURE IF EXISTS InsertInHistoryForReport //
CREATE PROCEDURE InsertInHistoryForReport(IN FromDate DATETIME, IN ToDate DATETIME, IN Module VARCHAR(50), IN HistoryType TINYINT(1))
BEGIN
  INSERT INTO History (HistoryType, Module, StartTime, EndTime) VALUES (HistoryType, Module, FromDate, ToDate);
END //

-- The events of the period with their details, for the Excel export (texts in CultureID, else en-US).
DROP PROCEDURE IF EXISTS CreateDataTableForExport //
CREATE PROCEDURE CreateDataTableForExport(IN StartTime DATETIME, IN EndTime DATETIME, IN CultureID INT)
BEGIN
  SELECT e.EventID, IFNULL(t.Name, t1.Name) AS EventType, e.MachineName, CAST(e.SystemID AS CHAR) AS SystemID, e.JobID,
    e.DesignName, e.OperatorID, e.StartTime, e.EndTime, e.StitchCount, e.Mode, d.EventStatusID AS EventCode,
    IFNULL(c.Description, c1.Description) AS Description, d.Stitch, d.NeedleNumber, d.EventDelay, d.EventData
  FROM Events e
  LEFT JOIN EventDetails d ON d.EventID = e.EventID
  LEFT JOIN EventTypes t ON t.EventType = e.EventType AND t.CultureID = CultureID
  LEFT JOIN EventTypes t1 ON t1.EventType = e.EventType AND t1.CultureID = 1
  LEFT JOIN EventCodes c ON c.EventCode = d.EventStatusID AND c.CultureID = CultureID
  LEFT JOIN EventCodes c1 ON c1.EventCode = d.EventStatusID AND c1.CultureID = 1
  WHERE e.StartTime BETWEEN StartTime AND EndTime
  ORDER BY e.StartTime, e.EventID, d.EventDetailID;
END //

DELIMITER ;
