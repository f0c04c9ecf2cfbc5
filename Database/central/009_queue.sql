-- QueueMgmt: procedures of the central database (Queuemanagement.cs, GarmentType.cs,
-- GarmentView.cs). A parameter named like a column wins over the column, so columns are always
-- written with their table's alias. Localized names fall back to culture 1.
-- Result columns are those of the typed tables of QueueMgmt.OrderJobDS.

DELIMITER //

-- ---------------------------------------------------------------- orders

-- 0 = every order still shown in the queue (not hidden, deleted or archived).
DROP PROCEDURE IF EXISTS GetOrderByOrderID//
CREATE PROCEDURE GetOrderByOrderID(IN OrderID INT)
BEGIN
  SELECT o.OrderID, o.BRANELOROrderID, o.BarCode, o.OrderDate, o.ExpectedDueDate, o.Origin, o.OrderCode,
         o.PriorityID, o.StatusID, o.OrderDownloadDate, o.FirstName, o.LastName, o.Address, o.Address1,
         o.City, o.State, o.ZipCode, o.Phone, o.Fax, o.Email, o.CreatedOn, o.CreatedBy, o.ModifiedOn,
         o.ModifiedBy, o.OrderName, o.IsNew
    FROM Orders o
   WHERE o.OrderID = OrderID OR (OrderID = 0 AND o.DisplayFlag = 1 AND o.StatusID NOT IN (5, 6))
   ORDER BY o.OrderID;
END//

-- One row per line item with its order's customer data and priority name (tables OrderLineItem
-- and OrderLineItems); 0 or NULL = the line items of every order listed by GetOrderByOrderID(0).
DROP PROCEDURE IF EXISTS GetOrderLineItems//
CREATE PROCEDURE GetOrderLineItems(IN OrderID INT, IN CulturID INT)
BEGIN
  SELECT li.OrderLineItemID, li.OrderID, li.GarmentName, li.GarmentCode, li.Instrcution, li.Color,
         p.Name, o.PriorityID,
         IFNULL((SELECT MIN(q.OrderLineItemSizeQtyID) FROM OrderLineItemSizeQty q
                  WHERE q.OrderLineItemID = li.OrderLineItemID), 0) AS OrderLineItemSizeQtyID,
         o.CreatedOn, o.ExpectedDueDate, CONCAT_WS(' ', o.FirstName, o.LastName) AS CustomerName,
         o.Address, o.Phone, o.Fax, o.Email, o.FirstName, o.LastName, o.Address1, o.City, o.State, o.ZipCode
    FROM OrderLineItem li
    JOIN Orders o ON o.OrderID = li.OrderID
    LEFT JOIN Priority p ON p.PriorityID = o.PriorityID
     AND p.CultureID = IF(EXISTS (SELECT 1 FROM Priority x WHERE x.CultureID = CulturID), CulturID, 1)
   WHERE li.OrderID = OrderID
      OR (IFNULL(OrderID, 0) = 0 AND o.DisplayFlag = 1 AND o.StatusID NOT IN (5, 6))
   ORDER BY li.OrderLineItemID;
END//

-- WhereCondition is a condition on Orders written by the caller (without the word WHERE).
DROP PROCEDURE IF EXISTS SearchOrders//
CREATE PROCEDURE SearchOrders(IN WhereCondition TEXT)
BEGIN
  SET @sQueueSql = CONCAT('SELECT OrderID, BRANELOROrderID, BarCode, OrderDate, ExpectedDueDate, Origin, ',
    'OrderCode, PriorityID, StatusID, OrderDownloadDate, FirstName, LastName, Address, Address1, City, ',
    'State, ZipCode, Phone, Fax, Email, CreatedOn, CreatedBy, ModifiedOn, ModifiedBy, OrderName, IsNew ',
    'FROM Orders', IF(IFNULL(WhereCondition, '') = '', '', CONCAT(' WHERE ', WhereCondition)),
    ' ORDER BY OrderID');
  PREPARE stmtQueue FROM @sQueueSql;
  EXECUTE stmtQueue;
  DEALLOCATE PREPARE stmtQueue;
END//

-- The order and line item of a job in one row (loaded into Orders and into OrderLineItem).
DROP PROCEDURE IF EXISTS GetOrderLineItemForJob//
CREATE PROCEDURE GetOrderLineItemForJob(IN JobID INT)
BEGIN
  SELECT o.OrderID, o.BRANELOROrderID, o.BarCode, o.OrderDate, o.ExpectedDueDate, o.Origin, o.OrderCode,
         o.PriorityID, o.StatusID, o.OrderDownloadDate, o.FirstName, o.LastName, o.Address, o.Address1,
         o.City, o.State, o.ZipCode, o.Phone, o.Fax, o.Email, o.CreatedOn, o.CreatedBy, o.ModifiedOn,
         o.ModifiedBy, o.OrderName, o.IsNew,
         li.OrderLineItemID, li.GarmentName, li.GarmentCode, li.Instrcution, li.Color, p.Name
    FROM Jobs j
    JOIN OrderLineItem li ON li.OrderLineItemID = j.OrderLineItemID
    JOIN Orders o ON o.OrderID = li.OrderID
    LEFT JOIN Priority p ON p.PriorityID = o.PriorityID AND p.CultureID = 1
   WHERE j.JobID = JobID;
END//

