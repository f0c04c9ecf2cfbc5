/*
 * Lets a COM host open order forms, add a design from an .ofm file, fetch a job's design file and
 * work-instruction link, and lock, reject or unlock jobs. Each IxsanixData call builds a fresh
 * proxy, sets its URL from GetIxsanixWSURL and passes an encrypted fixed passkey string. LoadOrder
 * and LoadOfmFile show a login when given user ID 0 and otherwise take the ID as already logged
 * in. Either way they resolve a sync or director ID before opening a form, and they store the
 * resolved IDs in properties that LoadOfmFile reuses on later calls to the same instance. Most
 * public methods catch errors and show them in a message box instead of rethrowing.
 */
namespace OrderJobUI
{
	using System;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using LocalizationD;
	using SecurityUI;
	using DESIGNSHOPAPILib;
	using IXSANIX.ExceptionHelper;

	/// <summary>
	/// Summary description for OrderJob.
	/// </summary>
	[ProgId("OrderJobUI.OrderJob")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("07D56B85-283A-4a2d-B262-0AD56EB6CEDC")]
	public class OrderJob : _OrderJob
	{
		#region Private and Public Members

		/// <summary>
		/// Backing field of UserID, set from a successful login in LoadOrder.
		/// </summary>
		public int iLoginID;
		private string sUserCode;
		/// <summary>
		/// Set by LoadOrder only for logins that are neither user 1 nor named ADMIN.
		/// </summary>
		int iSyncID;
		int iMDUserID;
		/// <summary>
		/// LoadOfmFile reuses this when it is positive, while LoadOrder looks it up again on every
		/// call for any user other than 1.
		/// </summary>
		int iLocalSynchID;

		/// <summary>
		/// Filled by LoadOrder from the "strings" message resources under the startup path for the
		/// current system culture.
		/// </summary>
		System.Collections.Hashtable htMessages = null;
		#endregion Private and Public Members

		#region Public Methods

		/// <summary>
		/// A public parameterless constructor is required so COM clients can create the class
		/// through its ProgId.
		/// </summary>
		public OrderJob()
		{}

		public int UserID
		{
			get
			{
				return iLoginID;
			}
			set
			{
				iLoginID = value;
			}
		}
		
		public string UserCode
		{
			get
			{
				return sUserCode;
			}
			set
			{
				sUserCode = value;
			}
		}

		public int SyncID 
		{
			get
			{
				return iSyncID;
			}
			set
			{
				iSyncID = value;
			}
		}

		/// <summary>
		/// Holds the ID returned by CheckSyncStatus; 0 means it has not been resolved, and
		/// LoadOfmFile then queries it again.
		/// </summary>
		public int MileriaDirectorUserID 
		{
			get
			{
				return iMDUserID;
			}
			set
			{
				iMDUserID = value;
			}
		}

		public int LocalSynchID 
		{
			get
			{
				return iLocalSynchID;
			}
			set
			{
				iLocalSynchID = value;
			}
		}

