-- BusinessLayer: procedures of the local database (Role.cs GetPrivileges and
-- User.cs with bIXSANIX false; Security.cs's synchronisation calls AddUser/UpdateUser here too).
-- The same as in Database/central/003_business.sql. A parameter named like a column wins over the
-- column, so columns are always written with their table's alias.

DELIMITER //

-- ---------------------------------------------------------------- privileges and users

-- Desktop (0) or web (1) privileges, named in the culture; unknown cultures get culture 1.
DROP PROCEDURE IF EXISTS GetPrivileges//
CREATE PROCEDURE GetPrivileges(IN IsIXSANIXPrivilege TINYINT(1), IN CultureID SMALLINT)
BEGIN
  DECLARE iCultureID INT DEFAULT CultureID;
  IF NOT EXISTS (SELECT 1 FROM Privileges p WHERE p.CultureID = CultureID) THEN
    SET iCultureID = 1;
  END IF;
  SELECT p.PrivilegeID, p.PrivilegeName FROM Privileges p
   WHERE p.IsIXSANIXPrivilege = IsIXSANIXPrivilege AND p.CultureID = iCultureID
   ORDER BY p.PrivilegeID;
END//

-- Status of AddUser/EditUser/UpdateUser: 0 saved, 2 login name already used (any case),
-- 5 user code already used. An empty user code is stored as NULL (no code).
-- Privilegeids: CSV of privilege ids.
DROP PROCEDURE IF EXISTS AddUser//
CREATE PROCEDURE AddUser(IN iApplication INT, IN LoginName VARCHAR(50), IN Password VARCHAR(255),
  IN LastName VARCHAR(50), IN FirstName VARCHAR(50), IN Designation VARCHAR(50),
  IN EmailID VARCHAR(100), IN ContactPhone VARCHAR(50), IN PagerFax VARCHAR(50),
  IN AddressLine1 VARCHAR(100), IN AddressLine2 VARCHAR(100), IN City VARCHAR(50),
  IN State VARCHAR(50), IN Country VARCHAR(50), IN ZipCode VARCHAR(20),
  IN PrivilegesCopiedFrom INT, IN Privilegeids TEXT, IN UserCode VARCHAR(50), IN SyncID INT,
  IN SyncStatus INT, OUT ErrorStatus SMALLINT)
BEGIN
  DECLARE iUserID INT;
  IF EXISTS (SELECT 1 FROM Users u WHERE u.LoginName = LoginName) THEN
    SET ErrorStatus = 2;
  ELSEIF EXISTS (SELECT 1 FROM Users u WHERE u.UserCode = NULLIF(UserCode, '')) THEN
    SET ErrorStatus = 5;
  ELSE
    INSERT INTO Users (LoginName, Password, LastName, FirstName, Designation, EmailID,
                       ContactPhone, PagerFax, AddressLine1, AddressLine2, City, State, Country,
                       ZipCode, PrivilegesCopiedFrom, UserCode, SyncID, SyncStatus, Application)
    VALUES (LoginName, Password, LastName, FirstName, Designation, EmailID,
            ContactPhone, PagerFax, AddressLine1, AddressLine2, City, State, Country,
            ZipCode, PrivilegesCopiedFrom, NULLIF(UserCode, ''), SyncID, SyncStatus, iApplication);
    SET iUserID = LAST_INSERT_ID();
    INSERT INTO UserPrivileges (UserID, PrivilegeID)
      SELECT DISTINCT iUserID, p.PrivilegeID FROM Privileges p
       WHERE FIND_IN_SET(p.PrivilegeID, Privilegeids);
    SET ErrorStatus = 0;
  END IF;
END//

-- The profile only (Mode 0 of User.UpdateUser); privileges, code and sync data stay.
DROP PROCEDURE IF EXISTS EditUser//
CREATE PROCEDURE EditUser(IN UserID INT, IN LoginName VARCHAR(50), IN Password VARCHAR(255),
  IN LastName VARCHAR(50), IN FirstName VARCHAR(50), IN Designation VARCHAR(50),
  IN EmailID VARCHAR(100), IN ContactPhone VARCHAR(50), IN PagerFax VARCHAR(50),
  IN AddressLine1 VARCHAR(100), IN AddressLine2 VARCHAR(100), IN City VARCHAR(50),
  IN State VARCHAR(50), IN Country VARCHAR(50), IN ZipCode VARCHAR(20),
  IN PrivilegesCopiedFrom INT, OUT ErrorStatus SMALLINT)
BEGIN
  IF EXISTS (SELECT 1 FROM Users u WHERE u.LoginName = LoginName AND u.UserID <> UserID) THEN
    SET ErrorStatus = 2;
  ELSE
    UPDATE Users u SET u.LoginName = LoginName, u.Password = Password, u.LastName = LastName,
           u.FirstName = FirstName, u.Designation = Designation, u.EmailID = EmailID,
           u.ContactPhone = ContactPhone, u.PagerFax = PagerFax, u.AddressLine1 = AddressLine1,
           u.AddressLine2 = AddressLine2, u.City = City, u.State = State, u.Country = Country,
           u.ZipCode = ZipCode, u.PrivilegesCopiedFrom = PrivilegesCopiedFrom,
           u.ModifiedOn = NOW()
     WHERE u.UserID = UserID;
    SET ErrorStatus = 0;
  END IF;
END//

-- User.UpdateUser sends EditMode 1: Privilegeids replaces the privileges. The synchronisation
-- (Security.SaveUser) sends no EditMode (NULL) and Privilegeids '': the privileges stay, and
-- ActivateUser 1 makes a deleted user active again. A NULL SyncID/SyncStatus keeps the stored one.
DROP PROCEDURE IF EXISTS UpdateUser//
CREATE PROCEDURE UpdateUser(IN UserID INT, IN LoginName VARCHAR(50), IN Password VARCHAR(255),
  IN LastName VARCHAR(50), IN FirstName VARCHAR(50), IN Designation VARCHAR(50),
  IN EmailID VARCHAR(100), IN ContactPhone VARCHAR(50), IN PagerFax VARCHAR(50),
  IN AddressLine1 VARCHAR(100), IN AddressLine2 VARCHAR(100), IN City VARCHAR(50),
  IN State VARCHAR(50), IN Country VARCHAR(50), IN ZipCode VARCHAR(20),
  IN PrivilegesCopiedFrom INT, IN Privilegeids TEXT, IN UserCode VARCHAR(50), IN SyncID INT,
  IN SyncStatus INT, IN EditMode INT, IN ActivateUser TINYINT(1), OUT ErrorStatus SMALLINT)
BEGIN
  IF EXISTS (SELECT 1 FROM Users u WHERE u.LoginName = LoginName AND u.UserID <> UserID) THEN
    SET ErrorStatus = 2;
  ELSEIF EXISTS (SELECT 1 FROM Users u
                  WHERE u.UserCode = NULLIF(UserCode, '') AND u.UserID <> UserID) THEN
    SET ErrorStatus = 5;
  ELSE
    UPDATE Users u SET u.LoginName = LoginName, u.Password = Password, u.LastName = LastName,
           u.FirstName = FirstName, u.Designation = Designation, u.EmailID = EmailID,
           u.ContactPhone = ContactPhone, u.PagerFax = PagerFax, u.AddressLine1 = AddressLine1,
           u.AddressLine2 = AddressLine2, u.City = City, u.State = State, u.Country = Country,
           u.ZipCode = ZipCode, u.PrivilegesCopiedFrom = PrivilegesCopiedFrom,
           u.UserCode = NULLIF(UserCode, ''), u.SyncID = IFNULL(SyncID, u.SyncID),
           u.SyncStatus = IFNULL(SyncStatus, u.SyncStatus),
           u.IsActive = IF(ActivateUser, 1, u.IsActive), u.ModifiedOn = NOW()
     WHERE u.UserID = UserID;
    IF EditMode = 1 THEN
      DELETE up FROM UserPrivileges up WHERE up.UserID = UserID;
      INSERT INTO UserPrivileges (UserID, PrivilegeID)
        SELECT DISTINCT UserID, p.PrivilegeID FROM Privileges p
         WHERE FIND_IN_SET(p.PrivilegeID, Privilegeids);
    END IF;
    SET ErrorStatus = 0;
  END IF;
END//

-- The active users.
DROP PROCEDURE IF EXISTS GetAllUserDetails//
CREATE PROCEDURE GetAllUserDetails()
BEGIN
  SELECT u.UserID, u.LoginName, u.Password, u.FirstName, u.LastName, u.Designation, u.EmailID,
         u.ContactPhone, u.PagerFax, u.AddressLine1, u.AddressLine2, u.City, u.State, u.Country,
         u.ZipCode, u.PrivilegesCopiedFrom, u.UserCode, u.SyncID, u.SyncStatus, u.SystemUser
    FROM Users u WHERE u.IsActive = 1 ORDER BY u.LoginName;
END//

-- One user, deleted or not (the synchronisation edits it by id); Privileges: CSV of its
-- privilege ids ('' when none).
DROP PROCEDURE IF EXISTS GetUserDetails//
CREATE PROCEDURE GetUserDetails(IN UserID INT)
BEGIN
  SELECT u.UserID, u.LoginName, u.Password, u.FirstName, u.LastName, u.Designation, u.EmailID,
         u.ContactPhone, u.PagerFax, u.AddressLine1, u.AddressLine2, u.City, u.State, u.Country,
         u.ZipCode, u.PrivilegesCopiedFrom, u.UserCode, u.SyncID, u.SyncStatus, u.SystemUser,
         (SELECT IFNULL(GROUP_CONCAT(up.PrivilegeID ORDER BY up.PrivilegeID), '')
            FROM UserPrivileges up WHERE up.UserID = u.UserID) AS Privileges
    FROM Users u WHERE u.UserID = UserID;
END//

-- Userids: CSV of user ids. The users are marked inactive (UpdateUser's ActivateUser undoes it).
DROP PROCEDURE IF EXISTS DeleteUser//
CREATE PROCEDURE DeleteUser(IN Userids TEXT, OUT ErrorStatus SMALLINT)
BEGIN
  UPDATE Users u SET u.IsActive = 0, u.ModifiedOn = NOW() WHERE FIND_IN_SET(u.UserID, Userids);
  SET ErrorStatus = 0;
END//

DELIMITER ;