-- Orders created in the date range with the given status.
DROP PROCEDURE IF EXISTS GetOrdersByDates//
CREATE PROCEDURE GetOrdersByDates(IN StartDate DATETIME, IN EndDate DATETIME, IN Status INT)
BEGIN
  SELECT o.OrderID, o.BRANELOROrderID, o.BarCode, o.OrderDate, o.ExpectedDueDate, o.Origin, o.OrderCode,
         o.PriorityID, o.StatusID, o.OrderDownloadDate, o.FirstName, o.LastName, o.Address, o.Address1,
         o.City, o.State, o.ZipCode, o.Phone, o.Fax, o.Email, o.CreatedOn, o.CreatedBy, o.ModifiedOn,
         o.ModifiedBy, o.OrderName, o.IsNew
    FROM Orders o
   WHERE o.CreatedOn BETWEEN StartDate AND EndDate AND o.StatusID = Status
   ORDER BY o.OrderID;
END//

DROP PROCEDURE IF EXISTS GetOrdersByStatus//
CREATE PROCEDURE GetOrdersByStatus(IN StatusID INT, IN CultureID INT)
BEGIN
  SELECT o.OrderID, o.OrderCode, o.BarCode, o.OrderDate, o.ExpectedDueDate, o.Origin, o.PriorityID,
         o.StatusID, s.StatusName, o.FirstName, o.LastName, o.CreatedOn
    FROM Orders o
    LEFT JOIN OrderStatus s ON s.StatusID = o.StatusID
     AND s.CultureID = IF(EXISTS (SELECT 1 FROM OrderStatus x WHERE x.CultureID = CultureID), CultureID, 1)
   WHERE o.StatusID = StatusID
   ORDER BY o.OrderID;
END//

DROP PROCEDURE IF EXISTS GetOrdersByBarCode//
CREATE PROCEDURE GetOrdersByBarCode(IN BarCode VARCHAR(50))
BEGIN
  SELECT o.OrderID, o.BarCode, o.OrderCode, o.StatusID, o.PriorityID, o.ExpectedDueDate
    FROM Orders o WHERE o.BarCode = BarCode;
END//

DROP PROCEDURE IF EXISTS GetBarCodeByJob//
CREATE PROCEDURE GetBarCodeByJob(IN BarCode VARCHAR(50))
BEGIN
  SELECT j.JobID, li.OrderID, j.OrderLineItemID, j.BarCode, j.JobStatusID
    FROM Jobs j JOIN OrderLineItem li ON li.OrderLineItemID = j.OrderLineItemID
   WHERE j.BarCode = BarCode;
END//

-- OrderID -2 when the order code or bar code is taken.
DROP PROCEDURE IF EXISTS CreateOrder//
CREATE PROCEDURE CreateOrder(IN BRANELOROrderID INT, IN BarCode VARCHAR(50), IN OrderDate DATETIME,
  IN CreatedOn DATETIME, IN ExpectedDueDate DATETIME, IN Origin VARCHAR(50), IN OrderCode VARCHAR(50),
  IN PriorityID INT, IN StatusID INT, IN OrderDownloadDate DATETIME, IN CustomerFName VARCHAR(50),
  IN CustomerLName VARCHAR(50), IN Address VARCHAR(255), IN Phone VARCHAR(50), IN Fax VARCHAR(50),
  IN Email VARCHAR(100), IN CreatedBy INT, IN IsNew INT, OUT OrderID INT)
BEGIN
  DECLARE EXIT HANDLER FOR 1062 SET OrderID = -2;
  INSERT INTO Orders (BRANELOROrderID, BarCode, OrderDate, CreatedOn, ExpectedDueDate, Origin, OrderCode,
                      PriorityID, StatusID, OrderDownloadDate, FirstName, LastName, Address, Phone, Fax,
                      Email, CreatedBy, IsNew)
  VALUES (BRANELOROrderID, BarCode, OrderDate, IFNULL(CreatedOn, NOW()), ExpectedDueDate, IFNULL(Origin, 'AOS'),
          OrderCode, PriorityID, StatusID, OrderDownloadDate, CustomerFName, CustomerLName, Address, Phone, Fax,
          Email, CreatedBy, IFNULL(IsNew, 0));
  SET OrderID = LAST_INSERT_ID();
END//

-- ErrMsg 0 saved, -2 order code taken. A NULL order code or due date keeps the old value. The bar
-- code stays as generated (GenerateBarCode): the desktop client sends the text "BarCode" here.
DROP PROCEDURE IF EXISTS UpdateOrder//
CREATE PROCEDURE UpdateOrder(IN OrderID INT, IN PriorityID INT, IN StatusID INT, IN OrderCode VARCHAR(50),
  IN BarCode VARCHAR(50), IN ExpectedDueDate DATETIME, IN CustomerFName VARCHAR(50),
  IN CustomerLName VARCHAR(50), IN Address VARCHAR(255), IN Phone VARCHAR(50), IN Fax VARCHAR(50),
  IN Email VARCHAR(100), IN ModifiedBy INT, OUT ErrMsg VARCHAR(50))
BEGIN
  DECLARE EXIT HANDLER FOR 1062 SET ErrMsg = '-2';
  UPDATE Orders o
     SET o.PriorityID = PriorityID, o.StatusID = StatusID, o.OrderCode = IFNULL(OrderCode, o.OrderCode),
         o.ExpectedDueDate = IFNULL(ExpectedDueDate, o.ExpectedDueDate),
         o.FirstName = CustomerFName, o.LastName = CustomerLName, o.Address = Address, o.Phone = Phone,
         o.Fax = Fax, o.Email = Email, o.ModifiedBy = ModifiedBy, o.ModifiedOn = NOW()
   WHERE o.OrderID = OrderID;
  SET ErrMsg = '0';