		/// <summary>
		///  Description : Let user to login into the system then Load Order Job from Web Service
		/// </summary>
		public void LoadOrder(int iSource, int iUserID)
		{			
			// Any exception in this flow, including the web calls and form creation, ends in a
			// single message box.
			try
			{
				SecurityUI.Security objSecurity;
				objSecurity = new Security();

				int iCultureID = 0;
				string sCultureName = "";
				AlvoNo.IxsanixData objIxsanix = new OrderJobUI.AlvoNo.IxsanixData();

				objIxsanix.Url = CommonComponents.Common.GetIxsanixWSURL();

				CommonComponents.Common.GetSystemCulture(out iCultureID, out sCultureName, false);

				htMessages = CommonComponents.Common.GetMessagesHashTableForDeskTop("strings",
					Application.StartupPath,
					sCultureName);

				bool bIsMileria = true;

				// If the presence check throws, for example because the service cannot be reached,
				// the flag becomes false and the user gets the not-configured message instead of
				// an error.
				try
				{
					bIsMileria = objIxsanix.IsMileriaDirectorPresent(CommonComponents.Cryptography.Encrypt("SERVICE_PASSKEY_PLACEHOLDER"));

				}
				catch
				{
                    bIsMileria = false;

				}

				if (iUserID == 0)
				{
					objSecurity.ShowLogin();
					// The login is accepted when it yields a positive user ID and either a
					// positive sync ID or user 1 named ADMIN, compared case-insensitively through
					// ToUpper. A cancelled or rejected login falls through without any message.
					if ((objSecurity.UserID > 0) && (objSecurity.SyncID > 0 ||  (objSecurity.UserID == 1 && objSecurity.LoginName.ToUpper() == "ADMIN")))
					{
						UserID = objSecurity.UserID;
						UserCode = objSecurity.UserCode;
						int iMileriaDirectorUserID;
						//Admin is a default user to handle all Designs if Mileria Director is not available.
						if  (objSecurity.UserID != 1 && objSecurity.LoginName.ToUpper() != "ADMIN")
						{
							// This branch runs only when the user is neither ID 1 nor named ADMIN,
							// because the test joins the two with &&. Every other login takes the
							// else branch and uses its own user ID as the director ID.
							SyncID=objSecurity.SyncID;
							//MileriaDirector's id will be different on customer location (Not static)
							iMileriaDirectorUserID = ReturnMileriaDirectorUserID(SyncID);
							MileriaDirectorUserID = iMileriaDirectorUserID;
						}
						else
						{
							iMileriaDirectorUserID = objSecurity.UserID ;
						}



						// Both a positive ID and a present director are needed. The messages test
						// bIsMileria first, so a missing director is reported even when the ID is
						// also 0.
						if (iMileriaDirectorUserID > 0 && bIsMileria)
						{
							LoadOrder objLoadOrder  = new LoadOrder(iMileriaDirectorUserID);
							objLoadOrder.ShowForm(iSource);
						}
						else
						{
							if (! bIsMileria)
							{
								MessageBox.Show("Mileria Director is not configured/exists. Please configure the Mileria Director to view/edit orders", "Message");
							}
							else
							{
								MessageBox.Show("Invalid user!","Message");
							}


						}

					}

				}
				else
				{
					// With a supplied user ID, the director check comes first and returns early.
					if (! bIsMileria)
					{
						MessageBox.Show("Mileria Director is not configured/exists. Please configure the Mileria Director to view/edit orders", "Message");
						return;
					}

					if  (iUserID != 1)
					{
						// The lookup runs on every call here, so a stale cached value is never
						// used; user 1 skips it and is let through by the test below.
						int iLocalSyncID=ReturnLocalSyncID(iUserID);
						LocalSynchID = iLocalSyncID;
						
					}

					if (LocalSynchID > 0 || iUserID == 1)
					{
						LoadOrder objLoadOrder  = new LoadOrder(iUserID);
						objLoadOrder.ShowForm(iSource);
					}
					else
					{
						MessageBox.Show("This user is not synchronized. Therefore, you cannot view/add/edit orders.","Message");
					}
				}
				

			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message);			
			}
		}


		/// <summary>
		///  Description : Returns the window handle of a new order form
		/// </summary>
		public IntPtr GetOrderJobHandle()
		{
				// The LoadOrder form is built for user 0 and never shown. Reading Handle makes
				// WinForms create the native window, and only that handle is returned to the
				// caller.
				LoadOrder objLoadOrder  = new LoadOrder(0);
				return objLoadOrder.Handle;
		}


