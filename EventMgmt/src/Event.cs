using CommonComponents;
using IXSANIX.ExceptionHelper;
using IXSANIX.Data;
using System;
using System.Xml;
using System.Runtime.InteropServices;

// Contain the MariaDB/MySQL Data Provider (MySqlConnector) specific classes: connection, command, transaction and parameter
//      types that IXSANIX.Data also uses, so the local database is reached without an intervening OLE DB or ODBC layer.
using MySqlConnector;

// Provide data manipulation classes that are part of the ADO.NET architecture. Directly supports the manipulation of data in an application. 
//      Together with the System.Data.OleDb,  System.Data.SqlClient namespaces, the data manipulation classes represent a 
//      provider-independent interface to data sources.
using System.Data;

namespace EventMgmt
{
	/// <summary>
	/// Event the class that provides all the functionalities associated with the production events logging.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None),
	ProgId("EventMgmt.Event"),
	Guid("417C51F2-0074-4ba0-999E-478851F9904C")]
	public class Event:_Event
	{
		#region Private Member declaration for the class
		/// <summary>		
		/// Private member to hold the job number of the event.
		/// </summary>
		private int m_iJobNumber;

		/// <summary>		
		/// Private member to hold the operator of the event.
		/// </summary>
		private string m_sOperatorID;

		/// <summary>
		/// Private member to hold the event time.
		/// </summary>
		private DateTime m_dtStartTime;
        private DateTime m_dtEndTime;

		/// <summary>
		/// Private member to hold the total number of stitch for the run events.
		/// </summary> 
		private long m_lngStitchCount;

		/// <summary>
		/// XML document to hold the production events
		/// </summary>
		private XmlDocument oXmlDoc;
		#endregion

		#region Private Member for the event details (only the details fields)
		string[] m_sEventCode;
		int[] m_intEventNumber;
		long[] m_lngArrStitchCount;
		int[] m_intNeedleNumber;
		long[] m_lngEventDelay;
		string[] m_sEventData;
		#endregion

		#region Private Member for the system info
		private long m_lngSystemID = 0;
		private string m_sMachineAddress = "";
		private string m_sMachineType = "";
		private string m_sMachineName = "";
		private int m_iClusterNumber = 0;
		private int m_iHeadNumber = 0;
		private int m_iHeadCount = 0;
		#endregion

		#region Private Member for the job info
		private string m_sDesignName = "";
		private string m_sSignature = "";
		#endregion

		#region Private Member for the run info
		private long m_lngSewTime = 0;
		private long m_lngRunTime = 0;
		private int m_iMaxSpeed = 0;
		private int m_iMinSpeed = 0; 
		private string m_sCompletionCode="";
		#endregion

		#region EventType
		/// <summary>	
		/// Private member to hold the EventType both from AOS Active or Service Data File creation
		/// </summary>
		private string m_sEventType = "";
		#endregion
		#region Mode

		/// <summary>	
		/// Private member to hold the Mode both from AOS Active or Service Data File creation
		/// </summary>
		private string m_sMode = "";
		#endregion
	

		#region Constructor for the production EventMgmt class
		/// <summary>
		/// Constructor for the Event class.
		/// </summary>
		public Event()
		{
			Common.SupportLog("Event Constructor");
		}

		#endregion

		/// <summary>
		/// This clears every field left over from the previous call. The same instance is reused
		/// across the four Log methods, so a field missing from the new XML must not keep an older
		/// value. Every public entry point calls it first.
		/// </summary>
		private void ReInitialise()
		{
			m_lngSystemID = 0;
			m_sMachineAddress = "";
			m_sMachineType = "";
			m_sMachineName = "";
			m_iClusterNumber = 0;
			m_iHeadNumber = 0;
			m_iHeadCount = 0;
			m_iJobNumber = 0;
			m_sDesignName = "";
			m_sSignature = "";
			m_sOperatorID = "";
			m_dtStartTime = DateTime.MinValue;
			m_dtEndTime = DateTime.MinValue;
			m_lngSewTime = 0;
			m_lngRunTime = 0;
			m_iMaxSpeed = 0;
			m_iMinSpeed = 0;
			m_sCompletionCode ="";
			m_lngStitchCount = 0;
			m_sEventType ="";
			m_sMode = "";
			oXmlDoc = null;
			m_sEventCode = null;
			m_intEventNumber = null;
			m_lngArrStitchCount = null;
			m_intNeedleNumber = null;
			m_lngEventDelay = null;
			m_sEventData = null;
		}

		#region Functions
		#region Public Functions
		/// <summary>
		/// Parse the System events into database.
		/// </summary>
		/// <param name="sSystemEventXmlString">System Event XML string.</param>
		/// <returns>Returns true if everything goes well else return false.</returns>
		public bool LogSystemEvent(string sSystemEventXmlString)
		{	
			try
			{
				Common.SupportLog("LogSystemEvent:" + sSystemEventXmlString);
				// The event type letter is set after ReInitialise, because ReInitialise clears it.
				ReInitialise();
				m_sEventType = "S";
				LoadXmlDocument(sSystemEventXmlString);
				ParseSystemInfo();
				ParseJobInfo();
				ParseSystemEvent();
				LogEvent();
				Common.SupportLog("LogSystemEvent Completed");
 
				return true;
			}
				
			catch(Exception Ex)
			{	
				ExceptionManager.HandleError(Ex,"SystemEvent",sSystemEventXmlString, false);
 
				return false;
			}
		}


		/// <summary>
		/// Parse the Error event into database.
		/// </summary>
		/// <param name="sErrorEventXmlString">Error Event XML string.</param>
		/// <returns>Returns true if everything goes well else return false.</returns>
		public bool LogErrorEvent(string sErrorEventXmlString)
		{
			try
			{
				ReInitialise();
				m_sEventType ="E";
				LoadXmlDocument(sErrorEventXmlString);
				ParseSystemInfo();
				ParseErrorInfo();
				LogEvent();

				return true;
			}
				
			catch(Exception Ex)
			{	
				ExceptionManager.HandleError(Ex,"ErrorEvent",sErrorEventXmlString, false);
 
				return false;
			}
		}

		/// <summary>
		/// Parse the Maintenance events into database.
		/// </summary>
		/// <param name="sMaintenceEventXmlString">Maintenance Event XML string.</param>
		/// <returns>Returns true if everything goes well else return false.</returns>
		public bool LogMaintenceEvent(string sMaintenceEventXmlString)
		{	
			try
			{
				ReInitialise();
				m_sEventType ="M";
				LoadXmlDocument(sMaintenceEventXmlString);
				ParseSystemInfo();
				ParseMaintenanceInfo();
				LogEvent();
				return true;
			}
				
			catch(Exception Ex)
			{	
				ExceptionManager.HandleError(Ex,"MaintenanceEvent",sMaintenceEventXmlString, false);
 
				return false;
			}
		}

		
		/// <summary>
		/// Parse the Run events into database.
		/// </summary>
		/// <param name="sRunEventXmlString">Run Event XML string.</param>
		/// <returns>Returns true if everything goes well else return false.</returns>
		public bool LogRunEvent(string sRunEventXmlString)
		{	
			try
			{
				ReInitialise();

				m_sEventType = "R";
				LoadXmlDocument(sRunEventXmlString);
				ParseSystemInfo();
				ParseRunInfo();
				LogEvent();
 
				return true;
			}

			catch(Exception Ex)
			{	
				ExceptionManager.HandleError(Ex,"RunEvent",sRunEventXmlString, false);
 
				return false;
			}
		}		

		#endregion

		#region Private Functions
		/// <summary>
		/// Initialize the XML document object to the XML string received as a parameter.
		/// </summary>
		/// <param name="sXml">XML string.</param>
		private void LoadXmlDocument(string sXml)
		{
			oXmlDoc = new XmlDocument();
			oXmlDoc.LoadXml(sXml);
		}

		/// <summary>
		/// Parse the system info from the given events XML string.
		/// </summary>
		private void ParseSystemInfo()
		{
			XmlNodeList nlSystemInfo = oXmlDoc.SelectNodes("AOSEvents/SystemInfo");

			foreach(XmlNode node in nlSystemInfo)
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					// An attribute present but empty leaves the default of 0. A missing attribute
					// makes the indexer return null and throws, so the whole event fails.
					if(node.Attributes["ID"].Value.ToString().Trim() != "")
					{
						m_lngSystemID = Convert.ToInt64(node.Attributes["ID"].Value.ToString());
					}
					m_sMachineAddress = node.Attributes["MachineAddress"].Value.ToString();
					m_sMachineType = node.Attributes["MachineType"].Value.ToString();
					m_sMachineName = node.Attributes["MachineName"].Value.ToString();
					if(node.Attributes["ClusterNumber"].Value.ToString().Trim() != "")
					{
						// Convert.ToInt16 caps cluster, head and head count at 32767. A larger
						// value throws OverflowException, and the event is reported and not
						// stored.
						m_iClusterNumber = Convert.ToInt16(node.Attributes["ClusterNumber"].Value.ToString());
					}		
					if(node.Attributes["HeadNumber"].Value.ToString().Trim() != "")
					{
						m_iHeadNumber = Convert.ToInt16(node.Attributes["HeadNumber"].Value.ToString());
					}
				
					if(node.Attributes["HeadCount"].Value.ToString().Trim() != "")
					{
						m_iHeadCount = Convert.ToInt16(node.Attributes["HeadCount"].Value.ToString());
					}
				}
			}
		}

		/// <summary>
		/// Parse the job info from the given events XML string.
		/// </summary>
		private void ParseJobInfo()
		{
			XmlNodeList nlJobInfo = oXmlDoc.SelectNodes("AOSEvents/JobInfo");

			foreach(XmlNode node in nlJobInfo)
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					if(node.Attributes["JobNumber"].Value.ToString().Trim() != "")
					{
						m_iJobNumber = Convert.ToInt32(node.Attributes["JobNumber"].Value.ToString());
					}
					m_sDesignName = node.Attributes["DesignName"].Value.ToString();
					m_sSignature = node.Attributes["Signature"].Value.ToString();
				}
			}
		}

		/// <summary>
		/// Parse the system event from the given events XML string.
		/// </summary>
		private void ParseSystemEvent()
		{
			// A system, maintenance or error event stores exactly one detail row with event number
			// 1 and delay 0. If the XML holds several matching nodes, the last one wins.
			m_sEventCode		= new String[1];
			m_intEventNumber	= new Int32[1];
			m_lngArrStitchCount	= new Int64[1];
			m_intNeedleNumber	= new Int32[1];
			m_lngEventDelay		= new Int64[1];
			m_sEventData		= new String[1];
			m_intEventNumber[0] = 1;
			m_lngEventDelay[0] = 0;

			XmlNodeList nlSystemEvent = oXmlDoc.SelectNodes("AOSEvents/SystemEvent");

			foreach(XmlNode node in nlSystemEvent)
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					m_sEventCode[0] = node.Attributes["EventID"].Value.ToString();
					if(node.Attributes["Operator"].Value.ToString().Trim() != "")
					{
						m_sOperatorID = node.Attributes["Operator"].Value.ToString();
					}

					// Single-time events use the same timestamp for both the start and the end.
					m_dtStartTime = Common.FormatDate(node.Attributes["EventTime"].Value);
					m_dtEndTime = Common.FormatDate(node.Attributes["EventTime"].Value);
				}
			}
		}

		/// <summary>
		/// Parse the maintenance info from the given events XML string.
		/// </summary>
		private void ParseMaintenanceInfo()
		{
			m_sEventCode		= new String[1];
			m_intEventNumber	= new Int32[1];
			m_lngArrStitchCount	= new Int64[1];
			m_intNeedleNumber	= new Int32[1];
			m_lngEventDelay		= new Int64[1];
			m_sEventData		= new String[1];
			m_intEventNumber[0] = 1;
			m_lngEventDelay[0] = 0;

			XmlNodeList nlMaintenanceInfo = oXmlDoc.SelectNodes("AOSEvents/MaintenanceEvent");

			foreach(XmlNode node in nlMaintenanceInfo)
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					m_sEventCode[0] = node.Attributes["EventID"].Value.ToString();
					
					if(node.Attributes["Operator"].Value.ToString().Trim() != "")
					{
						m_sOperatorID = node.Attributes["Operator"].Value.ToString();
					}
					
					m_dtStartTime = Common.FormatDate(node.Attributes["EventTime"].Value.ToString());
					m_dtEndTime = Common.FormatDate(node.Attributes["EventTime"].Value.ToString());
				}
			}
		}

		/// <summary>
		/// Parse the error info from the given events XML string.
		/// </summary>
		private void ParseErrorInfo()
		{
			m_sEventCode		= new String[1];
			m_intEventNumber	= new Int32[1];
			m_lngArrStitchCount	= new Int64[1];
			m_intNeedleNumber	= new Int32[1];
			m_lngEventDelay		= new Int64[1];
			m_sEventData		= new String[1];
			m_intEventNumber[0] = 1;
			m_lngEventDelay[0] = 0;

			XmlNodeList nlErrorInfo = oXmlDoc.SelectNodes("AOSEvents/ErrorEvent");

			foreach(XmlNode node in nlErrorInfo)
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					m_sEventCode[0] = node.Attributes["Error"].Value.ToString();
					m_dtStartTime = Common.FormatDate(node.Attributes["EventTime"].Value.ToString());
					m_dtEndTime   = Common.FormatDate(node.Attributes["EventTime"].Value.ToString());
				}
			}
		}

		/// <summary>
		/// Parse the run info from the given events XML string
		/// </summary>
		private void ParseRunInfo()
		{
			XmlNodeList nlNodes = oXmlDoc.SelectNodes("AOSEvents/RunInfo");
			foreach(XmlNode node in nlNodes)
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					m_sCompletionCode		= node.Attributes["CompletionCode"].Value.ToString();

					if(node.Attributes["Operator"].Value.ToString().Trim() != "")
					{
						m_sOperatorID = node.Attributes["Operator"].Value.ToString();
					}

					if(node.Attributes["TotalStitches"].Value.ToString().Trim() != "")
					{
						m_lngStitchCount = Convert.ToInt64(node.Attributes["TotalStitches"].Value.ToString());
					}

					// Mode is the only optional attribute here. Its null check lets older reports
					// without Mode still parse.
					if (node.Attributes["Mode"]!= null && node.Attributes["Mode"].Value.ToString().Trim() != "")
					{
						m_sMode= node.Attributes["Mode"].Value.ToString();
					}
				}
				
			}

			// Job info for run events sits under RunInfo, not at the top level as it does for
			// system events.
			nlNodes = oXmlDoc.SelectNodes("AOSEvents/RunInfo/JobInfo");
			foreach(XmlNode node in nlNodes)
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					if(node.Attributes["JobNumber"].Value.ToString().Trim() != "")
					{
						m_iJobNumber = Convert.ToInt32(node.Attributes["JobNumber"].Value.ToString());
					}
					m_sDesignName = node.Attributes["DesignName"].Value.ToString();
					m_sSignature = node.Attributes["Signature"].Value.ToString();
				}
			}

			nlNodes = oXmlDoc.SelectNodes("AOSEvents/RunInfo/TimeInfo");
			foreach(XmlNode node in nlNodes)
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					if(node.Attributes["StartTime"].Value.ToString().Trim() != "")
					{
						m_dtStartTime = Common.FormatDate(node.Attributes["StartTime"].Value);
					}
					if(node.Attributes["EndTime"].Value.ToString().Trim() != "")
					{
						m_dtEndTime = Common.FormatDate(node.Attributes["EndTime"].Value);
					}

					// SewTime and RunTime must be in the form h:m:s. GetSeconds throws if either
					// has fewer than three parts. For example, "01:02:03" gives 3723.
					m_lngSewTime = GetSeconds(node.Attributes["SewTime"].Value.ToString());
					m_lngRunTime = GetSeconds(node.Attributes["RunTime"].Value.ToString());
				}
			}

			nlNodes = oXmlDoc.SelectNodes("AOSEvents/RunInfo/SpeedInfo");
			foreach(XmlNode node in nlNodes)
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					if(node.Attributes["MinimumSpeed"].Value.ToString().Trim() != "")
						m_iMinSpeed = Convert.ToInt32(node.Attributes["MinimumSpeed"].Value.ToString());
					if(node.Attributes["MaximumSpeed"].Value.ToString().Trim() != "")
						m_iMaxSpeed = Convert.ToInt32(node.Attributes["MaximumSpeed"].Value.ToString());
				}
			}

			nlNodes = oXmlDoc.SelectNodes("AOSEvents/RunInfo/Events/Event");
			// The arrays are sized by the node count. Comment nodes do not advance iCount, so any
			// slots they would have used keep their default values and are still written as detail
			// rows.
			m_sEventCode		= new String[nlNodes.Count];
			m_intEventNumber	= new Int32[nlNodes.Count];
			m_lngArrStitchCount	= new Int64[nlNodes.Count];
			m_intNeedleNumber	= new Int32[nlNodes.Count];
			m_lngEventDelay		= new Int64[nlNodes.Count];
			m_sEventData		= new String[nlNodes.Count];
			int iCount = 0;
			foreach(XmlNode node in nlNodes)
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					m_intEventNumber[iCount] = Convert.ToInt32(node.Attributes["Number"].Value.ToString());
					m_sEventCode[iCount] = node.Attributes["Type"].Value.ToString();
					if(node.Attributes["Stitch"].Value.ToString().Trim() != "")
					{
						m_lngArrStitchCount[iCount] = Convert.ToInt64(node.Attributes["Stitch"].Value.ToString());
					}
					if(node.Attributes["Needle"].Value.ToString().Trim() != "")
					{
						m_intNeedleNumber[iCount] = Convert.ToInt32(node.Attributes["Needle"].Value.ToString());
					}

					// Only an exactly empty Delay is treated as 0. A value made only of spaces
					// goes to GetSeconds and throws.
					if(node.Attributes["Delay"].Value.ToString() == "")
					{
						m_lngEventDelay[iCount] = 0;
					}
					else
					{
						m_lngEventDelay[iCount] = GetSeconds(node.Attributes["Delay"].Value.ToString());
					}
					m_sEventData[iCount] = node.Attributes["Data"].Value.ToString();
					iCount ++;
				}
			}
		}


		/// <summary>
		/// Log to the database.
		/// </summary>
		private void LogEvent()
		{
			// A failure before the commit rolls the whole event back. A failure after the commit
			// (reading it back, forwarding, or marking it for retry) keeps the stored row, because
			// bTransactionBegan is cleared once the commit has run.
			MySqlConnection oConnection	= null;
			MySqlTransaction oTransaction	= null;
			Database database = DatabaseFactory.CreateDatabase("LocalDataAccess");
			bool bTransactionBegan	= false;
			System.Diagnostics.EventLog myEventLog  = new System.Diagnostics.EventLog();
			myEventLog.Source = "LocalEventLog";

			oConnection = (MySqlConnection)database.GetConnection();
			try
			{
				oConnection.Open();
				bTransactionBegan = true;
				oTransaction = oConnection.BeginTransaction();

				DateTime dtStart = System.DateTime.Now;
				myEventLog.WriteEntry("Event logging in AOS starts at " + dtStart.ToString());
				// Logging the event
				database = null;
				MySqlConnector.MySqlCommand oCommand = new MySqlConnector.MySqlCommand();
				oCommand.CommandType = System.Data.CommandType.StoredProcedure;
				oCommand.Connection = oConnection;
				oCommand.CommandText = "LogEvent";

				oCommand.Parameters.AddWithValue("@SystemID",m_lngSystemID);
				oCommand.Parameters.AddWithValue("@MacAddress", m_sMachineAddress);
				oCommand.Parameters.AddWithValue("@MachineType", m_sMachineType);
				oCommand.Parameters.AddWithValue("@MachineName", m_sMachineName);
				oCommand.Parameters.AddWithValue("@ClusterNumber", m_iClusterNumber);
				oCommand.Parameters.AddWithValue("@HeadNumber", m_iHeadNumber);
				oCommand.Parameters.AddWithValue("@HeadCount", m_iHeadCount);
				oCommand.Parameters.AddWithValue("@JobID", m_iJobNumber);
				oCommand.Parameters.AddWithValue("@DesignName", m_sDesignName);
				oCommand.Parameters.AddWithValue("@Signature", m_sSignature);
				oCommand.Parameters.AddWithValue("@OperatorID", m_sOperatorID);
				// DateTime.MinValue means no time was parsed, so it is sent as a database NULL.
				// ReInitialise sets this value before every parse.
				if (m_dtStartTime == DateTime.MinValue)
				{
					oCommand.Parameters.AddWithValue("@StartTime", System.DBNull.Value);
				}
				else
				{
					oCommand.Parameters.AddWithValue("@StartTime",m_dtStartTime);
				}
				if (m_dtEndTime == DateTime.MinValue)
				{
					oCommand.Parameters.AddWithValue("@EndTime", System.DBNull.Value);
				}
				else
				{
					oCommand.Parameters.AddWithValue("@EndTime",m_dtEndTime);
				}
				oCommand.Parameters.AddWithValue("@SewTime",m_lngSewTime);
				oCommand.Parameters.AddWithValue("@RunTime",m_lngRunTime);
				oCommand.Parameters.AddWithValue("@MaxSpeed",m_iMaxSpeed);
				oCommand.Parameters.AddWithValue("@MinSpeed",m_iMinSpeed);
				oCommand.Parameters.AddWithValue("@CompletionCode",m_sCompletionCode);
				oCommand.Parameters.AddWithValue("@StitchCount",m_lngStitchCount);
				oCommand.Parameters.AddWithValue("@SynchStatus" , Convert.ToInt32("0"));
				oCommand.Parameters.AddWithValue("@EventType" , m_sEventType);
				// A Mode value that is present but not numeric makes Convert.ToInt32 throw, and
				// the event is rolled back. A missing Mode defaults to 1.
				if (m_sMode !="")
				{
					oCommand.Parameters.AddWithValue("@Mode" , Convert.ToInt32(m_sMode));
				}
				else
				{
					oCommand.Parameters.AddWithValue("@Mode" , Constants.Const_ProductionMode);
				}
				oCommand.Parameters.AddWithValue("@IsIXSANIX" , false);
				// The stored procedure returns the new event's key here. Every detail row and the
				// forwarded copy are linked by it.
				MySqlParameter outParam = new MySqlParameter("@EventID",MySqlDbType.Int64);
				outParam.Direction=System.Data.ParameterDirection.Output;
				oCommand.Parameters.Add(outParam);
				oCommand.Transaction = oTransaction;
				oCommand.ExecuteNonQuery();

				// The key is read through ToString. A DBNull output would make the conversion
				// throw and roll the transaction back.
				long lngEventID = Convert.ToInt64(oCommand.Parameters["@EventID"].Value.ToString());

				// Log the event detail one by one
				oCommand = null;
				oCommand = new MySqlConnector.MySqlCommand();
				oCommand.CommandType = System.Data.CommandType.StoredProcedure;
				oCommand.Connection = oConnection;
				oCommand.CommandText = "LogEventDetails";

				// The detail arrays are sized together by the parse method for the event type, so
				// one index covers them all. System, error and maintenance events always have
				// exactly one row. A run event has one row per Event element.
				for(int iCount = 0; iCount < m_intEventNumber.Length; iCount ++)
				{
					oCommand.Parameters.Clear();
					oCommand.Parameters.AddWithValue("@EventID",lngEventID);
					// Slots that were never filled stay null (for example, a trailing slot left by
					// a skipped node), so they are sent as empty strings rather than null.
					if (m_sEventCode[iCount] != null )
						oCommand.Parameters.AddWithValue("@EventStatusID", m_sEventCode[iCount].ToString());
					else
						oCommand.Parameters.AddWithValue("@EventStatusID", "");
					oCommand.Parameters.AddWithValue("@EventNumber", m_intEventNumber[iCount]);
					oCommand.Parameters.AddWithValue("@Stitch", m_lngArrStitchCount[iCount]);
					oCommand.Parameters.AddWithValue("@NeedleNumber", m_intNeedleNumber[iCount]);
					oCommand.Parameters.AddWithValue("@EventDelay", m_lngEventDelay[iCount].ToString());
					if (m_sEventData[iCount] != null)
					{
						oCommand.Parameters.AddWithValue("@EventData", m_sEventData[iCount].ToString());
					}
					else
					{
						oCommand.Parameters.AddWithValue("@EventData", "");
					}
					oCommand.Transaction = oTransaction;
					oCommand.ExecuteNonQuery();
				}
				oTransaction.Commit();

				DateTime dtEnd = System.DateTime.Now;
				myEventLog.WriteEntry("Event logging in AOS ends at " + dtEnd.ToString());
				TimeSpan tsTimeSpan = dtEnd.Subtract(dtStart);
				myEventLog.WriteEntry("Total time taken in event logging in AOS is " + tsTimeSpan.ToString());

				// From here on the event is committed. Later exceptions reach the catch but skip
				// Rollback and are only reported through HandleError.
				bTransactionBegan = false;
				//*****************Synch the Event to IXSANIX *****************
				System.Data.DataSet dsAOSEvents = new System.Data.DataSet();
				dsAOSEvents = GetAOSEvents(lngEventID);
				EventMgmt.AlvoNo.IxsanixData WebService = new EventMgmt.AlvoNo.IxsanixData();
				WebService.Url = Common.GetIxsanixWSURL();

				//Code to get the proper user id 
				int iUserID = 0;
				int iSyncID = 0;
				
				// The operator is mapped to the user id sent on. "0" gives 0, empty gives -11, "1"
				// passes through as 1, and any other value passes only if GetSyncID finds a
				// positive sync id; otherwise it becomes -1 and the event is not forwarded.
				if (dsAOSEvents.Tables[0].Rows[0]["OperatorID"].ToString() == "0")
				{
					iUserID = 0;
				}
				else if ((dsAOSEvents.Tables[0].Rows[0]["OperatorID"] == null) || (dsAOSEvents.Tables[0].Rows[0]["OperatorID"].ToString() == ""))
				{
					iUserID = -11;
				}
				else if (dsAOSEvents.Tables[0].Rows[0]["OperatorID"].ToString() == "1" )
				{
					iUserID = Convert.ToInt32(dsAOSEvents.Tables[0].Rows[0]["OperatorID"]);
				}
				else
				{
					iSyncID = GetSyncID(Convert.ToInt32(dsAOSEvents.Tables[0].Rows[0]["OperatorID"]));
					if(iSyncID > 0)
					{
						iUserID = Convert.ToInt32(dsAOSEvents.Tables[0].Rows[0]["OperatorID"]);
					}
					else
					{
						iUserID = -1;
					}	
				}
				// Synch only if the user id is valid
				if(iUserID >= 0 || iUserID == -11)
				{					
					myEventLog.WriteEntry("Time before calling Web Method is " + System.DateTime.Now.ToString());
					bool bResult = WebService.LogEventToIXSANIX(lngEventID, iUserID, dsAOSEvents, Cryptography.Encrypt("IXSANIX_SHARED_SECRET_PLACEHOLDER"));
					myEventLog.WriteEntry("Time after calling Web Method is " + System.DateTime.Now.ToString());
					// A false result from the service marks the event through UpdateEventStatus so
					// that it can be sent again later. This command runs outside the committed
					// transaction.
					if(!bResult)
					{
						oCommand = null;
						oCommand = new MySqlConnector.MySqlCommand();
						oCommand.CommandType = System.Data.CommandType.StoredProcedure;
						oCommand.Connection = oConnection;
						oCommand.CommandText = "UpdateEventStatus";
						oCommand.Parameters.AddWithValue("@EventID",lngEventID);
						oCommand.ExecuteNonQuery();
					}
				}
			}
			catch(Exception Ex)
			{
				if (bTransactionBegan)
				{
					oTransaction.Rollback();
				}
				ExceptionManager.HandleError(Ex,"EventMgmt","LogEvent", true);
			}
			finally
			{
				// The connection is closed whether the commit, the forwarding or a failure ended
				// the work. The retry-marking command also relies on it still being open up to
				// this point.
				if(oConnection.State == System.Data.ConnectionState.Open)
				{
					oConnection.Close();
					oConnection = null;
				}
				if(oTransaction != null) oTransaction = null;
				if(oConnection != null) oConnection = null;
				if(database != null) database = null;
			}		
		}

		/// <summary>
		/// Get the second from the time given in string
		/// </summary>
		/// <param name="sTime"> time in string hh:mm:ss</param>
		/// <returns> total seconds</returns>
		private long GetSeconds(string sTime)
		{
			// At least three colon-separated parts are needed. Split always returns at least one
			// element, so the length check never stops a shorter string, and sTimes[1] or
			// sTimes[2] then throws IndexOutOfRangeException. Parts beyond the third are ignored.
			// Example: "2:30:15" gives 2*3600 + 30*60 + 15 = 9015.
			string[] sTimes = sTime.Split(':');
			long lngReturnTime = 0;
			if(sTimes.Length>0)
			{
				lngReturnTime = int.Parse(sTimes[0])*3600; // Hour
				lngReturnTime +=  int.Parse(sTimes[1])*60; //Mins
				lngReturnTime +=  int.Parse(sTimes[2]); //Secs
			}
			return lngReturnTime;
		}

		/// <summary>
		/// Set the event synchronized to IXSANIX. No code exists for now.
		/// </summary>
		public void SetSynchronizedAOSEvents()
		{
			Database database = DatabaseFactory.CreateDatabase("LocalDataAccess");
			try
			{
				System.Data.DataSet dsData = new System.Data.DataSet();
				string sSPName = "SynEvents";
				IXSANIX.Data.DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper(sSPName);
				dsData  = database.ExecuteDataSet(dbCommandWrapper);
					
				// Nothing sychnized currently.
				for(int iCount = 0; iCount < dsData.Tables[0].Rows.Count; iCount ++)
				{
				}				
			}
			catch(Exception Ex)
			{
				ExceptionManager.HandleError(Ex,"EventMgmt","SetSynchronizedAOSEvents", true);
			}
		}

		/// <summary>
		/// Get the event for synchronization
		/// </summary>
		/// <param name="lngEventID"> Event ID as parameter.</param>
		/// <returns> Returns the dataset contains the event informations</returns>
		private System.Data.DataSet GetAOSEvents(long lngEventID)
		{
			System.Data.DataSet dsData = new System.Data.DataSet();
			Database database = DatabaseFactory.CreateDatabase("LocalDataAccess");

			string sSPName = "GetEventForLogToIXSANIX";
			IXSANIX.Data.DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper(sSPName);
			// The event id is narrowed to Int32. Convert.ToInt32 throws OverflowException for ids
			// above Int32.MaxValue, and that happens after the commit.
			dbCommandWrapper.AddInParameter("@EventID", DbType.Int32, Convert.ToInt32(lngEventID));
			dsData = database.ExecuteDataSet(dbCommandWrapper);
			
			return dsData;
		}

		/// <summary>
		/// This returns the sync id stored for a local user id. LogEvent treats a value of 0 or
		/// less as an unsynchronised user.
		/// </summary>
		public int GetSyncID(int iUserID)
		{
			Database database = DatabaseFactory.CreateDatabase("LocalDataAccess");

			string sSPName = "GetSyncID";
			IXSANIX.Data.DBCommandWrapper dbCommandWrapper = database.GetStoredProcCommandWrapper(sSPName);

			dbCommandWrapper.AddInParameter("@UserID", DbType.Int32, iUserID);
			dbCommandWrapper.AddOutParameter("@SyncID", DbType.Int32, 50);
			database.ExecuteNonQuery(dbCommandWrapper);
			// If the procedure leaves @SyncID as DBNull, the result is 0, which counts as no sync id.
			object objSyncID = dbCommandWrapper.GetParameterValue("@SyncID");
			int iSyncID = (objSyncID == DBNull.Value) ? 0 : Convert.ToInt32(objSyncID); 

			return iSyncID;

		}

		#endregion

		#endregion		
	}
}