END//

DROP PROCEDURE IF EXISTS UpdateEndCustInfo//
CREATE PROCEDURE UpdateEndCustInfo(IN OrderID INT, IN FName VARCHAR(50), IN LName VARCHAR(50),
  IN Address VARCHAR(255), IN Address1 VARCHAR(255), IN City VARCHAR(50), IN State VARCHAR(50),
  IN ZipCode VARCHAR(20), IN Phone VARCHAR(50), IN Fax VARCHAR(50), IN Email VARCHAR(100),
  IN ModifiedBy INT, OUT ErrMsg INT)
BEGIN
  UPDATE Orders o
     SET o.FirstName = FName, o.LastName = LName, o.Address = Address, o.Address1 = Address1, o.City = City,
         o.State = State, o.ZipCode = ZipCode, o.Phone = Phone, o.Fax = Fax, o.Email = Email,
         o.ModifiedBy = ModifiedBy, o.ModifiedOn = NOW()
   WHERE o.OrderID = OrderID;
  SET ErrMsg = 0;
END//

DROP PROCEDURE IF EXISTS UpdatePriorityAndDueDate//
CREATE PROCEDURE UpdatePriorityAndDueDate(IN OrderID INT, IN PriorityID INT, IN ExpectedDueDate DATETIME,
  IN ModifiedBy INT, OUT ErrMsg INT)
BEGIN
  UPDATE Orders o
     SET o.PriorityID = PriorityID, o.ExpectedDueDate = ExpectedDueDate, o.ModifiedBy = ModifiedBy,
         o.ModifiedOn = NOW()
   WHERE o.OrderID = OrderID;
  SET ErrMsg = 0;
END//

DROP PROCEDURE IF EXISTS ChangeOrderStatus//
CREATE PROCEDURE ChangeOrderStatus(IN OrderID INT, IN Status INT, OUT ErrMsg INT)
BEGIN
  UPDATE Orders o SET o.StatusID = Status, o.ModifiedOn = NOW() WHERE o.OrderID = OrderID;
  SET ErrMsg = 0;
END//

-- Hides the order from the queue list.
DROP PROCEDURE IF EXISTS UpdateOrderDisplayFlag//
CREATE PROCEDURE UpdateOrderDisplayFlag(IN OrderID INT, OUT ErrMsg INT)
BEGIN
  UPDATE Orders o SET o.DisplayFlag = 0 WHERE o.OrderID = OrderID;
  SET ErrMsg = 0;
END//

-- Orders without a bar code get their id, zero-padded; their jobs without one get the order's.
DROP PROCEDURE IF EXISTS GenerateBarCode//
CREATE PROCEDURE GenerateBarCode(IN OrderID INT, OUT ErrMsg INT)
BEGIN
  UPDATE Orders o SET o.BarCode = LPAD(o.OrderID, 10, '0') WHERE o.OrderID = OrderID AND o.BarCode IS NULL;
  INSERT IGNORE INTO BarCode (BarCode, OrderID)
    SELECT o.BarCode, o.OrderID FROM Orders o WHERE o.OrderID = OrderID;
  UPDATE Jobs j JOIN OrderLineItem li ON li.OrderLineItemID = j.OrderLineItemID
    JOIN Orders o ON o.OrderID = li.OrderID
     SET j.BarCode = o.BarCode
   WHERE o.OrderID = OrderID AND j.BarCode IS NULL;
  SET ErrMsg = 0;
END//

-- Number of jobs of the order that are loaded or locked.
DROP PROCEDURE IF EXISTS CheckOrderStatus//
CREATE PROCEDURE CheckOrderStatus(IN OrderID INT, OUT Count INT)
BEGIN
  SELECT COUNT(*) INTO Count
    FROM Jobs j JOIN OrderLineItem li ON li.OrderLineItemID = j.OrderLineItemID
   WHERE li.OrderID = OrderID AND j.JobStatusID IN (2, 4);
END//

DROP PROCEDURE IF EXISTS GetOrderStatusCount//
CREATE PROCEDURE GetOrderStatusCount(IN CultureID INT)
BEGIN
  SELECT s.StatusID AS Status, s.StatusName,
         (SELECT COUNT(*) FROM Orders o WHERE o.StatusID = s.StatusID) AS OrderCount
    FROM OrderStatus s
   WHERE s.CultureID = IF(EXISTS (SELECT 1 FROM OrderStatus x WHERE x.CultureID = CultureID), CultureID, 1)
   ORDER BY s.StatusID;
END//

-- WhareClause is a condition on Orders written by the caller (without the word WHERE).
DROP PROCEDURE IF EXISTS GetOrderStatusCountForSearch//
CREATE PROCEDURE GetOrderStatusCountForSearch(IN CultureID INT, IN WhareClause TEXT)
BEGIN
  SET @iQueueCulture = IF(EXISTS (SELECT 1 FROM OrderStatus x WHERE x.CultureID = CultureID), CultureID, 1);
  SET @sQueueSql = CONCAT('SELECT s.StatusID AS Status, s.StatusName, COUNT(o.OrderID) AS OrderCount ',
    'FROM OrderStatus s LEFT JOIN (SELECT OrderID, StatusID FROM Orders',
    IF(IFNULL(WhareClause, '') = '', '', CONCAT(' WHERE ', WhareClause)),
    ') o ON o.StatusID = s.StatusID WHERE s.CultureID = ? GROUP BY s.StatusID, s.StatusName ORDER BY s.StatusID');
  PREPARE stmtQueue FROM @sQueueSql;
  EXECUTE stmtQueue USING @iQueueCulture;
  DEALLOCATE PREPARE stmtQueue;
