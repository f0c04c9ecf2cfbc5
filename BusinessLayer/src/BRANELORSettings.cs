/*
 * Keeps a block of connection settings in an XML file and keeps portal records in the database.
 * The two RetreiveSettings overloads load ConfigurationFiles/IXSANIXSettings.xml, one through the
 * current request's MapPath and one from a given base folder. Both turn the children of
 * Settings/BRANELOR into a single-row table with MCSURL, UserID and Password columns, decrypting
 * the password. SaveSettings writes the same three children back and encrypts the password on the
 * way. Each portal method calls one stored procedure and has no transaction or error handling of
 * its own.
 */
using System;

using System.Xml;
using System.Web;

using CommonComponents;
using System.Data;
using IXSANIX.Data;


namespace BusinessLayer
{
	/// <summary>
	/// Reads and writes the BRANELOR settings and the portal data.
	/// </summary>
	public class BRANELORSettings
	{
		public BRANELORSettings()
		{
		}
		
		public DataTable RetreiveSettings()
		{
			string path="";
			DataTable dt=new DataTable();
			dt.Columns.Add("MCSURL");
			dt.Columns.Add("UserID");
			dt.Columns.Add("Password");
						
			// MapPath resolves against the current request, so this overload needs an HttpContext;
			// the string overload below takes the base folder instead.
			path  = HttpContext.Current.Server.MapPath("ConfigurationFiles/IXSANIXSettings.xml");
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(path);
			// A column whose node is absent stays DBNull in the returned row, and if a name occurs
			// twice the later node's text wins.
			DataRow dr=dt.NewRow();				
			
			// Only direct children of Settings/BRANELOR are read; a missing BRANELOR node makes the loop
			// throw on null.
			foreach(XmlNode node in xmlDoc.SelectSingleNode("Settings/BRANELOR"))
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					// Names are compared upper-cased, so url, Url and URL all match.
					if ( node.LocalName.ToUpper() == "URL")
					{
						dr["MCSURL"] = node.InnerText;
					}
					if ( node.LocalName.ToUpper() == "USERID")
					{
						dr["UserID"] = node.InnerText;
					}
					if ( node.LocalName.ToUpper() == "PASSWORD")
					{
						// A blank or whitespace-only password is stored as an empty string and is
						// not passed to Decrypt.
						if(node.InnerText.Trim()!="")
							dr["Password"] = Cryptography.Decrypt(node.InnerText);
						else
							dr["Password"] ="";	
					}
				}
			}
			
			dt.Rows.Add(dr);
			