		/// <summary>
		///  Description : Load a design from a file to Amaya
		/// </summary>
		public string LoadDesignToAmaya(int iJobID, bool bLoadFromAmaya)
		{
			
				CommonComponents.Common.LogEntry("LoadDesignToAmaya->Starting Call for Job ID :-" + iJobID.ToString());
				CommonComponents.Common.LogEntry("LoadDesignToAmaya->Design is Loading to Amaya- :-" + bLoadFromAmaya.ToString());

				//By default design path should be empty.
				string sDesignFilePath = "";
				// The method returns the local file path, or an empty string when the service has
				// no file name for the job or any step throws.
				CommonComponents.Common objCommonCmp = new CommonComponents.Common();

			try
			{
				//Get the File to Client
				CommonComponents.Common.LogEntry("LoadDesignToAmaya->Retreiving Web service Path");

				AlvoNo.IxsanixData objIxsanix = new OrderJobUI.AlvoNo.IxsanixData();
			

				objIxsanix.Url = CommonComponents.Common.GetIxsanixWSURL();

				CommonComponents.Common.LogEntry("LoadDesignToAmaya->Web service Path:-" + objIxsanix.Url);
				//Get Path
				sDesignFilePath = objIxsanix.GetFileName(iJobID, CommonComponents.Cryptography.Encrypt("SERVICE_PASSKEY_PLACEHOLDER"));
				CommonComponents.Common.LogEntry("File Path Retreived " + sDesignFilePath);
				// A null or empty name means the job has no design; the result stays empty and the
				// job status is not updated.
				if (sDesignFilePath == null || sDesignFilePath == "")
				{
					sDesignFilePath = "";
				}
				else
				{
					//Get Binary
					CommonComponents.Common.LogEntry("Getting Design File from Web service " + sDesignFilePath);

					byte[] byDesign = objIxsanix.GetFile(sDesignFilePath, CommonComponents.Cryptography.Encrypt("SERVICE_PASSKEY_PLACEHOLDER"),"DESIGNFILE");

					//Save the File
					CommonComponents.Common.LogEntry("Saving File to Local machine ");
					// The path returned by ByteToImage for the job ID and the .ofm extension
					// replaces the remote name, so the caller gets the saved copy's path.
					sDesignFilePath = objCommonCmp.ByteToImage(iJobID, byDesign,".ofm");

					//Update Status
					if (bLoadFromAmaya)
					{
						// The status update happens only when bLoadFromAmaya is true and only
						// after the file was saved; it uses a second proxy instance.
						CommonComponents.Common.LogEntry("Updating Job Status");
						AlvoNo.IxsanixData objIxsanix1 = new OrderJobUI.AlvoNo.IxsanixData();
						objIxsanix1.Url = CommonComponents.Common.GetIxsanixWSURL();
						objIxsanix1.UpdateJobStatus(iJobID, CommonComponents.Cryptography.Encrypt("SERVICE_PASSKEY_PLACEHOLDER"));
						CommonComponents.Common.LogEntry("Updating Job Status Completed");
					}
				}
			}
			catch (Exception exceptionObj)
			{
						
				// Only the message is passed to ExceptionManager, the stack trace goes to the log,
				// and the caller receives an empty string.
				ExceptionManager.HandleError( new System.Exception("Exception: " + exceptionObj.Message), "OrderJobUI", "LoadDesignToAmaya", false);
				
				CommonComponents.Common.LogEntry("Error:-" + exceptionObj.StackTrace.ToString());
				return "";

			}
			CommonComponents.Common.LogEntry("Returing Path to Amaya :-" + sDesignFilePath);
			return sDesignFilePath;

		}