END//

DROP PROCEDURE IF EXISTS GetOrigin//
CREATE PROCEDURE GetOrigin()
BEGIN
  SELECT o.OriginID, o.Origin FROM Origin o ORDER BY o.OriginID;
END//

-- Archived orders created in the date range.
DROP PROCEDURE IF EXISTS GetArchivedOrdersByDates//
CREATE PROCEDURE GetArchivedOrdersByDates(IN StartDate DATETIME, IN EndDate DATETIME)
BEGIN
  SELECT o.OrderID, o.OrderCode, o.BarCode, o.OrderDate, o.CreatedOn, o.FirstName, o.LastName, o.StatusID
    FROM Orders o
   WHERE o.StatusID = 6 AND o.CreatedOn BETWEEN StartDate AND EndDate
   ORDER BY o.OrderID;
END//

-- Archived orders of the CSV list go back to the status they had (Pending when unknown).
DROP PROCEDURE IF EXISTS RestoreArchivedOrders//
CREATE PROCEDURE RestoreArchivedOrders(IN OrderIDList TEXT, OUT OutParam INT)
BEGIN
  UPDATE Orders o
     SET o.StatusID = IFNULL((SELECT a.PreviousStatusID FROM ArchivedOrders a
                               WHERE a.OrderID = o.OrderID AND a.RestoredOn IS NULL
                               ORDER BY a.ArchivedOrderID DESC LIMIT 1), 1),
         o.ModifiedOn = NOW()
   WHERE FIND_IN_SET(o.OrderID, OrderIDList) AND o.StatusID = 6;
  UPDATE ArchivedOrders a SET a.RestoredOn = NOW()
   WHERE FIND_IN_SET(a.OrderID, OrderIDList) AND a.RestoredOn IS NULL;
  SET OutParam = 0;
END//

-- ---------------------------------------------------------------- line items and sizes

DROP PROCEDURE IF EXISTS CreateLineItem//
CREATE PROCEDURE CreateLineItem(IN OrderID INT, IN GarmentName VARCHAR(100), IN Color VARCHAR(50),
  IN GarmentCode VARCHAR(50), IN Instruction VARCHAR(2000), OUT OrderLineItemID INT)
BEGIN
  INSERT INTO OrderLineItem (OrderID, GarmentName, Color, GarmentCode, Instrcution)
  VALUES (OrderID, IFNULL(GarmentName, ''), IFNULL(Color, ''), GarmentCode, Instruction);
  SET OrderLineItemID = LAST_INSERT_ID();
END//

DROP PROCEDURE IF EXISTS UpdateLineItem//
CREATE PROCEDURE UpdateLineItem(IN OrderLineItemID INT, IN GarmentName VARCHAR(100), IN Color VARCHAR(50),
  IN GarmentCode VARCHAR(50), IN Instruction VARCHAR(2000), OUT ErrMsg VARCHAR(50))
BEGIN
  UPDATE OrderLineItem li
     SET li.GarmentName = IFNULL(GarmentName, ''), li.Color = IFNULL(Color, ''), li.GarmentCode = GarmentCode,
         li.Instrcution = Instruction
   WHERE li.OrderLineItemID = OrderLineItemID;
  SET ErrMsg = '0';
END//

-- The line item with the total of its size quantities (tables JobsForLineItem and OrderLineItem).
DROP PROCEDURE IF EXISTS GetJobsForLineItem//
CREATE PROCEDURE GetJobsForLineItem(IN OrderLineItemID INT)
BEGIN
  SELECT li.OrderLineItemID, li.OrderID, li.GarmentName, li.GarmentCode, li.Instrcution, li.Color, p.Name,
         o.PriorityID,
         IFNULL((SELECT SUM(q.Quantity) FROM OrderLineItemSizeQty q
                  WHERE q.OrderLineItemID = li.OrderLineItemID), 0) AS Quantity
    FROM OrderLineItem li
    JOIN Orders o ON o.OrderID = li.OrderID
    LEFT JOIN Priority p ON p.PriorityID = o.PriorityID AND p.CultureID = 1
   WHERE li.OrderLineItemID = OrderLineItemID;
END//

DROP PROCEDURE IF EXISTS GetOrderIDForLineItem//
CREATE PROCEDURE GetOrderIDForLineItem(IN LineItemID INT, OUT OrderID INT)
BEGIN
  SET OrderID = IFNULL((SELECT li.OrderID FROM OrderLineItem li WHERE li.OrderLineItemID = LineItemID), 0);
END//

DROP PROCEDURE IF EXISTS GetQtyFOrLineItem//
CREATE PROCEDURE GetQtyFOrLineItem(IN LineItemID INT, OUT Quantity INT)
BEGIN
  SET Quantity = IFNULL((SELECT SUM(q.Quantity) FROM OrderLineItemSizeQty q
                          WHERE q.OrderLineItemID = LineItemID), 0);
END//

DROP PROCEDURE IF EXISTS GetSizeQuantityByLineItem//
CREATE PROCEDURE GetSizeQuantityByLineItem(IN LineItem INT)
BEGIN
  SELECT q.OrderLineItemSizeQtyID, q.OrderLineItemID, q.SizeName, q.Quantity
    FROM OrderLineItemSizeQty q WHERE q.OrderLineItemID = LineItem
   ORDER BY q.OrderLineItemSizeQtyID;
END//

