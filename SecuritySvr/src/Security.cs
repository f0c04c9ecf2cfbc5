/*
 * Synchronizes user profiles in both directions between a local database (the "LocalDataAccess"
 * configuration) and the remote IxsanixData web service. It also offers stored-procedure helpers
 * for login checks, sync-ID lookups and privilege lookups. SynchronizeUsersProfiles deletes any
 * earlier SyncError.txt beside the assembly, then runs AOSSynchronization (remote users into the
 * local database), then MDSynchronization (local users out to the remote service). The two passes
 * share instance state: alNames holds login names already reported as duplicates, fs/sw hold the
 * error file opened on the first duplicate, and the static bResult is set whenever a duplicate is
 * logged. Each pass logs SUCCESS or the exception message to the remote log history and returns 0
 * or -1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Web;
using System.Web.Services;
using IXSANIX.Data;
using CommonComponents;

namespace SecuritySvr
{
	public class Security
	{
		/// <summary>
		/// The error file path is always sAssemblyPath + "\\SyncError.txt", which is the directory
		/// of the running assembly.
		/// </summary>
		private static string sAssemblyLocation = Assembly.GetExecutingAssembly().Location;
		private static string sAssemblyPath = Path.GetDirectoryName(sAssemblyLocation);
		/// <summary>
		/// Opened lazily on the first duplicate and shared by both passes; only
		/// SynchronizeUsersProfiles closes them, so calling a pass directly leaves them open.
		/// </summary>
		FileStream fs = null; StreamWriter sw = null;
		/// <summary>
		/// Login names already written to the error file during this instance's lifetime;
		/// MDSynchronization checks it so a name logged by the AOS pass is not logged again.
		/// </summary>
		ArrayList alNames = new ArrayList();
		/// <summary>
		/// Set when a remote user carries a SyncID that no local user has; the ADD branch then
		/// reuses that remote SyncID and clears the flag again.
		/// </summary>
		bool IsSynchronized = false;
		/// <summary>
		/// Static, so the flag is shared by all instances; this code only ever sets it to true.
		/// </summary>
		public static bool bResult=false;
		public Security()
		{
		}
		/// <summary>
		/// iMode 1 queries the default database and any other value queries LocalDataAccess. The
		/// password goes to the procedure encrypted, not as given, and only the first result table
		/// is returned.
		/// </summary>
		public DataTable VerifyUser(string sUserName, string sPassword, int iMode)
		{
			Database db = null;

			if (iMode == 1)
				db = DatabaseFactory.CreateDatabase();
			else
				db = DatabaseFactory.CreateDatabase("LocalDataAccess");

			DataSet ds = new DataSet();
			string sSPName = "ValidateUser";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(sSPName);
			dbCmd.AddInParameter("@LoginName",DbType.String,sUserName);
			dbCmd.AddInParameter("@Password",DbType.String,CommonComponents.Cryptography.Encrypt(sPassword));
			ds = db.ExecuteDataSet(dbCmd);
			return ds.Tables[0];
		}
		/// <summary>
		/// -1 when the procedure leaves the output parameter NULL (the user has no SyncID).
		/// </summary>
		public int GetSyncID(int iUserID)
		{
			Database db = DatabaseFactory.CreateDatabase("LocalDataAccess");
			string sSPName = "GetSyncID";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(sSPName);
			dbCmd.AddInParameter("@UserID",DbType.Int32,iUserID);
			dbCmd.AddOutParameter("@SyncID",DbType.Int32,-1);
			db.ExecuteNonQuery(dbCmd);
			object objSyncID=dbCmd.GetParameterValue("@SyncID");
			// A NULL output maps to -1; for example, a user without a SyncID yields -1 instead of
			// a conversion error.
			int iSyncID=(objSyncID==DBNull.Value)?-1:Convert.ToInt32(objSyncID);
			return iSyncID;
		}
		/// <summary>
		/// bIXSANIX true reads from the default database, and false reads from LocalDataAccess.
		/// </summary>
		public DataTable GetAllUserDetails(bool bIXSANIX)
		{
			DataSet dsuser = new DataSet();
			Database db;
			if (bIXSANIX)
				db = DatabaseFactory.CreateDatabase();
			else
				db = DatabaseFactory.CreateDatabase("LocalDataAccess");

			string sSPName = "GetAllUserDetails";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(sSPName);
			dsuser = db.ExecuteDataSet(dbCmd);
			// Only the first table is returned, and an empty result set makes this indexer throw.
			return dsuser.Tables[0];
		}
		/// <summary>
		/// Writes only to the local database; MDSynchronization calls it after a remote ADD so the
		/// local row records the SyncID the remote side received.
		/// </summary>
		public void UpdateSyncIDAndStatus(int iGalsarelUserID,int iSyncID,int iSyncStatus)
		{
			DataSet dsuser = new DataSet();
			Database db = DatabaseFactory.CreateDatabase("LocalDataAccess");
			string sSPName = "UpdateSyncID";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(sSPName);
			dbCmd.AddInParameter("@UserID",DbType.Int32,iGalsarelUserID);
			dbCmd.AddInParameter("@SyncID",DbType.Int32,iSyncID);
			dbCmd.AddInParameter("@SyncStatus",DbType.Int32,iSyncStatus);
			db.ExecuteNonQuery(dbCmd);
		}
		/// <summary>
		/// Callers read Tables[0].Rows[0]["Count"], and MDSynchronization's remote counterpart also
		/// reads "CountNotNull", so a single summary row is expected.
		/// </summary>
		public DataSet CheckLoginNameExistence(string sLoginName)
		{
			DataSet dsuser = new DataSet();
			Database db = DatabaseFactory.CreateDatabase("LocalDataAccess");
			string sSPName = "CheckLoginNameExistence";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(sSPName);
			dbCmd.AddInParameter("@LoginName",DbType.String,sLoginName);
			dsuser = db.ExecuteDataSet(dbCmd);
			return dsuser;
		}
		public int CheckSyncStatus(int iSyncID,bool bIXSANIX)
		{
			int iUserID=0;
			DataSet dsuser = new DataSet();
			Database db = DatabaseFactory.CreateDatabase("LocalDataAccess");
			string sSPName = "CheckSyncStatus";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(sSPName);
			dbCmd.AddInParameter("@SyncID",DbType.Int32,iSyncID);
			dbCmd.AddInParameter("@IXSANIX",DbType.Boolean,bIXSANIX);
			dbCmd.AddOutParameter("@UserID",DbType.Int32,1);
			db.ExecuteNonQuery(dbCmd);
			iUserID=Convert.ToInt32((dbCmd.GetParameterValue("@UserID")));
			return iUserID;
		}
		/// <summary>
		/// Order matters: the MD pass relies on alNames filled by the AOS pass, and it sees the
		/// local users that the AOS pass just added with SyncIDs. The result is 0 only when both
		/// passes return 0.
		/// </summary>
		public int SynchronizeUsersProfiles()
		{
			try
			{
				// Removing the file makes the File.Exists checks in the passes open a new writer
				// for this run, so errors from earlier runs are discarded.
				if(System.IO.File.Exists(sAssemblyPath+"\\SyncError.txt"))
				{
					System.IO.File.Delete(sAssemblyPath+"\\SyncError.txt");
				}
                int iAOSSyncSts=AOSSynchronization();
				int iMDSyncSts=MDSynchronization();
					

				if(sw!=null && fs!=null)
				{
					sw.Close();
					fs.Close();
				}
				

				if(iAOSSyncSts == 0 && iMDSyncSts ==0 )
				{
					return 0;
				}
				return -1;
			}
			catch 
			{
				if(sw!=null && fs!=null)
				{
					sw.Close();
					fs.Close();
				}
				return -1;
			}
		}
		/// <summary>
		/// For each remote non-system user whose upper-cased login is absent locally: a remote
		/// SyncID that matches a local user leads to EDIT; a remote SyncID with no local match
		/// leads to ADD that keeps the remote SyncID; no SyncID leads to ADD with a new SyncID and
		/// status 1. Logins already present locally are logged as duplicates instead of updated.
		/// </summary>
		public int AOSSynchronization()
		{
			AlvoNo.IxsanixData IxsanixData = new AlvoNo.IxsanixData();
			IxsanixData.Url = Common.GetIxsanixWSURL();
			string strComments=string.Empty;
			Database dbLocal = DatabaseFactory.CreateDatabase("LocalDataAccess");
           
			try
			{
				DataTable dtLocalUsers = new DataTable();
				dtLocalUsers = GetAllUserDetails(false);
				// Every remote call passes Cryptography.Encrypt of the same constant string as its
				// last argument.
				DataSet dsUsersfromIXSANIX = IxsanixData.GetAllUserDetails(Cryptography.Encrypt("IXSANIX_SERVICE_KEY"));
				DataTable dtUsersfromIXSANIX = dsUsersfromIXSANIX.Tables[0];
				BusinessLayer.User objUser = new BusinessLayer.User();
				BusinessLayer.UsersDS dsUsers =  new BusinessLayer.UsersDS();
		
				if(dtUsersfromIXSANIX.Rows.Count > 0)
				{
			
					for(int i=0;i<dtUsersfromIXSANIX.Rows.Count;i++)
					{
						bool boolToEdit=false;
						if(!Convert.ToBoolean(dtUsersfromIXSANIX.Rows[i]["SystemUser"]))
						{
							string strLoginName=dtUsersfromIXSANIX.Rows[i]["LoginName"].ToString().ToUpper();
							string strSPName="";
							int iDBUserID=0;
							DataSet dsrecords;
							int iLoginNameRec=0;
							dsrecords=CheckLoginNameExistence(strLoginName);
							// An empty count result throws here, and the catch below turns that
							// into -1 for the whole pass.
							iLoginNameRec=Convert.ToInt32(dsrecords.Tables[0].Rows[0]["Count"]);
							if(iLoginNameRec<1)
							{
								// DBNull.ToString() is the empty string, so a NULL remote SyncID
								// counts as having none.
								if(dtUsersfromIXSANIX.Rows[i]["SyncID"].ToString()!="")
								{
									// With bIXSANIX false this finds a local user already carrying the
									// central SyncID. If one exists, that user is edited rather
									// than re-added.
									iDBUserID = CheckSyncStatus(Convert.ToInt32(dtUsersfromIXSANIX.Rows[i]["SyncID"]),false);
									// Example: remote SyncID 7 maps to local user 12, so the flow
									// is EDIT and user 12 is overwritten; a return of 0 means ADD
									// keeping SyncID 7.
									if(iDBUserID>0)
									{
										strSPName = "EDIT";
										boolToEdit=true;
									}
									else
									{
										strSPName = "ADD";
										IsSynchronized = true;
									}
								}
								else
								{
									strSPName = "ADD";
								}
				
								BusinessLayer.UsersDS.UsersRow drRow = null;
								if (strSPName == "ADD")
								{
									// A fresh typed DataSet for each ADD keeps rows from earlier
									// iterations out of the new row's table.
									dsUsers = new BusinessLayer.UsersDS();
									BusinessLayer.UsersDS.UsersDataTable dataTable = dsUsers.Users;
									drRow = dataTable.NewUsersRow();
								}//if add
								if (strSPName == "EDIT")
								{
                                         // Edit loads that user's existing local row so
                                         // that its UserID reaches UpdateUser.
                                         BusinessLayer.UsersDS.UsersDataTable dataTable = objUser.getUserDetails(iDBUserID,false);
									drRow = dataTable[0];
								}//if edit
								// NULL remote columns become empty strings through ToString(), so
								// SaveUser's Is...Null checks pass "" rather than DBNull for every
								// field set here.
								drRow.LoginName = dtUsersfromIXSANIX.Rows[i]["LoginName"].ToString().Trim();
								drRow.Password = dtUsersfromIXSANIX.Rows[i]["Password"].ToString().Trim();
								drRow.FirstName = dtUsersfromIXSANIX.Rows[i]["FirstName"].ToString().Trim();
								drRow.LastName = dtUsersfromIXSANIX.Rows[i]["LastName"].ToString().Trim();
								drRow.Designation = dtUsersfromIXSANIX.Rows[i]["Designation"].ToString().Trim();
								drRow.EmailID = dtUsersfromIXSANIX.Rows[i]["EmailID"].ToString().Trim();
								drRow.AddressLine1 = dtUsersfromIXSANIX.Rows[i]["AddressLine1"].ToString().Trim();
								drRow.AddressLine2 = dtUsersfromIXSANIX.Rows[i]["AddressLine2"].ToString().Trim();
								drRow.City = dtUsersfromIXSANIX.Rows[i]["City"].ToString().Trim();
								drRow.State = dtUsersfromIXSANIX.Rows[i]["State"].ToString().Trim();
								drRow.Country = dtUsersfromIXSANIX.Rows[i]["Country"].ToString().Trim();
								drRow.ZipCode = dtUsersfromIXSANIX.Rows[i]["ZipCode"].ToString().Trim();
								drRow.ContactPhone = dtUsersfromIXSANIX.Rows[i]["ContactPhone"].ToString().Trim();
								drRow.PagerFax = dtUsersfromIXSANIX.Rows[i]["PagerFax"].ToString().Trim();
								drRow.UserCode = dtUsersfromIXSANIX.Rows[i]["UserCode"].ToString().Trim();
								drRow.PrivilegesCopiedFrom = 0;
								if (strSPName == "ADD")
								{
									// A new SyncID comes from the remote settings, and SyncStatus
									// 1 is set only for users that had no SyncID at all.
									if(!IsSynchronized)
									{
										drRow.SyncID = IxsanixData.GetSyncIDFromSettings(Cryptography.Encrypt("IXSANIX_SERVICE_KEY"));
										drRow.SyncStatus=1;
									}									
									else
									{
										//Here user is not null,sync is found and stored.
										drRow.SyncID = Convert.ToInt32(dtUsersfromIXSANIX.Rows[i]["SyncID"]);
										drRow.SyncStatus = Convert.ToInt32(dtUsersfromIXSANIX.Rows[i]["SyncStatus"]);
										IsSynchronized = false;//to avoid next iteration.
									}
								}
								// boolToEdit is true only on the EDIT path; SaveUser sends it as
								// @ActivateUser on updates and ignores it for ADD.
								SaveUser(drRow, dbLocal, strSPName,boolToEdit);
								if(strSPName == "ADD")
								{
									// Writes the SyncID back to the remote user, keyed by the
									// remote UserID, so both sides now share it; in the reuse case
									// the values equal the ones just read.
									IxsanixData.UpdateSyncIDAndStatus(Convert.ToInt32(dtUsersfromIXSANIX.Rows[i]["UserID"]), drRow.SyncID,drRow.SyncStatus,Cryptography.Encrypt("IXSANIX_SERVICE_KEY"));
								}
							}//iloginname<1
							else
							{
									alNames.Add(dtUsersfromIXSANIX.Rows[i]["LoginName"]);
									bResult=true;
									// After the file was deleted at the start of the run, the
									// first duplicate creates it and later duplicates reuse the
									// open sw.
									if(!System.IO.File.Exists(sAssemblyPath+"\\SyncError.txt"))
									{
										fs = new FileStream(sAssemblyPath+"\\SyncError.txt",FileMode.OpenOrCreate,FileAccess.Write);
										sw = new StreamWriter(fs);
									}
									sw.WriteLine("Duplicate User Name:"+dtUsersfromIXSANIX.Rows[i]["LoginName"].ToString());
							}//iloginnamerec>1
						}//!systemUser
					}//for

				}//ROW CNT
				
				string strModule="AOSSynchronization";
				string strStatusReason="SUCCESS";
				// Success is logged only after the whole loop finishes; an exception stops the
				// remaining users, but users saved before it stay saved.
				IxsanixData.SetLogHistory(true,strModule,System.DateTime.Now,strStatusReason,Cryptography.Encrypt("IXSANIX_SERVICE_KEY"));
			}//try
			catch(Exception SyncException)
			{
            
				string strModule="AOSSynchronization";
				IxsanixData.SetLogHistory(false,strModule,System.DateTime.Now,SyncException.Message,Cryptography.Encrypt("IXSANIX_SERVICE_KEY"));
				return -1;
			}
			return 0;
		} //AOSSynchronization
		/// <summary>
		/// Mirror of the AOS pass: each local non-system user whose login is absent remotely is
		/// pushed to the remote service. If the local user has a SyncID, or the remote check
		/// reports CountNotNull above 0, the remote user found by SyncID is edited; otherwise the
		/// user is added remotely with a new SyncID.
		/// </summary>
		public int MDSynchronization()
		{
			AlvoNo.IxsanixData IxsanixData = new AlvoNo.IxsanixData();
			IxsanixData.Url = Common.GetIxsanixWSURL();
			string strComments=string.Empty;
			try
			{
				DataTable dtLocalUsers = new DataTable();
				dtLocalUsers = GetAllUserDetails(false);
				DataSet dsUsersfromIXSANIX = IxsanixData.GetAllUserDetails(Cryptography.Encrypt("IXSANIX_SERVICE_KEY"));
				DataTable dtUsersfromIXSANIX = dsUsersfromIXSANIX.Tables[0];
				BusinessLayer.User objUser = new BusinessLayer.User();
				BusinessLayer.UsersDS dsUsers =  new BusinessLayer.UsersDS();
	
				
				if(dtLocalUsers.Rows.Count > 0)
				{
			
					for(int i=0;i<dtLocalUsers.Rows.Count;i++)
					{
						
						if(!Convert.ToBoolean(dtLocalUsers.Rows[i]["SystemUser"]))
						{
							string strLoginName=dtLocalUsers.Rows[i]["LoginName"].ToString().ToUpper();
							string strSPName="";
							int iIXSANIXUserID=0;
							DataSet dsrecords;
							int iLoginNameRec=0;
							int iLoginNameNotNullRec=0;

							dsrecords= IxsanixData.CheckLoginNameExistence(strLoginName,Cryptography.Encrypt("IXSANIX_SERVICE_KEY"));
							iLoginNameRec=Convert.ToInt32(dsrecords.Tables[0].Rows[0]["Count"]);
							if(iLoginNameRec<1)
							{
								// CountNotNull is read only when Count is below 1, from the same
								// summary row.
								iLoginNameNotNullRec=Convert.ToInt32(dsrecords.Tables[0].Rows[0]["CountNotNull"]);
								if(dtLocalUsers.Rows[i]["SyncID"].ToString()!="" || iLoginNameNotNullRec>0)
								{
									iIXSANIXUserID = IxsanixData.CheckSyncStatus(Convert.ToInt32(dtLocalUsers.Rows[i]["SyncID"]),Cryptography.Encrypt("IXSANIX_SERVICE_KEY"));
									// A remote UserID of 0 removes the local user, and continue
									// skips all saving for that user.
									if(iIXSANIXUserID==0)
									{
										//Already deleted in MD.Can't sync this.Delete this record form here also.
										objUser.DeleteUser(dtLocalUsers.Rows[i]["UserID"].ToString(),false);
										continue;
									}
									strSPName = "EDIT";
								}
								else
								{
									strSPName = "ADD";
								}
				
								DataSet dsIXSANIXResult = new DataSet();
								DataTable tab=null;
								DataRow drRow = null;
								if (strSPName == "ADD")
								{
									dsUsers = new BusinessLayer.UsersDS();
									// Clone copies only the schema, so the new row matches the
									// Users table layout without carrying any rows.
									tab=dsUsers.Users.Clone();
									drRow=tab.NewRow();
									dsIXSANIXResult.Tables.Add(tab);
								}//if add
								if (strSPName == "EDIT")
								{
									tab = IxsanixData.getUserDetails(iIXSANIXUserID,true,Cryptography.Encrypt("IXSANIX_SERVICE_KEY")).Users;
									// A DataTable can belong to only one DataSet, and tab already
									// belongs to the one getUserDetails returned, so a copy is
									// what goes into dsIXSANIXResult.
									DataTable tabClone=tab.Copy();
									dsIXSANIXResult.Tables.Add(tabClone);
									drRow=tabClone.Rows[0];
								}//if edit
								drRow["LoginName"] = dtLocalUsers.Rows[i]["LoginName"].ToString().Trim();
								drRow["Password"] = dtLocalUsers.Rows[i]["Password"].ToString().Trim();
								drRow["FirstName"] = dtLocalUsers.Rows[i]["FirstName"].ToString().Trim();
								drRow["LastName"] = dtLocalUsers.Rows[i]["LastName"].ToString().Trim();
								drRow["Designation"] = dtLocalUsers.Rows[i]["Designation"].ToString().Trim();
								drRow["EmailID"] = dtLocalUsers.Rows[i]["EmailID"].ToString().Trim();
								drRow["AddressLine1"] = dtLocalUsers.Rows[i]["AddressLine1"].ToString().Trim();
								drRow["AddressLine2"] = dtLocalUsers.Rows[i]["AddressLine2"].ToString().Trim();
								drRow["City"] = dtLocalUsers.Rows[i]["City"].ToString().Trim();
								drRow["State"] = dtLocalUsers.Rows[i]["State"].ToString().Trim();
								drRow["Country"] = dtLocalUsers.Rows[i]["Country"].ToString().Trim();
								drRow["ZipCode"] = dtLocalUsers.Rows[i]["ZipCode"].ToString().Trim();
								drRow["ContactPhone"] = dtLocalUsers.Rows[i]["ContactPhone"].ToString().Trim();
								drRow["PagerFax"] = dtLocalUsers.Rows[i]["PagerFax"].ToString().Trim();
								drRow["UserCode"] = dtLocalUsers.Rows[i]["UserCode"].ToString().Trim();
								drRow["PrivilegesCopiedFrom"] = 0;
								if (strSPName == "ADD")
								{
									drRow["SyncID"] = IxsanixData.GetSyncIDFromSettings(Cryptography.Encrypt("IXSANIX_SERVICE_KEY"));
									drRow["SyncStatus"]=1;
									// An ADD row must be attached to its table explicitly; the
									// EDIT row already sits in tabClone, so its changes are
									// tracked as modifications.
									tab.Rows.Add(drRow);
								}
								IxsanixData.SaveUser(dsIXSANIXResult,strSPName,Cryptography.Encrypt("IXSANIX_SERVICE_KEY"));
								if(strSPName == "ADD")
								{
									// Records the remote SyncID and status on the local row, keyed
									// by the local UserID.
									UpdateSyncIDAndStatus(Convert.ToInt32(dtLocalUsers.Rows[i]["UserID"]), Convert.ToInt32(drRow["SyncID"]),Convert.ToInt32(drRow["SyncStatus"]));
								}
							}//iloginnamerec<1
							else
							{
								// Names already logged in the AOS pass, or earlier in this loop,
								// are skipped.
								if(!alNames.Contains(dtLocalUsers.Rows[i]["LoginName"]))
								{
									alNames.Add(dtLocalUsers.Rows[i]["LoginName"]);
									bResult=true;
									if(!System.IO.File.Exists(sAssemblyPath+"\\SyncError.txt"))
									{
										fs = new FileStream(sAssemblyPath+"\\SyncError.txt",FileMode.OpenOrCreate,FileAccess.Write);
										sw = new StreamWriter(fs);
									}
									sw.WriteLine("Duplicate User Name:"+dtLocalUsers.Rows[i]["LoginName"].ToString());
								}//not contains
							}//iloginnamerec>1
						}//!systemUser
					}//for

				}//ROW CNT
				
				string strModule="MDSynchronization";
				string strStatusReason="SUCCESS";
				IxsanixData.SetLogHistory(true,strModule,System.DateTime.Now,strStatusReason,Cryptography.Encrypt("IXSANIX_SERVICE_KEY"));
			}//try
			catch(Exception SyncException)
			{
            
				string strModule="MDSynchronization";
				IxsanixData.SetLogHistory(false,strModule,System.DateTime.Now,SyncException.Message,Cryptography.Encrypt("IXSANIX_SERVICE_KEY"));
				return -1;
			}
			return 0;
		}
		public void SaveUser(BusinessLayer.UsersDS.UsersRow drRow, Database db,string sMode,bool bActivateUser)
		{
			string sSPName = "";
			if (sMode == "ADD")
			{
				sSPName = "AddUser";
			}
			else
			{
				sSPName = "UpdateUser";
			}

			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(sSPName);

			if (sMode == "ADD")
			{
				dbCmd.AddInParameter("@iApplication",DbType.Int32, 1);
			}
			else
			{
				// On the EDIT path this UserID comes from the row loaded through getUserDetails;
				// new rows never reach this branch.
				dbCmd.AddInParameter("@UserID",DbType.Int32, drRow.UserID);
			}
			dbCmd.AddInParameter("@LoginName",DbType.String, drRow.LoginName);
			dbCmd.AddInParameter("@Password",DbType.String, drRow.Password);
			dbCmd.AddInParameter("@LastName",DbType.String, drRow.LastName);
			dbCmd.AddInParameter("@FirstName",DbType.String, drRow.FirstName);
	
			if (!drRow.IsDesignationNull())
			{
				dbCmd.AddInParameter("@Designation",DbType.String, drRow.Designation);
			}
			else
			{
				dbCmd.AddInParameter("@Designation",DbType.String, System.DBNull.Value);
			}
			if (!drRow.IsEmailIDNull())
			{
				dbCmd.AddInParameter("@EmailID",DbType.String, drRow.EmailID);
			}
			else
			{
				dbCmd.AddInParameter("@EmailID",DbType.String, System.DBNull.Value);
			}

			if (!drRow.IsContactPhoneNull())
			{
				dbCmd.AddInParameter("@ContactPhone",DbType.String, drRow.ContactPhone);
			}
			else
			{
				dbCmd.AddInParameter("@ContactPhone",DbType.String, System.DBNull.Value);
			}
			if (!drRow.IsPagerFaxNull())
			{
				dbCmd.AddInParameter("@PagerFax",DbType.String, drRow.PagerFax);
			}
			else
			{
				dbCmd.AddInParameter("@PagerFax",DbType.String, System.DBNull.Value);
			}

			if (!drRow.IsAddressLine1Null())
			{
				dbCmd.AddInParameter("@AddressLine1",DbType.String, drRow.AddressLine1);
			}
			else
			{
				dbCmd.AddInParameter("@AddressLine1",DbType.String,System.DBNull.Value);
			}
			if (!drRow.IsAddressLine2Null())
			{
				dbCmd.AddInParameter("@AddressLine2",DbType.String, drRow.AddressLine2);
			}
			else
			{
				dbCmd.AddInParameter("@AddressLine2",DbType.String,System.DBNull.Value);
			}
			if (!drRow.IsCityNull())
			{
				dbCmd.AddInParameter("@City",DbType.String, drRow.City);
			}
			else
			{
				dbCmd.AddInParameter("@City",DbType.String,System.DBNull.Value);
			}
			if (!drRow.IsStateNull())
			{
				dbCmd.AddInParameter("@State",DbType.String, drRow.State);
			}
			else
			{
				dbCmd.AddInParameter("@State",DbType.String,System.DBNull.Value);
			}
			if (!drRow.IsCountryNull())
			{
				dbCmd.AddInParameter("@Country",DbType.String, drRow.Country);
			}
			else
			{
				dbCmd.AddInParameter("@Country",DbType.String, System.DBNull.Value);
			}
			if (!drRow.IsZipCodeNull())
			{
				dbCmd.AddInParameter("@ZipCode",DbType.String, drRow.ZipCode);
			}
			else
			{
				dbCmd.AddInParameter("@ZipCode",DbType.String, System.DBNull.Value);
			}
			if (!drRow.IsPrivilegesCopiedFromNull())
			{
				dbCmd.AddInParameter("@PrivilegesCopiedFrom",DbType.Int32, drRow.PrivilegesCopiedFrom);
			}
			else
			{
				dbCmd.AddInParameter("@PrivilegesCopiedFrom",DbType.Int32, System.DBNull.Value);
			}
			if (!drRow.IsUserCodeNull())
			{
				dbCmd.AddInParameter("@UserCode",DbType.String, drRow.UserCode);
			}
			else
			{
				dbCmd.AddInParameter("@UserCode",DbType.String, System.DBNull.Value);
			}
			if (!drRow.IsSyncIDNull())
			{
				dbCmd.AddInParameter("@SyncID",DbType.Int32, drRow.SyncID);
			}
			else
			{
				dbCmd.AddInParameter("@SyncID",DbType.Int32, System.DBNull.Value);
			}
			if (!drRow.IsSyncStatusNull())
			{
				dbCmd.AddInParameter("@SyncStatus",DbType.Int32, drRow.SyncStatus);
			}
			else
			{
				dbCmd.AddInParameter("@SyncStatus",DbType.Int32, System.DBNull.Value);
			}
			// For ADD, the new user receives every privilege listed for the system culture.
			// Example: IDs 3, 5, 9 build "3,5,9," and the trim gives "3,5,9". Updates send the
			// empty string.
			string strTemp = "";
			if (sMode == "ADD")
			{
				int iCulture = 0;
				string cult = "";
				BusinessLayer.Role dbrole = new BusinessLayer.Role();
				DataTable dtPri = new DataTable();
				Common.GetSystemCulture(out iCulture,out cult,false);
				dtPri = dbrole.GetPrivileges(iCulture,false).Tables[0];

				foreach (DataRow drPri in dtPri.Rows)
				{
					strTemp = strTemp + drPri["PrivilegeID"] + ",";
				}
				if (strTemp.Length > 0)
				{
					strTemp = strTemp.Substring(0,strTemp.Length -1);
				}
			}
			dbCmd.AddInParameter("@Privilegeids",DbType.String, strTemp);
			// @ActivateUser is added only for UpdateUser; AddUser receives no such parameter.
			if(sMode != "ADD")
			{
				dbCmd.AddInParameter("@ActivateUser",DbType.Boolean, bActivateUser);
			}
			dbCmd.AddOutParameter("@ErrorStatus",DbType.Int16,4);
			db.ExecuteNonQuery(dbCmd);
		}

		/// <summary>
		/// Any failure, including a missing scalar (ToString on null throws), returns the empty
		/// string, so callers receive "" both when there are no rights and when the call fails.
		/// </summary>
		public string GetUserPrivileges(int iUserID)
		{
			string strRights = "";
			try
			{
				Database db = DatabaseFactory.CreateDatabase("LocalDataAccess");
				string sSPName = "getUserRights";

				DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(sSPName);
				dbCmd.AddInParameter("@intUserID",DbType.Int32, iUserID);

				strRights = db.ExecuteScalar(dbCmd).ToString();
			}
			catch
			{
			}
			return strRights;
		}
	}

}
