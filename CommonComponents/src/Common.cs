/*
 * Static helpers shared by the web pages and the desktop tools. One group works off the
 * executable's startup folder: it reads or blanks a web address in Settings.config, appends to
 * Log.txt or SupportLog.txt, writes temp files and loads message resources. Another group needs
 * HttpContext.Current and its Session: it works out the page name, the browser culture and the
 * per-session culture. The rest call stored procedures through DatabaseFactory, either on the
 * default database or on "LocalDataAccess", to read rights, plant, scheduler and purge settings.
 * Culture resolution maps a browser culture or an OS language ID to a database culture row, and
 * falls back to the Constants defaults.
 */
using System;
using System.Data;
using System.Globalization;
using System.Resources;
using System.Collections;
using System.Xml;
using System.IO;
using System.Web;
using IXSANIX.Data;
using System.Runtime.InteropServices;
using System.IO.Compression;
using System.Diagnostics;
using System.Data.Common;
using System.Reflection;

namespace CommonComponents
{
/// <summary>
    /// Summary description for Common.
    /// </summary>
    public class Common
    {
        /// <summary>
        /// Modes of Scheduler.ZipOrders.
        /// </summary>
        public enum ArchiveMode
        {
            /// <summary>
            /// Numbering starts at 1, so default(ArchiveMode), which is 0, matches no member.
            /// </summary>
            PURGE = 1,
            ARCHIVE = 2,
            EXPORT = 3
        }

		/// <summary>
		/// Gives the 16-bit language ID of the current OS user; GetSystemCulture matches it against
		/// CultureInfo.LCID.
		/// </summary>
		[DllImport("kernel32.dll", EntryPoint="GetUserDefaultLangID", SetLastError=true)]
		static extern short GetUserDefaultLangID();

		public Common()
        {
        }

        /// <summary>
        /// Returns the value attribute of the appSettings entry keyed IXSANIXWebAddress in
        /// Settings.config. It returns "" when the file, the entry or the attribute is missing, or
        /// when the value is empty, so callers must test for "" rather than null.
        /// </summary>
        public static string GetIxsanixWSURL()
        {
            string sIxsanixWSURL = "";
            string sPath="";
            XmlDocument objXmlDoc = new XmlDocument();
            XmlNode objXmlNode = null;
            sPath = System.Windows.Forms.Application.StartupPath + "\\Settings.config";
            FileInfo objFile = new FileInfo(sPath);
            if (objFile.Exists)
            {
                objXmlDoc.Load(sPath);
                // Only the first matching add element is read; any later duplicates of the key are
                // ignored.
                objXmlNode = objXmlDoc.SelectSingleNode("configuration/appSettings/add[@key='IXSANIXWebAddress']");
                if (objXmlNode != null)
                {
                    if (objXmlNode.Attributes["value"] != null)
                        if (objXmlNode.Attributes["value"].Value != "")
                            sIxsanixWSURL = objXmlNode.Attributes["value"].Value;
                }
            }
            return sIxsanixWSURL;
        }