DROP PROCEDURE IF EXISTS CreateLineItemSizeQty//
CREATE PROCEDURE CreateLineItemSizeQty(IN OrderLineItemID INT, IN SizeName VARCHAR(50), IN Quantity INT,
  OUT ErrMsg VARCHAR(50))
BEGIN
  INSERT INTO OrderLineItemSizeQty (OrderLineItemID, SizeName, Quantity)
  VALUES (OrderLineItemID, IFNULL(SizeName, ''), IFNULL(Quantity, 0));
  SET ErrMsg = '0';
END//

DROP PROCEDURE IF EXISTS UpdateLineItemSizeQty//
CREATE PROCEDURE UpdateLineItemSizeQty(IN OrderLineItemSizeQtyID INT, IN SizeName VARCHAR(50), IN Quantity INT,
  OUT ErrMsg INT)
BEGIN
  UPDATE OrderLineItemSizeQty q SET q.SizeName = IFNULL(SizeName, ''), q.Quantity = IFNULL(Quantity, 0)
   WHERE q.OrderLineItemSizeQtyID = OrderLineItemSizeQtyID;
  SET ErrMsg = 0;
END//

DROP PROCEDURE IF EXISTS DeleteSizeQty//
CREATE PROCEDURE DeleteSizeQty(IN OrderLineItemSizeQtyID INT, OUT ErrMsg INT)
BEGIN
  DELETE q FROM OrderLineItemSizeQty q WHERE q.OrderLineItemSizeQtyID = OrderLineItemSizeQtyID;
  SET ErrMsg = 0;
END//

-- ---------------------------------------------------------------- jobs

-- ErrMsg = the new JobID. A new job is Pending; its design image and garment image are <JobID>.png.
DROP PROCEDURE IF EXISTS CreateJob//
CREATE PROCEDURE CreateJob(IN OrderLineItemID INT, IN GarmentTypeViewMappingID INT, IN PlantID INT,
  IN BarCode VARCHAR(50), IN ServiceID INT, IN Origin VARCHAR(50), IN ImportDate DATETIME,
  IN CompletionDate DATETIME, IN ExpectedQuantity INT, IN SewnQuantity INT, IN StitchCount INT,
  IN OrderHelpDocument VARCHAR(255), IN DesignFileName VARCHAR(255), IN GarmentImageName VARCHAR(255),
  IN LocationName VARCHAR(255), IN JobStatusID INT, IN DesignWidth DOUBLE, IN DesignHeight DOUBLE,
  IN DesignColors VARCHAR(1000), IN DeltaServerTransferred TINYINT(1), IN CreatedBy INT, OUT ErrMsg INT)
BEGIN
  INSERT INTO Jobs (OrderLineItemID, GarmentTypeViewMappingID, PlantID, BarCode, ServiceID, Origin, ImportDate,
                    CompletionDate, ExpectedQuantity, SewnQuantity, StitchCount, OrderHelpDocument,
                    DesignFileName, GarmentImageName, LocationName, JobStatusID, DesignWidth, DesignHeight,
                    DesignColors, DeltaServerTransferred, CreatedBy)
  VALUES (OrderLineItemID, GarmentTypeViewMappingID, PlantID, BarCode, ServiceID, Origin, ImportDate,
          CompletionDate, ExpectedQuantity, SewnQuantity, StitchCount, OrderHelpDocument, DesignFileName,
          GarmentImageName, LocationName, IFNULL(NULLIF(JobStatusID, 0), 1), DesignWidth, DesignHeight,
          DesignColors, IFNULL(DeltaServerTransferred, 0), CreatedBy);
  SET ErrMsg = LAST_INSERT_ID();
  UPDATE Jobs j SET j.DesignImageName = CONCAT(j.JobID, '.png'), j.GarmentImageName = CONCAT(j.JobID, '.png') WHERE j.JobID = ErrMsg;
END//

-- NULL keeps the old value where the caller sends NULL for "not given".
DROP PROCEDURE IF EXISTS UpdateJob//
CREATE PROCEDURE UpdateJob(IN JobID INT, IN GarmentTypeViewMappingID INT, IN BarCode VARCHAR(50),
  IN ExpectedQuantity INT, IN OrderHelpDocument VARCHAR(255), IN JobStatusID INT, IN DesignHeight DOUBLE,
  IN DesignWidth DOUBLE, IN DesignColors VARCHAR(1000), IN StitchCount INT, IN LocationName VARCHAR(255),
  IN ModifiedBy INT, OUT ErrMsg INT)
BEGIN
  UPDATE Jobs j
     SET j.GarmentTypeViewMappingID = IFNULL(GarmentTypeViewMappingID, j.GarmentTypeViewMappingID),
         j.BarCode = IFNULL(BarCode, j.BarCode), j.ExpectedQuantity = ExpectedQuantity,
         j.OrderHelpDocument = IFNULL(OrderHelpDocument, j.OrderHelpDocument),
         j.JobStatusID = IFNULL(JobStatusID, j.JobStatusID), j.DesignHeight = IFNULL(DesignHeight, j.DesignHeight),
         j.DesignWidth = IFNULL(DesignWidth, j.DesignWidth), j.DesignColors = DesignColors,
         j.StitchCount = IFNULL(StitchCount, j.StitchCount), j.LocationName = LocationName,
         j.ModifiedBy = ModifiedBy, j.ModifiedOn = NOW()
   WHERE j.JobID = JobID;
  SET ErrMsg = 0;
END//