			return dt;
		}

		public int SaveSettings(string sUrl,string sUserName,string sPassword)
		{
			string path = HttpContext.Current.Server.MapPath("ConfigurationFiles/IXSANIXSettings.xml");
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(path);
			
			// Only nodes already present are updated; a missing URL, USERID or PASSWORD element is
			// not created, and its new value is dropped.
			foreach(XmlNode node in xmlDoc.SelectSingleNode("Settings/BRANELOR"))
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					if ( node.LocalName.ToUpper() == "URL")
					{
						node.InnerText = sUrl;
					}
					if ( node.LocalName.ToUpper() == "USERID")
					{
						node.InnerText = sUserName;
					}
					if ( node.LocalName.ToUpper() == "PASSWORD")
					{
						// Unlike the read path, there is no blank check here, so an empty password
						// also goes through Encrypt.
						node.InnerText = Cryptography.Encrypt(sPassword);
					}
				}
			}
			
			xmlDoc.Save(path);
			// The result is always 0, and any failure from Load or Save surfaces as an exception.
			return 0;
		}

		

		public DataTable RetreiveSettings(string sConfigurationFilePath)
		{
			string path="";
			DataTable dt=new DataTable();
			dt.Columns.Add("MCSURL");
			dt.Columns.Add("UserID");
			dt.Columns.Add("Password");
						
			// For example "C:\App" becomes "C:\App\ConfigurationFiles\IXSANIXSettings.xml".
			path  = sConfigurationFilePath + "\\ConfigurationFiles\\IXSANIXSettings.xml";
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(path);
			DataRow dr=dt.NewRow();				
			
			foreach(XmlNode node in xmlDoc.SelectSingleNode("Settings/BRANELOR"))
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					if ( node.LocalName.ToUpper() == "URL")
					{
						dr["MCSURL"] = node.InnerText;
					}
					if ( node.LocalName.ToUpper() == "USERID")
					{
						dr["UserID"] = node.InnerText;
					}
					if ( node.LocalName.ToUpper() == "PASSWORD")
					{
						if(node.InnerText.Trim()!="")
							dr["Password"] = Cryptography.Decrypt(node.InnerText);
						else
							dr["Password"] ="";
					}
				}
			}
			
			dt.Rows.Add(dr);
			
			return dt;
		}
		public string GetPortalsCountFromSettings()
		{			
			Database objData=DatabaseFactory.CreateDatabase();
			string strSQLStoreP="GetPortalsCountFromSettings";
			DBCommandWrapper objCommandWrapper=objData.GetStoredProcCommandWrapper(strSQLStoreP);	
			// The value comes back in the @OutData output as a string of up to 500 characters.
			objCommandWrapper.AddOutParameter("@OutData",DbType.String,500);    
			objData.ExecuteNonQuery(objCommandWrapper);
			string DBValue	=(objCommandWrapper.GetParameterValue("@OutData")).ToString();
			return DBValue;
		}
		public DataTable GetPortalsData()
		{			
			Database objData=DatabaseFactory.CreateDatabase();
			string strSQLStoreP="GetPortalsData";
			DBCommandWrapper objCommandWrapper=objData.GetStoredProcCommandWrapper(strSQLStoreP);	
			DataSet DS= objData.ExecuteDataSet(objCommandWrapper);
			return DS.Tables[0];
		}

		public int SavePortalData(System.Data.DataRow drRow)
		{			
			Database objData=DatabaseFactory.CreateDatabase();
			string strSQLStoreP="SavePortalData";
			DBCommandWrapper objCommandWrapper=objData.GetStoredProcCommandWrapper(strSQLStoreP);
			
			int ReturnValue;

			if(drRow["PortalID"] != null)                
				objCommandWrapper.AddInParameter("@PortalID", DbType.Int32,Convert.ToInt32(drRow["PortalID"].ToString()));

			if(drRow["Email"] != null)
				objCommandWrapper.AddInParameter("@Email", DbType.String,drRow["Email"].ToString());

			if(drRow["Password"] != null)
				objCommandWrapper.AddInParameter("@Password", DbType.String,drRow["Password"].ToString());

			if(drRow["PortalName"] != null)                
				objCommandWrapper.AddInParameter("@PortalName", DbType.String,drRow["PortalName"].ToString());

			if(drRow["PunchSystemsURL"] != null)                
				objCommandWrapper.AddInParameter("@PunchSystemsURL", DbType.String,drRow["PunchSystemsURL"].ToString());


			// The procedure's @OutParam output becomes the method's return value.
			objCommandWrapper.AddOutParameter("@OutParam", DbType.Int32,1);
			objData.ExecuteNonQuery(objCommandWrapper);
             ReturnValue	=Convert.ToInt32(objCommandWrapper.GetParameterValue("@OutParam"));
			return ReturnValue;
		}

		/// <summary>
		/// The method takes no arguments, so the procedure alone decides which records are marked.
		/// </summary>
		public void MarkPortalRecordDeleted()
		{			
			Database objData=DatabaseFactory.CreateDatabase();
			string strSQLStoreP="MarkPortalRecordDeleted";
			DBCommandWrapper objCommandWrapper=objData.GetStoredProcCommandWrapper(strSQLStoreP);	
			objData.ExecuteNonQuery(objCommandWrapper);
		}

		public void SavePunchSystemsURL(string sPunchSystemsURL)
		{			
			Database objData=DatabaseFactory.CreateDatabase();
			string strSQLStoreP="SavePunchSystemsURL";
			DBCommandWrapper objCommandWrapper=objData.GetStoredProcCommandWrapper(strSQLStoreP);	
			objCommandWrapper.AddInParameter("@PunchSystemsURL", DbType.String,sPunchSystemsURL);    
			objData.ExecuteNonQuery(objCommandWrapper);
		}
	}
}