		/// <summary>
		///  Description : Let user to login into the system then Add New From  a ofm file
		/// </summary>
		public void LoadOfmFile(string sOfmFilePath, int iUserID)
		{
			// A user ID of 0 triggers a login, as in LoadOrder, but no director presence check is
			// made here, and a positive cached MileriaDirectorUserID or LocalSynchID is reused.
			try
			{
				SecurityUI.Security objSecurity;
				DESIGNSHOPAPILib.DesignShopHelperClass hDSHelper = new DESIGNSHOPAPILib.DesignShopHelperClass();

				objSecurity = new Security();

				if (iUserID == 0)
				{
					objSecurity.ShowLogin();
					if ((objSecurity.UserID > 0) && (objSecurity.SyncID > 0 || (objSecurity.UserID == 1 && objSecurity.LoginName.ToUpper() == "ADMIN") ))
					{
						int iMileriaDirectorUserID;
						//Admin is a default user to handle all Designs if Mileria Director is not available.
						if  (objSecurity.UserID != 1 && objSecurity.LoginName.ToUpper() != "ADMIN")
						{
							
							// A positive value cached by an earlier call on this instance skips
							// the CheckSyncStatus round trip.
							if (MileriaDirectorUserID > 0)
							{
								iMileriaDirectorUserID = MileriaDirectorUserID;
							}
							else
							{
								iMileriaDirectorUserID = ReturnMileriaDirectorUserID(objSecurity.SyncID);
								MileriaDirectorUserID = iMileriaDirectorUserID;
							}		
						}
						else
						{
							iMileriaDirectorUserID = objSecurity.UserID ;
						}



						if (iMileriaDirectorUserID > 0)
						{
							// The .ofm is copied into a Temp folder under the startup path;
							// CreateDirectory is harmless if the folder exists and Copy
							// overwrites. GetDesignDetails then gets the original file and that
							// folder, and the next line loads tn_<name>.png from it.
							string sTempPath=Application.StartupPath+"\\"+"Temp";

							System.IO.Directory.CreateDirectory(sTempPath);
							System.IO.File.Copy(sOfmFilePath,sTempPath+"\\"+System.IO.Path.GetFileName(sOfmFilePath),true);
							GetDesignDetails(sOfmFilePath,sTempPath+"\\");
							// Replace turns the backslashes into the platform separator. The image
							// keeps its file open until it is disposed after the dialog closes.
							System.Drawing.Image objThumbnail= System.Drawing.Image.FromFile((sTempPath+"\\tn_"+System.IO.Path.GetFileNameWithoutExtension(sOfmFilePath)+".png").Replace('\\', System.IO.Path.DirectorySeparatorChar));
							// The dialog gets the logged-in user's ID, not the director ID, and
							// the design name defaults to the file name including its extension.
							AddDesign objAddD = new AddDesign("New Order",0, objSecurity.UserID);
							objAddD.picBoxDesign.Image =objThumbnail;
			

							objAddD.txtDesignName.Text =System.IO.Path.GetFileName(sOfmFilePath);
							objAddD.ShowDialog();
							objAddD.Dispose();
							objThumbnail.Dispose();
						}
						else
						{
							MessageBox.Show("Invalid user!","Message");
						}

					}
					else
					{
						// Shown whenever the login check above fails, including a cancelled login.
						MessageBox.Show("This user is not synchronized. Therefore, you cannot view/add/edit orders.","Message");
					}
				}
				else
				{

					if  (iUserID != 1)
					{
						int iLocalSyncID;
						// A positive cached value skips the lookup; 0 calls ReturnLocalSyncID
						// again and caches the result.
						if (LocalSynchID > 0)
						{
							iLocalSyncID = LocalSynchID;
						}
						else
						{
							iLocalSyncID=ReturnLocalSyncID(iUserID);
							LocalSynchID = iLocalSyncID;
						}
					}


					// User 1 passes without a sync ID, and the dialog is opened with the supplied
					// user ID.
					if (LocalSynchID > 0 || iUserID == 1)
					{
						string sTempPath=Application.StartupPath+"\\"+"Temp";

						System.IO.Directory.CreateDirectory(sTempPath);
						System.IO.File.Copy(sOfmFilePath,sTempPath+"\\"+System.IO.Path.GetFileName(sOfmFilePath),true);
						GetDesignDetails(sOfmFilePath,sTempPath+"\\");
						System.Drawing.Image objThumbnail= System.Drawing.Image.FromFile((sTempPath+"\\tn_"+System.IO.Path.GetFileNameWithoutExtension(sOfmFilePath)+".png").Replace('\\', System.IO.Path.DirectorySeparatorChar));
						AddDesign objAddD = new AddDesign("New Order",0, iUserID);
						objAddD.picBoxDesign.Image =objThumbnail;
			

						objAddD.txtDesignName.Text =System.IO.Path.GetFileName(sOfmFilePath);
						objAddD.ShowDialog();
						objAddD.Dispose();
						objThumbnail.Dispose();
					}
					else
					{
						MessageBox.Show("This user is not synchronized. Therefore, you cannot view/add/edit orders.","Message");
					}

				}
				

			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message);			
			}
		}

		/// <summary>
		/// Gets the global work instruction for an order
		/// </summary>
		public string GetWorkInstruction(int iOrderID)
		{
			// The page URL is built beside the web service by cutting the service URL after its
			// last '/'. For example, …/app/Svc.asmx becomes …/app/ and then gets
			// WorkInstruction.aspx?OrderID=5&CultureID=…&CultureName=…&AOS=1. If the URL contains
			// no '/', LastIndexOf returns -1 and the prefix becomes empty.
			string sURL = CommonComponents.Common.GetIxsanixWSURL();
			try
			{
				string sCultureName = "";
				int iCultureID = 0;

				CommonComponents.Common.GetSystemCulture(out iCultureID, out sCultureName, false);

				//Get the url without webservice name
				sURL = sURL.Substring(0, sURL.LastIndexOf(@"/") + 1);

				sURL = sURL + "WorkInstruction.aspx" +  "?OrderID=" + iOrderID.ToString() + "&CultureID=" + iCultureID + "&CultureName=" + sCultureName +  "&AOS=1";

			}
			catch(Exception exp)
			{
				// On error the user sees the message and the caller gets an empty string.
				MessageBox.Show(exp.Message);			
				sURL = "";
			}
			return sURL;
		}

		/// <summary>
		/// Gets the global work instruction for an order
		/// </summary>
		public string GetWorkInstructionByOrderCode(string sOrderCode)
		{
			AlvoNo.IxsanixData objIxsanix = new OrderJobUI.AlvoNo.IxsanixData();

			string sURL = CommonComponents.Common.GetIxsanixWSURL();
			
			objIxsanix.Url = sURL;
			int iOrderID = 0;
			try
			{
				string sCultureName = "";
				int iCultureID = 0;

				CommonComponents.Common.GetSystemCulture(out iCultureID, out sCultureName, false);

				//Get the url without webservice name
				sURL = sURL.Substring(0, sURL.LastIndexOf(@"/") + 1);
				// The service maps the order code to an ID, and 0 is treated as not found, which
				// yields an empty string.
				iOrderID = objIxsanix.GetOrderIDByOrderCode(sOrderCode, CommonComponents.Cryptography.Encrypt("SERVICE_PASSKEY_PLACEHOLDER"));
				if (iOrderID != 0)
				{
					sURL = sURL + "WorkInstruction.aspx" +  "?OrderID=" + iOrderID.ToString() + "&CultureID=" + iCultureID + "&CultureName=" + sCultureName +  "&AOS=1";


				}
				else
					sURL = "";
			

			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message);			
				sURL = "";
			}
			return sURL;
		}

		/// <summary>
		/// Rejects or Locks a job based on the job id and user chosoe option.
		/// </summary>
		public bool RejectOrLockJob(int iJobID, int iStatusID)
		{
			// The service result is returned as is; if the call throws, a message is shown and
			// false is returned, so false covers both outcomes.
			bool bResult = false;
            
			try
			{
				AlvoNo.IxsanixData objIxsanix = new OrderJobUI.AlvoNo.IxsanixData();

				string sURL = CommonComponents.Common.GetIxsanixWSURL();
			
				objIxsanix.Url = sURL;
				bResult = objIxsanix.RejectOrLockJob(iJobID, iStatusID,CommonComponents.Cryptography.Encrypt("SERVICE_PASSKEY_PLACEHOLDER"));
					

			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message);			
			}
			return bResult;
		}


		/// <summary>
		/// Checks if a job is Locked
		/// </summary>
		public bool IsJobLocked(int iJobID)
		{
			// An error is shown and reported as false, the same value as an unlocked job.
			bool bResult = false;
            
			try
			{
				AlvoNo.IxsanixData objIxsanix = new OrderJobUI.AlvoNo.IxsanixData();

				string sURL = CommonComponents.Common.GetIxsanixWSURL();
			
				objIxsanix.Url = sURL;
				bResult = objIxsanix.IsJobLocked(iJobID,CommonComponents.Cryptography.Encrypt("SERVICE_PASSKEY_PLACEHOLDER"));
					

			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message);			
			}
			return bResult;
		}


		/// <summary>
		/// Uploads a design file for a job to the web service.
		/// </summary>
		/// <returns></returns>
		public bool SaveFileToIXSANIX(string sDesignName, int iJobID)
		{
			try
			{
				CommonComponents.Common.LogEntry("Starting Call:SaveFileToIXSANIX");
				CommonComponents.Common.LogEntry("SaveFileToIXSANIX-sDesignName:-" + sDesignName);
				CommonComponents.Common.LogEntry("SaveFileToIXSANIX-iJobID:-" + iJobID.ToString());
				AlvoNo.IxsanixData objIxsanix = new OrderJobUI.AlvoNo.IxsanixData();

				objIxsanix.Url = CommonComponents.Common.GetIxsanixWSURL();
				// The whole local file is uploaded under a name made from the job ID and the local
				// extension, so job 42 with design.ofm is saved as 42.ofm.
				bool bResult = objIxsanix.SaveFile(GetBinaryData(@sDesignName), iJobID.ToString() + System.IO.Path.GetExtension(sDesignName), CommonComponents.Cryptography.Encrypt("SERVICE_PASSKEY_PLACEHOLDER"), "DesignFile");

				CommonComponents.Common.LogEntry("SaveFileToIXSANIX-Result-" + bResult.ToString());

				return bResult;
			}

			catch(Exception exp)
			{
				// Errors are both shown to the user and passed to ExceptionManager before false is
				// returned.
				MessageBox.Show(exp.Message);	
				ExceptionManager.HandleError( exp, "OrderJobUI", "SaveFileToIXSANIX", false);
				return false;
			}
		}


		/// <summary>
		/// Gets the binary data from the file as byte array.
		/// </summary>
		/// <param name="sFilePath"></param>
		/// <returns></returns>
		private byte[] GetBinaryData(string sFilePath)
		{
			// FileShare.ReadWrite lets the file be read while another process still has it open
			// for writing.
			System.IO.BinaryReader objReader = 
				new System.IO.BinaryReader (System.IO.File.Open(sFilePath, 
				System.IO.FileMode.Open, 
				System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite)); 
			objReader.BaseStream.Position = 0;
			// The whole stream is read in one call; Convert.ToInt32 throws for a length above
			// int.MaxValue.
			byte[] fileBytes =objReader.ReadBytes(Convert.ToInt32(objReader.BaseStream.Length));
			objReader.Close();
			return fileBytes; 
		}

		/// <summary>
		///Returns Mileria Director's User ID
		/// </summary>		
		public int ReturnMileriaDirectorUserID(int iSyncID)
		{
			AlvoNo.IxsanixData objIxsanix = new OrderJobUI.AlvoNo.IxsanixData();

			objIxsanix.Url = CommonComponents.Common.GetIxsanixWSURL();
			// Callers treat a positive result as the director's user ID and any other value as an
			// invalid user.
			return objIxsanix.CheckSyncStatus(iSyncID,CommonComponents.Cryptography.Encrypt("SERVICE_PASSKEY_PLACEHOLDER"));
		}

		/// <summary>
		///Returns the local sync ID of a user
		/// </summary>		
		public int ReturnLocalSyncID(int iUserID)
		{
			SecuritySvr.Security objSecurity = new SecuritySvr.Security();
		
			// This uses the SecuritySvr proxy rather than IxsanixData, and callers treat a value
			// above 0 as synchronized.
			return objSecurity.GetSyncID(iUserID);
		}


		/// <summary>
		/// Carries the measurements returned by GetDesignDetails.
		/// </summary>
		[Serializable]
		public struct DesignInfo
		{
			public int Height; 
			public int Width;
			public int StichCount;
			public string DesignColors;
		}


		
		/// <summary>
		/// The paths are wrapped in quotes before the design library is called with fixed settings
		/// for resolution, jump stitch, detail, zoom and maximum dimension. Stitch count, width and
		/// height come back through ref parameters, and the thumbnail name is tn_ plus the input
		/// name with a .png extension, so design.ofm gives tn_design.png.
		/// </summary>
		public OrderJob.DesignInfo GetDesignDetails(string sInputFilePath, string sOutputFilepath)
		{
			DESIGNSHOPAPILib.DesignShopHelperClass objDSLib = new DESIGNSHOPAPILib.DesignShopHelperClass();

			try
			{
				DesignInfo objDesignInfo = new DesignInfo();
				string sColors = "";
				int iStichCount=0;
				int iImgWidth=0;
				int iImgHeight=0;
				int iResolution =72;
				int iJumpStitch=100;
				int iDetailFlag=0;
				int lBorder=0;
				double dbZoomFactor =1.0;
				double dbMaxDim =1.0;
				string sThumbNailImagePath =System.IO.Path.GetFileNameWithoutExtension(sInputFilePath)+".png";
				sThumbNailImagePath = "tn_"+sThumbNailImagePath;
				objDSLib.GetDesignDetails("\"" + sInputFilePath + "\"","\""+sOutputFilepath+"\"","\""+sThumbNailImagePath+"\"", ref iStichCount, ref iImgWidth, ref iImgHeight, iResolution,iJumpStitch, iDetailFlag, ref lBorder,dbZoomFactor,	dbMaxDim);
				objDesignInfo.Width = iImgWidth;
				objDesignInfo.Height = iImgHeight;
				objDesignInfo.StichCount = iStichCount;
				objDesignInfo.DesignColors = sColors;
				return objDesignInfo;
			}
		
			finally
			{
				if (objDSLib != null)
					objDSLib = null;
			}
		}


		/// <summary>
		///Unlock a Job based on the job id
		/// </summary>
		public bool UnlockJob(int iJobID)
		{
			// An error is shown and reported as false, so callers cannot tell a failed call from a
			// refused unlock.
			bool bResult = false;
            
			try
			{
				AlvoNo.IxsanixData objIxsanix = new OrderJobUI.AlvoNo.IxsanixData();

				string sURL = CommonComponents.Common.GetIxsanixWSURL();
			
				objIxsanix.Url = sURL;
				bResult = objIxsanix.UnlockJob(iJobID,CommonComponents.Cryptography.Encrypt("SERVICE_PASSKEY_PLACEHOLDER"));
					

			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message);			
			}
			return bResult;
		}
		#endregion Public Methods
	}
}