-- The job grid of a line item (table Job).
DROP PROCEDURE IF EXISTS GetJob//
CREATE PROCEDURE GetJob(IN OrderLineItemID INT, IN CultureID INT)
BEGIN
  SELECT j.JobID, j.BarCode, j.Origin, j.ImportDate, j.CompletionDate, j.ExpectedQuantity, j.SewnQuantity,
         j.StitchCount, j.LocationName, s.JobStatus, j.DesignImageName
    FROM Jobs j
    LEFT JOIN JobStatus s ON s.JobStatusID = j.JobStatusID
     AND s.CultureID = IF(EXISTS (SELECT 1 FROM JobStatus x WHERE x.CultureID = CultureID), CultureID, 1)
   WHERE j.OrderLineItemID = OrderLineItemID
   ORDER BY j.JobID;
END//

-- Every column of the jobs of a line item (table Jobs).
DROP PROCEDURE IF EXISTS GetAllJobsForLineItem//
CREATE PROCEDURE GetAllJobsForLineItem(IN OrderLineItemID INT)
BEGIN
  SELECT j.JobID, j.OrderLineItemID, j.GarmentTypeViewMappingID, j.PlantID, j.BarCode, j.ServiceID, j.Origin,
         j.ImportDate, j.CompletionDate, j.ExpectedQuantity, j.SewnQuantity, j.StitchCount, j.OrderHelpDocument,
         j.DesignFileName, j.LocationName, j.GarmentImageName, j.JobStatusID, j.DesignWidth, j.DesignHeight,
         j.DesignColors, j.DeltaServerTransferred, j.CreatedBy, j.CreatedOn, j.ModifiedBy, j.ModifiedOn,
         j.DesignImageName
    FROM Jobs j WHERE j.OrderLineItemID = OrderLineItemID
   ORDER BY j.JobID;
END//

-- ErrMsg -1: a job is not rejected once the machine has loaded it; 0 otherwise. NULL Reason keeps the old one.
DROP PROCEDURE IF EXISTS ChangeJobStatus//
CREATE PROCEDURE ChangeJobStatus(IN JobID INT, IN Status INT, IN Reason VARCHAR(1000), OUT ErrMsg VARCHAR(50))
BEGIN
  IF Status = 3 AND EXISTS (SELECT 1 FROM Jobs j WHERE j.JobID = JobID
                              AND (j.JobStatusID = 2 OR j.DownloadedOn IS NOT NULL)) THEN
    SET ErrMsg = '-1';
  ELSE
    UPDATE Jobs j SET j.JobStatusID = Status, j.Reason = IFNULL(Reason, j.Reason),
                      j.DownloadedOn = IF(Status = 2, NOW(), j.DownloadedOn), j.ModifiedOn = NOW()
     WHERE j.JobID = JobID;
    SET ErrMsg = '0';
  END IF;
END//

DROP PROCEDURE IF EXISTS UpdateReasonForJob//
CREATE PROCEDURE UpdateReasonForJob(IN JobID INT, IN Comments VARCHAR(1000))
BEGIN
  UPDATE Jobs j SET j.Reason = Comments WHERE j.JobID = JobID;
END//

DROP PROCEDURE IF EXISTS ChangeSewnQty//
CREATE PROCEDURE ChangeSewnQty(IN JobID INT, IN SewnQty INT, IN LocationName VARCHAR(255), OUT ErrMsg INT)
BEGIN
  UPDATE Jobs j SET j.SewnQuantity = SewnQty, j.LocationName = LocationName, j.ModifiedOn = NOW()
   WHERE j.JobID = JobID;
  SET ErrMsg = 0;
END//

DROP PROCEDURE IF EXISTS UpdateQuantityForAllJobs//
CREATE PROCEDURE UpdateQuantityForAllJobs(IN OrderLineItemID INT, IN ExpextedQuantity INT, OUT ErrMsg INT)
BEGIN
  UPDATE Jobs j SET j.ExpectedQuantity = ExpextedQuantity, j.ModifiedOn = NOW()
   WHERE j.OrderLineItemID = OrderLineItemID;
  SET ErrMsg = 0;
END//

DROP PROCEDURE IF EXISTS GetJobStatusForOrder//
CREATE PROCEDURE GetJobStatusForOrder(IN OrderID INT, IN CultureID INT)
BEGIN
  SELECT j.JobID, j.OrderLineItemID, j.JobStatusID, s.JobStatus
    FROM Jobs j
    JOIN OrderLineItem li ON li.OrderLineItemID = j.OrderLineItemID
    LEFT JOIN JobStatus s ON s.JobStatusID = j.JobStatusID
     AND s.CultureID = IF(EXISTS (SELECT 1 FROM JobStatus x WHERE x.CultureID = CultureID), CultureID, 1)
   WHERE li.OrderID = OrderID
   ORDER BY j.JobID;
END//

-- ---------------------------------------------------------------- lookups

DROP PROCEDURE IF EXISTS GetAllJobStatus//
CREATE PROCEDURE GetAllJobStatus(IN CultureID INT)
BEGIN
  SELECT s.JobStatus, s.JobStatusID FROM JobStatus s
   WHERE s.CultureID = IF(EXISTS (SELECT 1 FROM JobStatus x WHERE x.CultureID = CultureID), CultureID, 1)
   ORDER BY s.JobStatusID;
END//

DROP PROCEDURE IF EXISTS GetAllOrderStatus//
CREATE PROCEDURE GetAllOrderStatus(IN CultureID INT)
BEGIN
  SELECT s.StatusID AS Status, s.StatusName FROM OrderStatus s
   WHERE s.CultureID = IF(EXISTS (SELECT 1 FROM OrderStatus x WHERE x.CultureID = CultureID), CultureID, 1)
   ORDER BY s.StatusID;
