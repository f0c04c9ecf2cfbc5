/*
 * Reads and replaces the purge rows of the settings store through stored procedures.
 * RetreivePurgeSettings calls GetSettings with @Purge true and @Archive null and fills a new typed
 * ConfigDS table. SaveSettings clears the purge settings with DeleteSettings and, when IsAuto is
 * set, inserts the new schedule and filters with InsertPurgeArchiveSettings. Both calls share one
 * transaction on one MySQL connection, so a failed insert also undoes the delete.
 */
using System;
using System.Data;
using MySqlConnector;
using IXSANIX.Data;
using IXSANIX.ExceptionHelper;
namespace BusinessLayer
{
	/// <summary>
	/// Initialises and return Purge Settings values from database which are used in PurgeSettings.aspx.cs file.
	///</summary>
	public class PurgeSettings
	{
		public PurgeSettings()
		{
			
		}
		/// <summary>
		/// Retrieving purge setting values from database
		/// </summary>
		/// <returns>It returns ds of type ConfigDs.IXSANIXSettings</returns>
		public ConfigDS.IXSANIXSettingsDataTable RetreivePurgeSettings()
		{	
			Database db=DatabaseFactory.CreateDatabase();
			string strStoreProcedure = "GetSettings";
			DBCommandWrapper dbCommand = db.GetStoredProcCommandWrapper(strStoreProcedure);
			dbCommand.AddInParameter("@Purge", DbType.Boolean,true);
			dbCommand.AddInParameter("@Archive", DbType.Boolean,null);		
			ConfigDS ds = new ConfigDS();
			// Each call loads into a fresh ConfigDS, so the returned table is not shared between
			// calls.
			db.LoadDataSet(dbCommand,ds,"IXSANIXSettings");
			return ds.IXSANIXSettings;
		}
		/// <summary>
		/// Saving purge settings
		/// </summary>
		/// <returns>It returns the error key reported by the database, otherwise the common save result</returns>
		public int SaveSettings(bool IsAuto, int iRecurrenceDate, int iNoOfDays, int iStartTime, int iOlderThenDays, int iUserID, string sOrderStatusList, string sEventTypeList)
		{
			Database objData = DatabaseFactory.CreateDatabase();
			MySqlConnection objConnection = (MySqlConnection)objData.GetConnection();
			objConnection.Open();
			// Both procedure calls enlist in this transaction, and bTransaction is cleared only
			// after Commit, so the catch block rolls back only uncommitted work.
			MySqlTransaction dataTransaction = objConnection.BeginTransaction();
			bool bTransaction=true;
            objData=null;
			try
			{
				MySqlCommand objCommand = new MySqlCommand();
				objCommand.CommandType = CommandType.StoredProcedure;
				objCommand.Connection = objConnection;
				objCommand.CommandText="DeleteSettings";
				// 1 is the value of @Purge (the purge settings).
				objCommand.Parameters.AddWithValue("@Purge",1);
				MySqlParameter errMsgKeyParam1 = new MySqlParameter("@ErrorMsgKey",MySqlDbType.Int32);
				errMsgKeyParam1.Direction = ParameterDirection.Output;
				objCommand.Parameters.Add(errMsgKeyParam1);
				objCommand.Transaction = dataTransaction;
				objCommand.ExecuteNonQuery();
				// Any key above 0 rolls back and returns the key, and the finally block closes the
				// connection. If the output is null, int.Parse of an empty string throws into the
				// catch block.
				if ( int.Parse(objCommand.Parameters["@ErrorMsgKey"].Value.ToString()) > 0)
				{
					dataTransaction.Rollback();	
					return int.Parse(objCommand.Parameters["@ErrorMsgKey"].Value.ToString());
				}
				// When IsAuto is false, the delete is committed and nothing is inserted after it.
				if ( IsAuto)
				{
					objCommand = null;
					objCommand = new MySqlCommand();
					objCommand.CommandType = CommandType.StoredProcedure;	
					objCommand.Connection = objConnection;
					objCommand.CommandText="InsertPurgeArchiveSettings";
					// Here @Purge is true and @Archive false, and ArchiveSettings inserts through
					// the same procedure with the pair swapped.
					objCommand.Parameters.AddWithValue("@Purge",true);
					objCommand.Parameters.AddWithValue("@Archive",false);
					objCommand.Parameters.AddWithValue("@RecurrenceDate",iRecurrenceDate);
					objCommand.Parameters.AddWithValue("@NoOfdays",iNoOfDays);
					objCommand.Parameters.AddWithValue("@OlderthenDays",iOlderThenDays);
					objCommand.Parameters.AddWithValue("@StartTime",iStartTime);			
					objCommand.Parameters.AddWithValue("@UserID",iUserID);
					objCommand.Parameters.AddWithValue("@OrderStatusList",sOrderStatusList);
					objCommand.Parameters.AddWithValue("@EventTypeList",sEventTypeList);
					errMsgKeyParam1=null;
					errMsgKeyParam1 = new MySqlParameter("@ErrorMsgKey",MySqlDbType.Int32);
					errMsgKeyParam1.Direction = ParameterDirection.Output;
					objCommand.Parameters.Add(errMsgKeyParam1);
					
					// The new command must be tied to dataTransaction again, as the delete command
					// was, so the insert commits or rolls back with it.
					objCommand.Transaction = dataTransaction;
					objCommand.ExecuteNonQuery();
					if ( int.Parse(objCommand.Parameters["@ErrorMsgKey"].Value.ToString()) > 0)
					{
						dataTransaction.Rollback();
						return int.Parse(objCommand.Parameters["@ErrorMsgKey"].Value.ToString());
					}
				}
				dataTransaction.Commit();
				bTransaction = false;

			}
			catch(Exception Ex)
			{
				if (bTransaction)
					dataTransaction.Rollback();
				ExceptionManager.HandleError(Ex,"IXSANIXSettings","Purge Settings-saveSettings()",true);
			}
			finally
			{
				objConnection.Close();
			}
			// A commit and a handled exception both reach this line, so both return the same
			// shared constant through Convert.ToInt16; only a positive database key returns
			// anything else.
			return Convert.ToInt16(CommonComponents.Constants.Messages.UnHandedSaveDataFailure);
		}
	}
}