        /// <summary>
        /// Blanks the same setting that GetIxsanixWSURL reads, so afterwards that method returns
        /// "". The add element itself is kept. The file is rewritten only when the value was
        /// non-empty, so calling this again changes nothing on disk.
        /// </summary>
        public static void DisconnectFromDirector()
        {
            string sIxsanixWSURL = "";
            string sPath = "";
            XmlDocument objXmlDoc = new XmlDocument();
            XmlNode objXmlNode = null;
            sPath = System.Windows.Forms.Application.StartupPath + "\\Settings.config";
            FileInfo objFile = new FileInfo(sPath);
            if (objFile.Exists)
            {
                objXmlDoc.Load(sPath);
                objXmlNode = objXmlDoc.SelectSingleNode("configuration/appSettings/add[@key='IXSANIXWebAddress']");
                if (objXmlNode != null)
                {
                    if (objXmlNode.Attributes["value"] != null)
                    {
                        if (objXmlNode.Attributes["value"].Value != "")
                        {
                            objXmlNode.Attributes["value"].Value = "";
                            objXmlDoc.Save(sPath);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Precondition: the AppSettings key "CreateLog" must exist and hold "true" or "false" in
        /// any case. A missing key ends in a NullReferenceException at ToString, and any other text
        /// throws a FormatException. Unlike LogEntry, this method creates Log.txt when it does not
        /// exist.
        /// </summary>
        public static void CreateLog(string sMessage, string sMethodName, string sPageName)
        {
            bool bCreateLog = Convert.ToBoolean(System.Configuration.ConfigurationSettings.AppSettings["CreateLog"].ToString());
            string sLogFile = System.Windows.Forms.Application.StartupPath + "\\Log.txt";
            if (bCreateLog)
            {
                FileStream objFileStream = new FileStream(sLogFile, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                StreamWriter objStreamWriter = new StreamWriter(objFileStream);
                // OpenOrCreate leaves the position at 0, so without this seek each new entry would
                // overwrite the start of the existing log.
                objStreamWriter.BaseStream.Seek(0, SeekOrigin.End);
                // The embedded \n characters split one entry over three lines, with the prefixes
                // "PageName:", "Function;" and "Message;".
                objStreamWriter.WriteLine("PageName:" + sPageName + "\nFunction;" + sMethodName + "\nMessage;" + sMessage);
                objStreamWriter.Flush();
                objFileStream.Close();
            }
        }


        /// <summary>
        /// True only when the whole text parses as a long. For example "42", "-7" and " 12 " (outer
        /// spaces are allowed) give true. "3.5", "", null and a 20-digit number (overflow) all make
        /// Parse throw, which gives false.
        /// </summary>
        public static bool IsNumeric(string sText)
        {
            try
            {
                long.Parse(sText);
            }
            catch
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Builds LanguageFilePath, mapped to a server folder, then adds the page, "." and the
        /// culture; for example page "Plant" with culture "en-US" reads Plant.en-US.resources.
        /// Session["CultureName"] must already be set, and a missing file makes ResourceReader
        /// throw.
        /// </summary>
        public static Hashtable GetMessagesHashTable(string sPageName)
        {

            string sResourcePath, sCultureName;
            Hashtable hashTable = new Hashtable();

            sCultureName = HttpContext.Current.Session["CultureName"].ToString();
            sResourcePath = Localization.LocalizationConfiguration.GetConfig().LanguageFilePath;
            sResourcePath = HttpContext.Current.Server.MapPath(sResourcePath);
            // The page name is appended directly, so the mapped folder must end with a separator
            // for the file to be found.
            sResourcePath = sResourcePath + sPageName + "." + sCultureName + ".resources";
            ResourceReader resourceReader = new ResourceReader(sResourcePath);
            IDictionaryEnumerator resourceEnumerator = resourceReader.GetEnumerator();
            while (resourceEnumerator.MoveNext())
            {
                // Only keys starting with MSG in any letter case are kept; the keys keep their
                // original case.
                if (resourceEnumerator.Key.ToString().ToUpper().StartsWith("MSG"))
                    hashTable[resourceEnumerator.Key] = resourceEnumerator.Value;
            }
            resourceReader.Close();
            return hashTable;

        }
        /// <summary>
        /// Returns "" for an absent key. The lookup is case-sensitive, so "MSG1" and "Msg1" are
        /// different keys.
        /// </summary>
        public static string GetMessageValue(Hashtable objHash, string sKey)
        {
            if (objHash.ContainsKey(sKey))
                return objHash[sKey].ToString();
            else
                return "";
        }
        /// <summary>
        /// getUserRights returns one comma-separated scalar. For example "3,7,12" becomes
        /// {"3","7","12"}, while "" becomes a one-element array holding "", which GetPrivileges
        /// reads as no rights.
        /// </summary>
        public static string[] GetUserPrivileges(int intUserID)
        {
            string[] arrPrivilege;
            Database objDB = DatabaseFactory.CreateDatabase();
            string sSPName = "getUserRights";
            DBCommandWrapper objCmdWrapper = objDB.GetStoredProcCommandWrapper(sSPName);
            objCmdWrapper.AddInParameter("@intUserID", DbType.Int32, intUserID);
            string sPrivileges = objDB.ExecuteScalar(objCmdWrapper).ToString();
            arrPrivilege = sPrivileges.Split(',');
            return arrPrivilege;
        }

        /// <summary>
        /// Linear scan that returns true at the first element whose integer value equals
        /// iPagePrivilege; {"3","7","12"} with 7 matches at the second element. An empty array or
        /// an empty first element means false without a scan. A non-numeric element throws
        /// FormatException only if the scan reaches it before a match.
        /// </summary>
        public static bool GetPrivileges(string[] arrPrivileges, int iPagePrivilege)
        {
            bool bAccess = false;
            if (arrPrivileges.Length > 0 && arrPrivileges[0] != "")
            {
                for (int i = 0; i < arrPrivileges.Length; i++)
                {
                    if (iPagePrivilege == Convert.ToInt32(arrPrivileges[i]))
                    {
                        bAccess = true;
                        break;
                    }
                }
            }
            return bAccess;
        }

        /// <summary>
        /// Gives the privilege number that GetPageRight links to the page name; callers pass it to
        /// GetPrivileges together with the user's rights array.
        /// </summary>
        public static int IsPageRight(string sPageName)
        {
            Database objDB = DatabaseFactory.CreateDatabase();
            string sSPName = "GetPageRight";
            DBCommandWrapper objCmdWrapper = objDB.GetStoredProcCommandWrapper(sSPName);
            objCmdWrapper.AddInParameter("@PageName", DbType.String, sPageName);
            int iPagePrivilege = Convert.ToInt32(objDB.ExecuteScalar(objCmdWrapper));
            return iPagePrivilege;
        }
        /// <summary>
        /// Culture drives number and date formatting, and UICulture drives resource lookup, so both
        /// are set. The setting lasts only for the current thread, which is why BasePage calls this
        /// on every load. An unknown culture name throws ArgumentException.
        /// </summary>
        public static void SetApplicationCulture(string sCultureName)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(sCultureName);
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentCulture;
        }

        /// <summary>
        /// Desktop form of GetMessagesHashTable. The path is
        /// sStartUpPath\Language\&lt;page&gt;.&lt;culture&gt;.resources, and the culture is passed
        /// in instead of being read from Session.
        /// </summary>
        public static System.Collections.Hashtable GetMessagesHashTableForDeskTop(string sPageName, string sStartUpPath, string sCultureName)
        {
            string sResourcePath;
            System.Collections.Hashtable hashTable = new System.Collections.Hashtable();

            sResourcePath = sStartUpPath + "\\Language\\" +
                sPageName + "." + sCultureName + ".resources";
            System.Resources.ResourceReader resourceReader = new System.Resources.ResourceReader(sResourcePath);
            System.Collections.IDictionaryEnumerator resourceEnumerator = resourceReader.GetEnumerator();
            while (resourceEnumerator.MoveNext())
            {
                if (resourceEnumerator.Key.ToString().ToUpper().StartsWith("MSG"))
                    hashTable[resourceEnumerator.Key] = resourceEnumerator.Value;
            }
            resourceReader.Close();
            return hashTable;

        }
        /// <summary>
        /// Takes the name of the first specific culture whose LCID equals the user's language ID.
        /// If none matches, the name stays "" and the database lookup below runs with an empty
        /// name. bIXSANIX picks which database Cultures queries.
        /// </summary>
        public static void GetSystemCulture(out int iCultureID, out string sCurrentCultureName, bool bIXSANIX)
        {
            //Get the Culture Name Depending on Kernel32.dll
            string sCultureName = "";
            short iLangID = 0;
            iLangID = GetUserDefaultLangID();
            CultureInfo[] FWCultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
            foreach (CultureInfo c in FWCultures)
            {
                //Get the Language of the machine which is installed
                if (c.LCID == iLangID)
                {
                    sCultureName = c.Name;
                    break;
                }
            }
            //Get the CultureID
           GetCultureIDByCultureName(sCultureName, out iCultureID, out sCurrentCultureName, bIXSANIX);


        }

        /// <summary>
        /// Both outputs start at 0 and "". When the query returns rows, they take CultureID and
        /// DisplayCulture from the first row, so the returned name comes from the row and not from
        /// the input. Zero rows leaves 0 and "" with no fallback; only an exception, such as a
        /// database failure or an unparsable CultureID, switches to the Constants defaults.
        /// </summary>
        public static void GetCultureIDByCultureName(string sCultureName, out int iCultureID, out string sCurrentCultureName,bool bIXSANIX)
        {

            DataTable objDT;
            Cultures objLocalCulture = new Cultures();
            iCultureID = 0;
            sCurrentCultureName = "";
            try
            {
                //Retrieve From database centrally 

                objDT = objLocalCulture.GetCultureByCultureName(sCultureName, bIXSANIX);

                if (objDT.Rows.Count > 0)
                {
                    //take first Record form collection 
                    iCultureID = int.Parse(objDT.Rows[0]["CultureID"].ToString());
                    sCurrentCultureName = objDT.Rows[0]["DisplayCulture"].ToString();
                }
            }
            catch
            {
                // This also replaces any value already assigned before the failure, so both
                // outputs always come from the same source.
                sCurrentCultureName = Constants.ConstDefaultCultureName;//there is no culture id for empty  string
                iCultureID = Constants.ConstDefaultCultureID;
            }

        }

        /// <summary>
        /// Returns SCRIPT_NAME after its last '/'; for example "/app/admin/Plant.aspx" gives
        /// "Plant.aspx". With no slash, LastIndexOf returns -1 and Substring(0) returns the whole
        /// string. Case is kept, which is why callers compare upper-cased names.
        /// </summary>
        public static string GetPageName()
        {
            string sPageName;
            int iPos;
            sPageName = HttpContext.Current.Request.ServerVariables["SCRIPT_NAME"].ToString();
            iPos = sPageName.LastIndexOf("/");
            sPageName = sPageName.Substring(iPos + 1);

            return sPageName;
        }

        /// <summary>
        /// The result includes the leading dot: "b.txt" gives ".txt", and a name with no extension
        /// gives "".
        /// </summary>
        public static string GetExtension(string sFilePath)
        {
            return System.IO.Path.GetExtension(sFilePath);
        }

        /// <summary>
        /// Writes one history row through SetHistory, using the caller's start time and the current
        /// time as the end. Database errors are caught here and passed to
        /// ExceptionManager.HandleError.
        /// </summary>
        public static void SetLogHistory(bool bStatus, string Application, DateTime dtStartTime, string StatusReason)
        {
            Database objDB = DatabaseFactory.CreateDatabase();
            string sSPName = "SetHistory";
            DBCommandWrapper objCmdWrapper = objDB.GetStoredProcCommandWrapper(sSPName);
            objCmdWrapper.AddInParameter("@HistoryType", DbType.Boolean, bStatus);
            objCmdWrapper.AddInParameter("@StartTime", DbType.DateTime, dtStartTime);
            // The end time is taken while parameters are built, just before the procedure runs.
            objCmdWrapper.AddInParameter("@EndTime", DbType.DateTime, DateTime.Now);
            objCmdWrapper.AddInParameter("@Module", DbType.String, Application);
            objCmdWrapper.AddInParameter("@StatusReason", DbType.String, StatusReason);
            try
            {
                objDB.ExecuteScalar(objCmdWrapper);
            }
            catch (Exception Er)
            {
                IXSANIX.ExceptionHelper.ExceptionManager.HandleError(Er, "CommonComponents", "SetLogHistory", true);
            }
        }

        /// <summary>
        /// Does nothing once Session["CultureID"] is set. Otherwise it looks up the first browser
        /// culture in the default database (true). It stores the first row's DisplayCulture and
        /// CultureID, or the Constants defaults when there are no rows.
        /// </summary>
        public static void SetCulture()
        {
            //Get the List Of Cultures in which Messages Are Defined
            if (HttpContext.Current.Session["CultureID"] == null)
            {
                Cultures objLocalCulture = new Cultures();
                DataTable oDT;
                string sBrowserCulture = GetBrowserCulture();

                oDT = objLocalCulture.GetCultureByCultureName(sBrowserCulture, true);

                if (oDT.Rows.Count > 0)
                {
                    //take first Record form collection 
                    HttpContext.Current.Session["CultureName"] = oDT.Rows[0]["DisplayCulture"].ToString();
                    // Stored as a boxed int; BasePage reads it through ToString and int.Parse, so
                    // the int and the default constant both work.
                    HttpContext.Current.Session["CultureID"] = int.Parse(oDT.Rows[0]["CultureID"].ToString());
                }
                else
                {
                    HttpContext.Current.Session["CultureName"] = Constants.ConstDefaultCultureName;
                    HttpContext.Current.Session["CultureID"] = Constants.ConstDefaultCultureID;
                }
            }
        }

        /// <summary>
        /// Returns null, not "", when the key is absent, since that is how AppSettings reports a
        /// missing key.
        /// </summary>
        public static string GetConfigKeyValue(string sKey)
        {
            // logic to get from ConfigKey value
            string sValue="";
            sValue = System.Configuration.ConfigurationSettings.AppSettings[sKey];
            return sValue ;
        }

        /// <summary>
        /// Returns the first Accept-Language entry unchanged: "en-US,en;q=0.9" gives "en-US", but
        /// "fr;q=0.8,en" gives "fr;q=0.8" with the quality suffix kept. A missing header gives the
        /// default culture name, and an empty header gives "", because Split always returns at
        /// least one element.
        /// </summary>
        public static string GetBrowserCulture()
        {
            string[] sAcceptLangauge;
            string sBrowserCulture = "";
            //Get the Culture From the Current Browser
            if (HttpContext.Current.Request.ServerVariables["HTTP_ACCEPT_LANGUAGE"] != null)
            {
                sAcceptLangauge = HttpContext.Current.Request.ServerVariables["HTTP_ACCEPT_LANGUAGE"].ToString().Split(',');
                if (sAcceptLangauge.Length > 0)
                {
                    sBrowserCulture = sAcceptLangauge[0];
                }

            }
            else
            {
                sBrowserCulture = Constants.ConstDefaultCultureName;
            }
            return sBrowserCulture;
        }

        /// <summary>
        /// Returns the first table from GetPlant; BasePage uses its row count and the first row's
        /// PlantID column.
        /// </summary>
        public static DataTable GetPlantSettings()
        {
            Database objDB = DatabaseFactory.CreateDatabase();
            string sSPName = "GetPlant";
            DBCommandWrapper objCmdWrapper = objDB.GetStoredProcCommandWrapper(sSPName);
            DataSet objDataSet = new DataSet();
            objDataSet = objDB.ExecuteDataSet(objCmdWrapper);
            return objDataSet.Tables[0];
        }

        public static DataTable GetSchedularValues()
        {
            DataSet objDS = new DataSet();
            Database objDB = DatabaseFactory.CreateDatabase();
            string sSPName = "GetSchedulerValues";
            DBCommandWrapper objCmdWrapper = objDB.GetStoredProcCommandWrapper(sSPName);
            objDS = objDB.ExecuteDataSet(objCmdWrapper);
            return objDS.Tables[0];
        }

        /// <summary>
        /// Same comma-split format as GetUserPrivileges, but the rights are scoped to one module;
        /// the module ID goes in as an Int16 parameter.
        /// </summary>
        public static string[] GetActionPrivileges(int iUserID,int iModule)
        {
            string[] arrPrivilege;
            Database objDB = DatabaseFactory.CreateDatabase();
            string sSPName = "GetActionRights";
            DBCommandWrapper objCmdWrapper = objDB.GetStoredProcCommandWrapper(sSPName);
            objCmdWrapper.AddInParameter("@UserID", DbType.Int32, iUserID);
            objCmdWrapper.AddInParameter("@ModuleID", DbType.Int16, iModule);
            string sPrivileges = objDB.ExecuteScalar(objCmdWrapper).ToString();
            arrPrivilege = sPrivileges.Split(',');
            return arrPrivilege;
        }

        /// <summary>
        /// Will return the File size as KB,MB,GB etc depending on the size of the file
        /// </summary>
        /// <param name="dblFileSize"></param>
        /// <returns></returns>
        public static string FormatSize(double dblFileSize)
        {
            // Limits are 1024, 1024² and 1024³. For example 500 gives "500 B", 1536 gives "1.50
            // KB", and 5242880 gives "5.00 MB". N formatting uses the current culture's
            // separators. Negative sizes fall into the bytes branch, and 1 GiB or more returns
            // fixed text.
            if (dblFileSize < 1024f)
                return string.Format("{0:N0} B", dblFileSize);
            else if (dblFileSize < 1048576.0f)
                return string.Format("{0:N2} KB", dblFileSize / 1024f);
            else if (dblFileSize < 1073741824.0f)
                return string.Format("{0:N2} MB", dblFileSize / 1048576.0f);
            else if (dblFileSize >= 1073741824.0f)
                return "Size in the GB!";
            // Reached only for NaN, since every comparison with NaN is false.
            return "Null";
        }
        /// <summary>
        /// Instance method. It returns true when a connection to the default database opens and
        /// closes; any exception gives false. The connection is not kept.
        /// </summary>
        public bool IsDirectorPresent()
        {
            bool bIsDirectorPresent = true;
            Database objDB = DatabaseFactory.CreateDatabase();
            try
            {
                //Check the Director Presence by test Connection.
                IDbConnection objConnection = objDB.GetConnection();
                objConnection.Open();
                objConnection.Close();
            }
            catch (Exception Er)
            {
                Er = null;
                bIsDirectorPresent = false;
            }

            return bIsDirectorPresent;
        }

        public static int PurgeEvents(DateTime dtPurgedate)
        {
            Database objDB = DatabaseFactory.CreateDatabase("LocalDataAccess");
            string sSPName = "PurgeEvents";
            DBCommandWrapper objCmdWrapper = objDB.GetStoredProcCommandWrapper(sSPName);
            objCmdWrapper.AddInParameter("@DateTime", DbType.DateTime, dtPurgedate);
            objCmdWrapper.AddOutParameter("@ErrMsg", DbType.Int16, 4);
            objDB.ExecuteNonQuery(objCmdWrapper);
            int iErrMsg = Convert.ToInt16(objCmdWrapper.GetParameterValue("@ErrMsg").ToString());
            return iErrMsg;
        }

        /// <summary>
        /// Returns true only when the procedure ran without an exception. Any error is shown in a
        /// Windows message box and false is returned, so this is meant for desktop callers.
        /// </summary>
        public static bool UpdatePurgeSettings(int iNoOfDays)
        {
            bool bflag = false;
            try
            {
                Database objDB = DatabaseFactory.CreateDatabase("LocalDataAccess");
                string sSPName = "UpdatePurgeSettings";
                DBCommandWrapper objCmdWrapper = objDB.GetStoredProcCommandWrapper(sSPName);
                objCmdWrapper.AddInParameter("@PurgeDays", DbType.Int32, iNoOfDays);
                objDB.ExecuteNonQuery(objCmdWrapper);
                bflag = true;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            return bflag;
        }

        public static int GetDaysForPurge()
        {
            int iValue = 0;
            try
            {
                Database objDB = DatabaseFactory.CreateDatabase("LocalDataAccess");
                string sSPName = "GetDaysForPurge";
                DBCommandWrapper objCmdWrapper = objDB.GetStoredProcCommandWrapper(sSPName);
                objCmdWrapper.AddOutParameter("@PurgeDays", DbType.Int32, 4);
                objDB.ExecuteNonQuery(objCmdWrapper);
                // The output value goes through Int16, so anything above 32767 throws, is caught
                // below, shows a message box and leaves 0.
                iValue = Convert.ToInt16(objCmdWrapper.GetParameterValue("@PurgeDays").ToString());
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            return iValue;
        }

        /// <summary>
        /// Writes an HTML table, not a binary workbook, to sFileName and overwrites any existing
        /// file. The first row holds the column names in bold, then there is one TR per data row.
        /// Cells hold each value's ToString unchanged, so DBNull becomes an empty cell. Returns the
        /// same path it was given.
        /// </summary>
        public string ConvertToExcel(DataTable oDataTable, string sFileName)
        {
            //Open a File to Write the data
            StreamWriter objSWriter = File.CreateText(sFileName);

            //Create HTML Document
            System.Text.StringBuilder objSBuilder = new System.Text.StringBuilder();
            objSBuilder.Append("<Table border=1>");
            //Write the Header
            objSBuilder.Append("<TR>");
            foreach (DataColumn objColumn in oDataTable.Columns)
            {
                objSBuilder.Append("<TD><B>" + objColumn.ColumnName + "</B></TD>");
            }
            objSWriter.WriteLine(objSBuilder.ToString() + "</TR>");
            // Clearing the builder after each line keeps the buffered text to one row at a time.
            objSBuilder.Length = 0;
            //Write the Content
            foreach (DataRow oRow in oDataTable.Rows)
            {
                objSBuilder.Append("<TR>");
                foreach (DataColumn objColumn in oDataTable.Columns)
                {
                    objSBuilder.Append("<TD>" + oRow[objColumn.ColumnName] + "</td>");
                }
                objSWriter.WriteLine(objSBuilder.ToString() + "</TR>");
                objSBuilder.Length = 0;
            }
            objSBuilder.Append("</Table>");
            objSWriter.WriteLine(objSBuilder.ToString());
            objSWriter.Close();
            return sFileName;
        }

        /// <summary>
        /// Writes the bytes to StartupPath\Temp\&lt;iFileName&gt;&lt;sFileExtension&gt; and creates
        /// the Temp folder if needed; for example 42 with ".jpg" gives Temp\42.jpg. The extension
        /// must include its dot, and an existing file is overwritten. Returns the path, or "" after
        /// HandleError and a message box on failure.
        /// </summary>
        public string ByteToImage(int iFileName, byte[] btFile, string sFileExtension)
        {
            string sFilePath = "";
            try
            {
                //Temp Folder Creator
                if (!Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\Temp"))
                {
                    Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + "\\Temp");
                }
                //Logging
                LogEntry("Saving File to Local machine :-" + System.Windows.Forms.Application.StartupPath + "\\Temp\\" +
                    iFileName + sFileExtension);
                //Writing To Disk.
                BinaryWriter objBWriter = new BinaryWriter(File.Open(System.Windows.Forms.Application.StartupPath + "\\Temp\\" +
                    iFileName + sFileExtension, FileMode.Create,
                    FileAccess.ReadWrite, FileShare.ReadWrite));
                objBWriter.Write(btFile);
                objBWriter.Flush();
                objBWriter.Close();
                objBWriter = null;
                if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\Temp\\" +
                    iFileName + sFileExtension))
                {
                    // "File Saved" is logged only when the file exists after the writer is closed.
                    LogEntry("File Saved at Disk");
                }
                sFilePath = System.Windows.Forms.Application.StartupPath + "\\Temp\\" +
                    iFileName + sFileExtension;
            }
            catch (Exception Er)
            {
                IXSANIX.ExceptionHelper.ExceptionManager.HandleError(Er, "CommonComponents", "ByteToImage", false);
                System.Windows.Forms.MessageBox.Show(Er.Message);
            }
            return sFilePath;
        }

        /// <summary>
        /// Appends a timestamped line only when Log.txt already exists; it never creates the file,
        /// so creating it turns logging on. All errors are swallowed so logging never interrupts
        /// the caller.
        /// </summary>
        public static void LogEntry(string sText)
        {
            try
            {
                string sLogFile = System.Windows.Forms.Application.StartupPath + "\\Log.txt";
                if (File.Exists(sLogFile))
                {
                    StreamWriter objSWriter = File.AppendText(sLogFile);
                    objSWriter.WriteLine(DateTime.Now.ToString() + "---" + sText);
                    objSWriter.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same behavior as LogEntry, but uses SupportLog.txt.
        /// </summary>
        public static void SupportLog(string sText)
        {
            try
            {
                string sLogFile = System.Windows.Forms.Application.StartupPath + "\\SupportLog.txt";
                if (File.Exists(sLogFile))
                {
                    StreamWriter objSWriter = File.AppendText(sLogFile);
                    objSWriter.WriteLine(DateTime.Now.ToString() + "---" + sText);
                    objSWriter.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Parses text laid out as month/day/year hour:minute:second, without using the culture.
        /// The three '/' parts give month, day and "year time". The time must have three ':' parts.
        /// Out-of-range fields make the DateTime constructor throw. The result has Kind
        /// Unspecified.
        /// </summary>
        public static DateTime FormatDate(string Date)
        {
            SupportLog("Started FormatDate:" + Date);
            DateTime objDateTime = DateTime.MinValue;
            try
            {
                string[] sSplittedDate = Date.Split('/');
                if (sSplittedDate.Length != 3)
                {
                    // A string with more or fewer than two slashes is rejected before any field is
                    // read.
                    throw new Exception("Not a Valid date Fotmat");
                }
                // The year and the time must be separated by exactly one space with none before
                // the year; otherwise an index or format error follows.
                string[] sSplittedTime = sSplittedDate[2].Split(' ')[1].Split(':');

                objDateTime = new DateTime(Convert.ToInt32(sSplittedDate[2].Split(' ')[0].Trim()),
                    Convert.ToInt32(sSplittedDate[0].Trim()),
                    Convert.ToInt32(sSplittedDate[1].Trim()),
                    Convert.ToInt32(sSplittedTime[0].Trim()),
                    Convert.ToInt32(sSplittedTime[1].Trim()),
                    Convert.ToInt32(sSplittedTime[2].Trim()));
                SupportLog("Completed FormatDate:");
            }
            catch (Exception Er)
            {
                SupportLog("FormatDate:Error:" + Er.StackTrace);
                // The error is written to the support log first, then the same exception reaches
                // the caller.
                throw Er;
            }
            return objDateTime;
        }

    }
}