END//

DROP PROCEDURE IF EXISTS GetPriority//
CREATE PROCEDURE GetPriority(IN CultureID INT)
BEGIN
  SELECT p.PriorityID, p.Name FROM Priority p
   WHERE p.CultureID = IF(EXISTS (SELECT 1 FROM Priority x WHERE x.CultureID = CultureID), CultureID, 1)
   ORDER BY p.PriorityID;
END//

-- ---------------------------------------------------------------- garment types and views

DROP PROCEDURE IF EXISTS GetGarmentTypes//
CREATE PROCEDURE GetGarmentTypes()
BEGIN
  SELECT t.GarmentTypeID, t.Name, t.Description FROM GarmentTypes t ORDER BY t.Name;
END//

DROP PROCEDURE IF EXISTS GetGarmentType//
CREATE PROCEDURE GetGarmentType(IN GarmentTypeID INT)
BEGIN
  SELECT t.GarmentTypeID, t.Name, t.Description FROM GarmentTypes t WHERE t.GarmentTypeID = GarmentTypeID;
END//

-- ErrorMsgKey 'Success', or the message number of a taken name (1053) or a missing type (1054).
DROP PROCEDURE IF EXISTS SaveGarmentType//
CREATE PROCEDURE SaveGarmentType(IN GarmentTypeID INT, IN GarmentTypeName VARCHAR(100),
  IN GarmentTypeDesc VARCHAR(500), OUT ErrorMsgKey VARCHAR(20), OUT TypeID INT)
BEGIN
  SET TypeID = GarmentTypeID;
  IF EXISTS (SELECT 1 FROM GarmentTypes t WHERE t.Name = GarmentTypeName AND t.GarmentTypeID <> GarmentTypeID) THEN
    SET ErrorMsgKey = '1053';
  ELSEIF GarmentTypeID = 0 THEN
    INSERT INTO GarmentTypes (Name, Description) VALUES (GarmentTypeName, GarmentTypeDesc);
    SET TypeID = LAST_INSERT_ID(), ErrorMsgKey = 'Success';
  ELSEIF NOT EXISTS (SELECT 1 FROM GarmentTypes t WHERE t.GarmentTypeID = GarmentTypeID) THEN
    SET ErrorMsgKey = '1054';
  ELSE
    UPDATE GarmentTypes t SET t.Name = GarmentTypeName, t.Description = GarmentTypeDesc
     WHERE t.GarmentTypeID = GarmentTypeID;
    SET ErrorMsgKey = 'Success';
  END IF;
END//

-- ErrorStatus 0 deleted (with its view mappings), 1054 no such type.
DROP PROCEDURE IF EXISTS DeleteGarmentType//
CREATE PROCEDURE DeleteGarmentType(IN TypeID INT, OUT ErrorStatus INT)
BEGIN
  IF EXISTS (SELECT 1 FROM GarmentTypes t WHERE t.GarmentTypeID = TypeID) THEN
    DELETE t FROM GarmentTypes t WHERE t.GarmentTypeID = TypeID;
    SET ErrorStatus = 0;
  ELSE
    SET ErrorStatus = 1054;
  END IF;
END//

-- Adds the view to the type or renews its image name; MappingID = the mapping's id.
DROP PROCEDURE IF EXISTS SaveGarmentTypeViewMap//
CREATE PROCEDURE SaveGarmentTypeViewMap(IN TypeID INT, IN ViewID INT, IN ImgName VARCHAR(255), OUT MappingID INT)
BEGIN
  INSERT INTO GarmentTypeViewMapping (GarmentTypeID, GarmentViewID, ImageName) VALUES (TypeID, ViewID, ImgName)
    ON DUPLICATE KEY UPDATE ImageName = VALUES(ImageName),
                            GarmentTypeViewMappingID = LAST_INSERT_ID(GarmentTypeViewMappingID);
  SET MappingID = LAST_INSERT_ID();
END//

-- Removes the view from the type; gives back the mapping id and image name (0 and '' if none).
DROP PROCEDURE IF EXISTS DeleteGarmentTypesViewMapping//
CREATE PROCEDURE DeleteGarmentTypesViewMapping(IN TypeID INT, IN ViewID INT, OUT MappingID INT,
  OUT FileName VARCHAR(255))
BEGIN
  SELECT IFNULL(MAX(m.GarmentTypeViewMappingID), 0), IFNULL(MAX(m.ImageName), '') INTO MappingID, FileName
    FROM GarmentTypeViewMapping m WHERE m.GarmentTypeID = TypeID AND m.GarmentViewID = ViewID;
  DELETE m FROM GarmentTypeViewMapping m WHERE m.GarmentTypeViewMappingID = MappingID;
END//

DROP PROCEDURE IF EXISTS DeleteRowFromTypeViewMapping//
CREATE PROCEDURE DeleteRowFromTypeViewMapping(IN GarmentTypeID INT, IN GarmentViewID INT)
BEGIN
  DELETE m FROM GarmentTypeViewMapping m
   WHERE m.GarmentTypeID = GarmentTypeID AND m.GarmentViewID = GarmentViewID;
END//

