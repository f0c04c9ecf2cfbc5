/*
 * Exposes the central database and file store as SOAP methods. Each web method first passes its
 * key to Cryptography.Decrypt and drops the result, so the call only checks the key before any
 * other work. The method then forwards the call or runs a stored procedure itself. Forwarded calls
 * go to the one shared Queuemanagement field or to a new Security, User, Common or GarmentType
 * object. Stored procedures run through a Database built from DatabaseFactory's default instance.
 * File methods turn a file-type word into a folder under the mapped image folder through
 * GetFolder. LogEventToIXSANIX is the one method that groups several procedure calls in one
 * transaction.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using IXSANIX.Data;
using CommonComponents;
using QueueMgmt;
using SecuritySvr;
using BusinessLayer;

/// <summary>
/// The central web service that the AOS parts call through their AlvoNo proxies. It hands each
/// call on to the server parts. The last argument of every method is the pass key made with
/// Cryptography.Encrypt: a key that does not decrypt throws, and the caller gets a SOAP fault.
/// Files live under IXSANIXData in the web folder.
/// </summary>
[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class IxsanixData : System.Web.Services.WebService
{
	/// <summary>
	/// One Queuemanagement per service instance, used by the order, line-item and job-status
	/// methods; the methods that run procedures themselves build their own Database instead.
	/// </summary>
	private Queuemanagement objQueue = new Queuemanagement();

	public IxsanixData()
	{
	}

	#region Files and jobs

	[WebMethod]
	public bool IsMileriaDirectorPresent(string sKey)
	{
		// The decrypted text is not kept: the call serves only as the key check, and it comes
		// first so nothing else runs for a bad key.
		Cryptography.Decrypt(sKey);
		return new Common().IsDirectorPresent();
	}

	/// <summary>
	/// The name of the job's design file ("&lt;JobID&gt;&lt;ext&gt;", as SaveFile stored it), or "".
	/// </summary>
	[WebMethod]
	public string GetFileName(int iJobID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		string sFolder = GetFolder("DesignFile");
		// A missing folder gives "" rather than letting Directory.GetFiles throw
		// DirectoryNotFoundException.
		if (!Directory.Exists(sFolder))
			return "";
		// The pattern "<JobID>.*" matches any extension, e.g. job 7 with 7.ofm stored gives
		// "7.ofm"; with several matches the first name GetFiles returns wins.
		string[] sFiles = Directory.GetFiles(sFolder, iJobID + ".*");
		return sFiles.Length > 0 ? Path.GetFileName(sFiles[0]) : "";
	}

	[WebMethod]
	public byte[] GetFile(string sFileName, string sKey, string sFileType)
	{
		Cryptography.Decrypt(sKey);
		// There is no try here: a missing file throws FileNotFoundException, which reaches the
		// caller as a SOAP fault.
		return File.ReadAllBytes(GetFolder(sFileType) + "\\" + sFileName);
	}

	[WebMethod]
	public bool SaveFile(byte[] data, string sFileName, string sKey, string sFileType)
	{
		Cryptography.Decrypt(sKey);
		// The key check stays outside the try, so a bad key still faults while a failed write only
		// returns false.
		try
		{
			string sFilePath = GetFolder(sFileType) + "\\" + sFileName;
			// Creates the type folder, and any folder named inside sFileName, on the first save;
			// an existing folder is left as it is.
			Directory.CreateDirectory(Path.GetDirectoryName(sFilePath));
			// A file of the same name is overwritten, so saving a job's design again replaces the
			// old one.
			File.WriteAllBytes(sFilePath, data);
			return true;
		}
		catch (Exception)
		{
			return false;
		}
	}

	/// <summary>
	/// Marks the job Loaded once its design has been taken to the machine.
	/// </summary>
	[WebMethod]
	public string UpdateJobStatus(int iJobID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// The code ChangeJobStatus returns is not looked at; the reply is the enum member's name,
		// "Loaded".
		objQueue.ChangeJobStatus(iJobID, (int)Constants.JobStatus.Loaded);
		return Constants.JobStatus.Loaded.ToString();
	}

	/// <summary>
	/// 0 when no order has this code.
	/// </summary>
	[WebMethod]
	public int GetOrderIDByOrderCode(string sOrderCode, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// Built per call from the default connection string; a missing entry in the service's
		// .config throws ConfigurationErrorsException.
		Database db = DatabaseFactory.CreateDatabase();
		DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper("GetOrderIDByOrderCode");
		dbCmd.AddInParameter("@sOrderCode", DbType.String, sOrderCode);
		// ExecuteScalar gives null when the procedure returns no row, and Convert.ToInt32(null) is
		// 0, which yields the documented 0 for an unknown code.
		return Convert.ToInt32(db.ExecuteScalar(dbCmd));
	}

	/// <summary>
	/// iStatusID is JobStatus Rejected or Locked. False when the job was already downloaded.
	/// </summary>
	[WebMethod]
	public bool RejectOrLockJob(int iJobID, int iStatusID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// ChangeJobStatus answers -1 when it refuses the change; any other code counts as success.
		return objQueue.ChangeJobStatus(iJobID, iStatusID) != -1;
	}

	[WebMethod]
	public bool IsJobLocked(int iJobID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		Database db = DatabaseFactory.CreateDatabase();
		DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper("GetJobStatus");
		dbCmd.AddInParameter("@iJobID", DbType.Int32, iJobID);
		// Compares the status ID from GetJobStatus with the Locked value, so every other status,
		// Rejected included, gives false.
		return Convert.ToInt32(db.ExecuteScalar(dbCmd)) == (int)Constants.JobStatus.Locked;
	}

	/// <summary>
	/// Puts the job back to Pending.
	/// </summary>
	[WebMethod]
	public bool UnlockJob(int iJobID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// Same -1 rule as RejectOrLockJob.
		return objQueue.ChangeJobStatus(iJobID, (int)Constants.JobStatus.Pending) != -1;
	}

	/// <summary>
	/// The folder of a file type under IXSANIXData: DesignFile, DesignImage, Garment, GarmentView.
	/// </summary>
	private string GetFolder(string sFileType)
	{
		// Stays "" for any type not listed, so the result is the image root followed by a trailing
		// backslash.
		string sFolder = "";
		// ToUpper makes the match ignore case, so "DesignFile" and "designfile" pick the same
		// folder; a null sFileType throws NullReferenceException.
		switch (sFileType.ToUpper())
		{
			case "DESIGNFILE":
				sFolder = Constants.Const_DesignFileFolder;
				break;
			case "DESIGNIMAGE":
				sFolder = Constants.Const_DesignImagesFolder;
				break;
			case "GARMENT":
				sFolder = Constants.Const_GarmentImagesFolder;
				break;
			case "GARMENTVIEW":
				sFolder = Constants.Const_GarmentViewFileFolder;
				break;
		}
		// Server.MapPath turns the virtual image folder into a physical path; e.g. type "Garment"
		// gives <mapped image folder>\<garment images folder>.
		return Server.MapPath(Constants.Const_ImageFolder) + "\\" + sFolder;
	}

	#endregion

	#region Orders, line items and jobs (QueueMgmt)

	[WebMethod]
	public int UpdateReasonForJob(int iJobID, string sReason, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// The code from QueueMgmt is handed back unchanged.
		return objQueue.UpdateReasonForJob(iJobID, sReason);
	}

	[WebMethod]
	public OrderJobDS GetOrdersByOrderID(int iOrderID, int iCultureID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return objQueue.GetOrdersByOrderID(iOrderID, iCultureID);
	}

	[WebMethod]
	public OrderJobDS GetLineItemsForOrder(int iOrderID, int iCultureID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// A new, empty OrderJobDS is handed in for QueueMgmt to work with; the caller gets
		// whatever dataset GetLineItemsForOrder returns.
		return objQueue.GetLineItemsForOrder(iOrderID, new OrderJobDS(), iCultureID);
	}

	[WebMethod]
	public OrderJobDS GetJobsForLineItem(int iLineItemID, int iCultureID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return objQueue.GetJobsForLineItem(iLineItemID, iCultureID);
	}

	[WebMethod]
	public int ChangeJobStatus(int iJobID, int iStatusID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return objQueue.ChangeJobStatus(iJobID, iStatusID);
	}

	[WebMethod]
	public string[] GetActionPrivileges(int iUserID, int iModule, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return objQueue.GetActionPrivileges(iUserID, iModule);
	}

	[WebMethod]
	public OrderJobDS GetAllJobStatus(int iCultureID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// QueueMgmt gives back a table, and the whole dataset holding it is returned; the cast
		// needs that table to sit in an OrderJobDS, or it throws InvalidCastException.
		return (OrderJobDS)objQueue.GetAllJobStatus(iCultureID).DataSet;
	}

	[WebMethod]
	public OrderJobDS GetGarmentTypes(string sKey)
	{
		Cryptography.Decrypt(sKey);
		// Same cast rule as GetAllJobStatus.
		return (OrderJobDS)objQueue.GetGarmentTypes().DataSet;
	}

	[WebMethod]
	public OrderJobDS GetPriority(int iCultureID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return (OrderJobDS)objQueue.GetPriority(iCultureID).DataSet;
	}

	[WebMethod]
	public DataSet GetOrderStatusCount(int iCultureID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// Returned as a plain DataSet, so no typed cast is needed here.
		return objQueue.GetOrderStatusCount(iCultureID).DataSet;
	}

	/// <summary>
	/// The customer's address fields go through UpdateEndCustInfo. 0 ok, -1 failed, -2 duplicate
	/// order code.
	/// </summary>
	[WebMethod]
	public int UpdateOrder(int iOrderID, string sBarCode, int iStatusID, DateTime dtExpectedDueDate, int iPriorityID, string sOrderCode, string sFirstName, string sLastName, string sAddress, string sAddress1, string sCity, string sState, string sZipCode, string sPhone, string sFax, string sEmail, int iModifiedBy, string sKey)
	{
		Cryptography.Decrypt(sKey);
		int iResult = objQueue.UpdateOrder(iOrderID, sBarCode, iStatusID, dtExpectedDueDate, iPriorityID, sOrderCode, sFirstName, sLastName, sAddress, sPhone, sFax, sEmail, iModifiedBy);
		// The customer fields are written only when the order update returns 0, so on -1 or -2 the
		// customer is left unchanged; UpdateEndCustInfo's own result is not checked, and the
		// order's code is what the caller gets.
		if (iResult == 0)
			objQueue.UpdateEndCustInfo(iOrderID, sFirstName, sLastName, sAddress, sAddress1, sCity, sState, sZipCode, sPhone, sFax, sEmail, iModifiedBy);
		return iResult;
	}

	[WebMethod]
	public int CreateNewOrder(OrderJobDS orderDS, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// The result is the new job's ID; only a positive ID leads on to the customer update.
		int iJobID = objQueue.CreateNewOrder(orderDS);
		// CreateOrder has no Address1/City/State/ZipCode: the customer's fields go through UpdateEndCustInfo, as in UpdateOrder.
		if (iJobID > 0)
		{
			// The customer fields come from the first Orders row of the dataset that was sent.
			DataRow drOrder = orderDS.Orders[0];
			// CreateNewOrder gives a job ID, not an order ID, so the order is found through the
			// job's line item. Reading each field with "as string" turns DBNull into null instead
			// of throwing. ModifiedBy goes as 0.
			objQueue.UpdateEndCustInfo(objQueue.GetOrderLineItemForJob(iJobID).OrderLineItem[0].OrderID, drOrder["FirstName"] as string, drOrder["LastName"] as string, drOrder["Address"] as string,
				drOrder["Address1"] as string, drOrder["City"] as string, drOrder["State"] as string, drOrder["ZipCode"] as string, drOrder["Phone"] as string, drOrder["Fax"] as string, drOrder["Email"] as string, 0);
		}
		return iJobID;
	}

	[WebMethod]
	public OrderJobDS GetOrderLineItemForJob(int iJobID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return objQueue.GetOrderLineItemForJob(iJobID);
	}

	[WebMethod]
	public int CreateLineItem(int iOrderID, string sGarmentName, string sColor, string sGarmentCode, string sInstruction, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// The trailing null fills CreateLineItem's last parameter; the same holds for the other
		// null arguments passed to QueueMgmt below.
		return objQueue.CreateLineItem(iOrderID, sGarmentName, sColor, sGarmentCode, sInstruction, null);
	}

	[WebMethod]
	public int CreateLineItemSizeQty(int iOrderLineItemID, string sSizeName, int iQuantity, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return objQueue.CreateLineItemSizeQty(iOrderLineItemID, sSizeName, iQuantity, null);
	}

	[WebMethod]
	public int UpdateLineItem(int iOrderLineItemID, string sGarmentName, string sColor, string sGarmentCode, string sInstruction, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return objQueue.UpdateLineItem(iOrderLineItemID, sGarmentName, sColor, sGarmentCode, sInstruction);
	}

	[WebMethod]
	public int UpdateLineItemSizeQty(int iOrderLineItemSizeQtyID, string sSizeName, int iQuantity, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return objQueue.UpdateLineItemSizeQty(iOrderLineItemSizeQtyID, sSizeName, iQuantity);
	}

	[WebMethod]
	public int DeleteLineItemSizeQty(int iOrderLineItemSizeQtyID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return objQueue.DeleteLineItemSizeQty(iOrderLineItemSizeQtyID);
	}

	[WebMethod]
	public int UpdateQuantityForAllJobs(int iOrderLineItemID, int iExpectedQuantity, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// Hands the line item and expected quantity to QueueMgmt and returns its code unchanged.
		return objQueue.UpdateQuantityForAllJobs(iOrderLineItemID, iExpectedQuantity);
	}

	[WebMethod]
	public int UpdateJob(int iJobID, int iGarmentTypeViewMappingID, string sBarCode, int iExpectedQuantity, string sOrderHelpDocument, string sLocationName, int iJobStatusID, float fDesignHeight, float fDesignWidth, string sDesignColors, int iStitchCount, int iModifiedBy, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return objQueue.UpdateJob(iJobID, iGarmentTypeViewMappingID, sBarCode, iExpectedQuantity, sOrderHelpDocument, sLocationName, iJobStatusID, fDesignHeight, fDesignWidth, sDesignColors, iStitchCount, iModifiedBy);
	}

	[WebMethod]
	public OrderJobDS GetLineItem(int iOrderLineItemID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return objQueue.GetLineItem(iOrderLineItemID);
	}

	[WebMethod]
	public OrderJobDS GetSizeQty(int iOrderLineItemID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// Same pattern as GetLineItemsForOrder: a fresh OrderJobDS goes in and QueueMgmt's return
		// value comes out.
		return objQueue.GetSizeQty(iOrderLineItemID, new OrderJobDS());
	}

	[WebMethod]
	public OrderJobDS GetAllJobsForLineItem(int iOrderLineItemID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return objQueue.GetAllJobsForLineItem(iOrderLineItemID);
	}

	[WebMethod]
	public OrderJobDS GetGarmentViewForGarmentType(int iGarmentTypeID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return objQueue.GetGarmentViewForGarmentType(iGarmentTypeID);
	}

	/// <summary>
	/// The new JobID.
	/// </summary>
	[WebMethod]
	public int CreateJob(int iOrderLineItemID, int iGarmentTypeViewMappingID, int iPlantID, string sBarCode, int iServiceID, string sOrigin, DateTime dtImportDate, DateTime dtCompletionDate, int iExpectedQuantity, int iSewnQuantity, int iStitchCount, string sOrderHelpDocument, string sDesignFileName, string sLocationName, string sGarmentImageName, int iJobStatusID, double dDesignWidth, double dDesignHeight, string sDesignColors, bool bDeltaServerTransferred, int iCreatedBy, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return objQueue.CreateJob(iOrderLineItemID, iGarmentTypeViewMappingID, iPlantID, sBarCode, iServiceID, sOrigin, dtImportDate, dtCompletionDate, iExpectedQuantity, iSewnQuantity, iStitchCount, sOrderHelpDocument, sDesignFileName, sLocationName, sGarmentImageName, iJobStatusID, dDesignWidth, dDesignHeight, sDesignColors, bDeltaServerTransferred, iCreatedBy, null);
	}

	[WebMethod]
	public DataSet GetGarmentViewMappingData(int iGarmentTypeViewMappingID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// A GarmentType is created per call, and only the DataSet owning the returned table goes
		// back.
		return new GarmentType().GetGarmentViewMappingData(iGarmentTypeViewMappingID).DataSet;
	}

	#endregion

	#region Events

	/// <summary>
	/// Stores an event forwarded by an AOS machine (Tables[0] the event, Tables[1] its details) in
	/// the central database. False when it could not be stored: the machine sends it again later.
	/// </summary>
	[WebMethod]
	public bool LogEventToIXSANIX(long lngEventID, int iUserID, DataSet dsAOSEvents, string sKey)
	{
		Cryptography.Decrypt(sKey);
		Database db = DatabaseFactory.CreateDatabase();
		// GetConnection returns an unopened connection; it is opened inside the try, so a failure
		// to open also ends in false.
		IDbConnection oConnection = db.GetConnection();
		IDbTransaction oTransaction = null;
		try
		{
			oConnection.Open();
			// One transaction covers the event row and all its detail rows, so a failure part-way
			// stores none of them, and a resend starts from nothing.
			oTransaction = oConnection.BeginTransaction();
			// Only the first row of Tables[0] is logged; an empty table throws
			// IndexOutOfRangeException, which is caught and gives false.
			DataRow drEvent = dsAOSEvents.Tables[0].Rows[0];
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper("LogEventToIXSANIX");
			// The machine's own event ID is stored beside the central ID that the procedure
			// creates.
			dbCmd.AddInParameter("@LocalEventID", DbType.Int64, lngEventID);
			dbCmd.AddInParameter("@UserID", DbType.Int32, iUserID);
			dbCmd.AddInParameter("@SystemID", DbType.Int64, drEvent["SystemID"]);
			dbCmd.AddInParameter("@MacAddress", DbType.String, drEvent["MacAddress"]);
			dbCmd.AddInParameter("@MachineType", DbType.String, drEvent["MachineType"]);
			dbCmd.AddInParameter("@MachineName", DbType.String, drEvent["MachineName"]);
			dbCmd.AddInParameter("@ClusterNumber", DbType.Int32, drEvent["ClusterNumber"]);
			dbCmd.AddInParameter("@HeadNumber", DbType.Int32, drEvent["HeadNumber"]);
			dbCmd.AddInParameter("@HeadCount", DbType.Int32, drEvent["HeadCount"]);
			dbCmd.AddInParameter("@JobID", DbType.Int32, drEvent["JobID"]);
			dbCmd.AddInParameter("@DesignName", DbType.String, drEvent["DesignName"]);
			dbCmd.AddInParameter("@Signature", DbType.String, drEvent["Signature"]);
			dbCmd.AddInParameter("@OperatorID", DbType.String, drEvent["OperatorID"]);
			// If the dataset carries StartTime or EndTime as text, AddInParameter converts it with
			// the server's current culture, so the text must match that culture's date format.
			dbCmd.AddInParameter("@StartTime", DbType.DateTime, drEvent["StartTime"]);
			dbCmd.AddInParameter("@EndTime", DbType.DateTime, drEvent["EndTime"]);
			dbCmd.AddInParameter("@SewTime", DbType.Int64, drEvent["SewTime"]);
			dbCmd.AddInParameter("@RunTime", DbType.Int64, drEvent["RunTime"]);
			dbCmd.AddInParameter("@MaxSpeed", DbType.Int32, drEvent["MaxSpeed"]);
			dbCmd.AddInParameter("@MinSpeed", DbType.Int32, drEvent["MinSpeed"]);
			dbCmd.AddInParameter("@CompletionCode", DbType.String, drEvent["CompletionCode"]);
			dbCmd.AddInParameter("@StitchCount", DbType.Int64, drEvent["StitchCount"]);
			dbCmd.AddInParameter("@EventType", DbType.String, drEvent["EventType"]);
			dbCmd.AddInParameter("@Mode", DbType.Int32, drEvent["Mode"]);
			// Size 8 for the Int64 output, which the procedure sets to the new central event's ID.
			dbCmd.AddOutParameter("@EventID", DbType.Int64, 8);
			// Runs on the transaction's connection, so the detail calls that follow see the
			// uncommitted event row.
			db.ExecuteNonQuery(dbCmd, oTransaction);
			// The detail rows need this central ID, not lngEventID, which is why it is read
			// straight after the call.
			long lngIXSANIXEventID = Convert.ToInt64(dbCmd.GetParameterValue("@EventID"));

			foreach (DataRow drDetail in dsAOSEvents.Tables[1].Rows)
			{
				// A new wrapper for each row, because AddInParameter only appends, and a reused
				// command would gather every earlier row's parameters.
				dbCmd = db.GetStoredProcCommandWrapper("LogEventDetailsToIXSANIX");
				dbCmd.AddInParameter("@EventID", DbType.Int64, lngIXSANIXEventID);
				dbCmd.AddInParameter("@EventStatusID", DbType.String, drDetail["EventStatusID"]);
				dbCmd.AddInParameter("@EventNumber", DbType.Int32, drDetail["EventNumber"]);
				dbCmd.AddInParameter("@Stitch", DbType.Int64, drDetail["Stitch"]);
				dbCmd.AddInParameter("@NeedleNumber", DbType.Int32, drDetail["NeedleNumber"]);
				dbCmd.AddInParameter("@EventDelay", DbType.Int64, drDetail["EventDelay"]);
				dbCmd.AddInParameter("@EventData", DbType.String, drDetail["EventData"]);
				db.ExecuteNonQuery(dbCmd, oTransaction);
			}
			// Committed only after every detail call has succeeded; a Tables[1] with no rows still
			// commits the event on its own.
			oTransaction.Commit();
			return true;
		}
		catch (Exception)
		{
			// The null check covers a failure before BeginTransaction, such as Open or a missing
			// table.
			if (oTransaction != null)
				oTransaction.Rollback();
			// Any exception inside the try becomes false; the key check above it still throws.
			return false;
		}
		finally
		{
			// Runs on success and on failure alike, so the connection is never left open.
			oConnection.Close();
		}
	}

	#endregion

	#region Users (SecuritySvr synchronisation)

	[WebMethod]
	public DataSet GetAllUserDetails(string sKey)
	{
		Cryptography.Decrypt(sKey);
		// The true argument is handed to GetAllUserDetails unchanged, and the DataSet owning the
		// returned table goes back.
		return new Security().GetAllUserDetails(true).DataSet;
	}

	/// <summary>
	/// A new SyncID, from the counter in the central settings.
	/// </summary>
	[WebMethod]
	public int GetSyncIDFromSettings(string sKey)
	{
		Cryptography.Decrypt(sKey);
		Database db = DatabaseFactory.CreateDatabase();
		DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper("GetSyncIDFromSettings");
		dbCmd.AddOutParameter("@SyncID", DbType.Int32, 4);
		// The procedure answers only through its output parameter, so ExecuteNonQuery is enough,
		// and the value is read once it returns.
		db.ExecuteNonQuery(dbCmd);
		// A NULL output would make Convert.ToInt32 throw InvalidCastException, which reaches the
		// caller as a SOAP fault.
		return Convert.ToInt32(dbCmd.GetParameterValue("@SyncID"));
	}

	[WebMethod]
	public void UpdateSyncIDAndStatus(int iUserID, int iSyncID, int iSyncStatus, string sKey)
	{
		Cryptography.Decrypt(sKey);
		new Security().UpdateSyncIDAndStatus(iUserID, iSyncID, iSyncStatus);
	}

	[WebMethod]
	public void SetLogHistory(bool bHistoryType, string sModule, DateTime dtStartTime, string sStatusReason, string sKey)
	{
		Cryptography.Decrypt(sKey);
		Common.SetLogHistory(bHistoryType, sModule, dtStartTime, sStatusReason);
	}

	[WebMethod]
	public DataSet CheckLoginNameExistence(string sLoginName, string sKey)
	{
		Cryptography.Decrypt(sKey);
		return new Security().CheckLoginNameExistence(sLoginName);
	}

	/// <summary>
	/// The central UserID holding this SyncID, 0 if none.
	/// </summary>
	[WebMethod]
	public int CheckSyncStatus(int iSyncID, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// Passes true along with the SyncID, and returns the UserID from Security as it is.
		return new Security().CheckSyncStatus(iSyncID, true);
	}

	[WebMethod]
	public UsersDS getUserDetails(int iUserID, bool bIXSANIX, string sKey)
	{
		Cryptography.Decrypt(sKey);
		// Same cast rule as the OrderJobDS methods: the table must belong to a UsersDS.
		return (UsersDS)new User().getUserDetails(iUserID, bIXSANIX).DataSet;
	}

	/// <summary>
	/// Adds ("ADD") or updates ("EDIT") the central user in Tables[0] of dsUser. The password is
	/// stored as sent (already encrypted).
	/// </summary>
	[WebMethod]
	public void SaveUser(DataSet dsUser, string sMode, string sKey)
	{
		Cryptography.Decrypt(sKey);
		UsersDS dsUsers = new UsersDS();
		// Merge matches tables by name, so the sent table must be named like UsersDS's Users
		// table. Otherwise it is added as an extra table, and Users[0] below throws
		// IndexOutOfRangeException.
		dsUsers.Merge(dsUser.Tables[0]);
		// Only the first user row is saved; the last argument is true for "EDIT" and false for
		// "ADD" or any other mode.
		new Security().SaveUser(dsUsers.Users[0], DatabaseFactory.CreateDatabase(), sMode, sMode == "EDIT");
	}

	#endregion
}
