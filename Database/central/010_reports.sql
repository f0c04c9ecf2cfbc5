-- Central procedures of 010_ReportsSvr (Reports.cs): CreateDataTableForExport reads the default
-- (central) database when its bIXSANIX flag is set; same body as the local one.

DELIMITER //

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