DROP PROCEDURE IF EXISTS GetGarmentTypeViewMappings//
CREATE PROCEDURE GetGarmentTypeViewMappings(IN GarmentTypeID INT)
BEGIN
  SELECT m.GarmentTypeViewMappingID, m.GarmentTypeID, m.GarmentViewID, v.Name, m.ImageName
    FROM GarmentTypeViewMapping m JOIN GarmentViews v ON v.GarmentViewID = m.GarmentViewID
   WHERE m.GarmentTypeID = GarmentTypeID
   ORDER BY m.GarmentTypeViewMappingID;
END//

DROP PROCEDURE IF EXISTS RetrieveImages//
CREATE PROCEDURE RetrieveImages(IN TypeID INT)
BEGIN
  SELECT m.GarmentTypeViewMappingID, m.GarmentViewID, m.ImageName, v.Name
    FROM GarmentTypeViewMapping m JOIN GarmentViews v ON v.GarmentViewID = m.GarmentViewID
   WHERE m.GarmentTypeID = TypeID
   ORDER BY m.GarmentTypeViewMappingID;
END//

DROP PROCEDURE IF EXISTS GetMappingValues//
CREATE PROCEDURE GetMappingValues(IN GarmentTypeID INT, IN GarmentViewID INT)
BEGIN
  SELECT m.GarmentTypeViewMappingID, m.GarmentTypeID, m.GarmentViewID, m.ImageName
    FROM GarmentTypeViewMapping m
   WHERE m.GarmentTypeID = GarmentTypeID AND m.GarmentViewID = GarmentViewID;
END//

-- The image file name is the third column (read by position).
DROP PROCEDURE IF EXISTS GetGarmentViewMappingData//
CREATE PROCEDURE GetGarmentViewMappingData(IN GarmentTypeViewMappingID INT)
BEGIN
  SELECT m.GarmentTypeViewMappingID, m.GarmentTypeID, m.ImageName, m.GarmentViewID
    FROM GarmentTypeViewMapping m WHERE m.GarmentTypeViewMappingID = GarmentTypeViewMappingID;
END//

-- The views of a type (table GarmentViewForGarmentType).
DROP PROCEDURE IF EXISTS GetGarmentViewForGarmentType//
CREATE PROCEDURE GetGarmentViewForGarmentType(IN GarmentTypeID INT)
BEGIN
  SELECT v.GarmentViewID, v.Name, m.GarmentTypeViewMappingID
    FROM GarmentTypeViewMapping m JOIN GarmentViews v ON v.GarmentViewID = m.GarmentViewID
   WHERE m.GarmentTypeID = GarmentTypeID
   ORDER BY m.GarmentTypeViewMappingID;
END//

DROP PROCEDURE IF EXISTS GetGarmentViews//
CREATE PROCEDURE GetGarmentViews()
BEGIN
  SELECT v.GarmentViewID, v.Name, v.Description FROM GarmentViews v ORDER BY v.Name;
END//

-- Views used by at least one garment type.
DROP PROCEDURE IF EXISTS GetGarmentViewsInGarmentTypes//
CREATE PROCEDURE GetGarmentViewsInGarmentTypes()
BEGIN
  SELECT v.GarmentViewID, v.Name, v.Description FROM GarmentViews v
   WHERE EXISTS (SELECT 1 FROM GarmentTypeViewMapping m WHERE m.GarmentViewID = v.GarmentViewID)
   ORDER BY v.Name;
END//

DROP PROCEDURE IF EXISTS GetGarmentView//
CREATE PROCEDURE GetGarmentView(IN GarmentViewID INT)
BEGIN
  SELECT v.GarmentViewID, v.Name, v.Description FROM GarmentViews v WHERE v.GarmentViewID = GarmentViewID;
END//

-- ErrorMsgKey 0 saved, 1051 name taken, 1052 no such view.
DROP PROCEDURE IF EXISTS SaveGarmentView//
CREATE PROCEDURE SaveGarmentView(IN GarmentViewID INT, IN GarmentViewName VARCHAR(100),
  IN GarmentViewDesc VARCHAR(500), OUT ErrorMsgKey SMALLINT)
BEGIN
  IF EXISTS (SELECT 1 FROM GarmentViews v WHERE v.Name = GarmentViewName AND v.GarmentViewID <> GarmentViewID) THEN
    SET ErrorMsgKey = 1051;
  ELSEIF GarmentViewID = 0 THEN
    INSERT INTO GarmentViews (Name, Description) VALUES (GarmentViewName, GarmentViewDesc);
    SET ErrorMsgKey = 0;
  ELSEIF NOT EXISTS (SELECT 1 FROM GarmentViews v WHERE v.GarmentViewID = GarmentViewID) THEN
    SET ErrorMsgKey = 1052;
  ELSE
    UPDATE GarmentViews v SET v.Name = GarmentViewName, v.Description = GarmentViewDesc
     WHERE v.GarmentViewID = GarmentViewID;
    SET ErrorMsgKey = 0;
  END IF;
END//

-- ErrorStatus 0 deleted, 1052 no such view, -1 the view is still used by a garment type.
DROP PROCEDURE IF EXISTS DeleteGarmentView//
CREATE PROCEDURE DeleteGarmentView(IN ViewID INT, OUT ErrorStatus SMALLINT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM GarmentViews v WHERE v.GarmentViewID = ViewID) THEN
    SET ErrorStatus = 1052;
  ELSEIF EXISTS (SELECT 1 FROM GarmentTypeViewMapping m WHERE m.GarmentViewID = ViewID) THEN
    SET ErrorStatus = -1;
  ELSE
    DELETE v FROM GarmentViews v WHERE v.GarmentViewID = ViewID;
    SET ErrorStatus = 0;
  END IF;
END//

DELIMITER ;
