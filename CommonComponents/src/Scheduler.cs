using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using IXSANIX.ExceptionHelper;
using Compression;
using IXSANIX.Data;
using FileManager;
using System.Data.SqlClient;

namespace CommonComponents
{
    public class Scheduler
    {
        private string sThumbNail = "tn_";
        public Scheduler()
        {
        }

        /// <summary>
        /// This method will delete all the records which are before No of Days
        /// </summary>
        /// <param name="days">No of days</param>
        /// <returns>Return an integer which tells to set the status that procedure is completed or any error had occured</returns>
        public static int PurgingStatus(int days)
        {
            int iRetStatus = 0;
            IXSANIX.Data.Database database = IXSANIX.Data.DatabaseFactory.CreateDatabase();

            string sCommand = "Purge_Event_Orders";
            IXSANIX.Data.DBCommandWrapper dbCommand = database.GetStoredProcCommandWrapper(sCommand);

            dbCommand.AddInParameter("@days", DbType.Int32, days);
            dbCommand.AddOutParameter("@iErrorStatus", DbType.Int32, 4);

            // The reader is closed first: the output parameter is filled only then.
            database.ExecuteReader(dbCommand).Close();

            object objRetStatus = null;
            objRetStatus = dbCommand.GetParameterValue("@iErrorStatus");
            iRetStatus = Convert.ToInt32(objRetStatus);
            return iRetStatus;
        }

        /// <summary>
        /// This method will return the Order ids which are before the day specified
        /// </summary>
        /// <param name="days">No of days</param>
        /// <returns>Return a String Array of all the Order Ids</returns>
        public static string[] GetArchiveOrders(int days)
        {
            string[] sArOrderIds;
            IXSANIX.Data.Database database = IXSANIX.Data.DatabaseFactory.CreateDatabase();

            string sCommand = "ArchiveOrders";

            IXSANIX.Data.DBCommandWrapper dbCommand = database.GetStoredProcCommandWrapper(sCommand);

            dbCommand.AddInParameter("@days", DbType.Int32, days);

            // ExecuteScalar returns null when the procedure yields no rows, so ToString would
            // throw here. A non-null result always gives at least one element; an empty string
            // splits to one empty id.
            string sOrderIds= database.ExecuteScalar(dbCommand).ToString();
            // The procedure is expected to return one comma-separated string, for example
            // "12,15,20" giving three ids.
            sArOrderIds = sOrderIds.Split(',');

            return sArOrderIds;
        }

        /// <summary>
        /// This method will return the Order Details of all the Order ids which are given
        /// </summary>
        /// <param name="sOrderIds">Order Id's </param>
        /// <returns>Returns the Order details in the form of DataTable </returns>
        public static DataTable ArchiveOrders(string sOrderIds)
        {
            DataSet ds = null;
            IXSANIX.Data.Database database = IXSANIX.Data.DatabaseFactory.CreateDatabase();

            string sCommand = "ZipOrders";
            IXSANIX.Data.DBCommandWrapper dbCommand = database.GetStoredProcCommandWrapper(sCommand);

            dbCommand.AddInParameter("@IDS", DbType.String, sOrderIds);
            ds = database.ExecuteDataSet(dbCommand);
            return ds.Tables[0];
        }

        /// <summary>
        /// This method will return the Order Details of all the Order ids which are given
        /// </summary>
        /// <param name="sOrderIds">Order Id's </param>
        /// <returns>Returns the Order details in the form of DataTable </returns>
        public static DataTable ExportOrders(string sOrderIds)
        {
            DataSet ds = null;
            IXSANIX.Data.Database database = IXSANIX.Data.DatabaseFactory.CreateDatabase();

            string sCommand = "ExportOrders";
            IXSANIX.Data.DBCommandWrapper dbCommand = database.GetStoredProcCommandWrapper(sCommand);

            dbCommand.AddInParameter("@IDS", DbType.String, sOrderIds);
            ds = database.ExecuteDataSet(dbCommand);
            return ds.Tables[0];
        }

        /// <summary>
        /// This method will update the Order Status to 6
        /// </summary>
        /// <param name="sOrderids">Order Ids</param>
        public void UpdateOrderStatus(string sOrderids)
        {
            // Failures are written to the log history rather than thrown, so callers never see a
            // status update error.
            try
            {
                IXSANIX.Data.Database database = IXSANIX.Data.DatabaseFactory.CreateDatabase();

                string sCommand = "UpdateOrderStatus";
                IXSANIX.Data.DBCommandWrapper dbCommand = database.GetStoredProcCommandWrapper(sCommand);

                dbCommand.AddInParameter("@IDS", DbType.String, sOrderids);
                database.ExecuteScalar(dbCommand);
                Common.SetLogHistory(true, "ARCHIVE", DateTime.Now, "Success");
            }
            catch (Exception ex)
            {
                Common.SetLogHistory(false, "ARCHIVE", DateTime.Now, ex.Message);
            }
        }

        /// <summary>
        /// This method will create Zip of Designs and Garment. and later updates the Order Status to 6 for archiving
        /// </summary>
        /// <param name="iArchiveMode">Archive Mode</param>
        /// <param name="sOrderids">Order Ids</param>
        /// <param name="sPath">Path to save zip files</param>
        public void ZipOrders(int iArchiveMode, string sOrderids, string sPath)
        {
            DataTable dt = null;

            // PURGE and ARCHIVE share one path: zip into the archived folder, then mark the orders
            // archived. EXPORT zips into the export folder and leaves status unchanged.
            if (iArchiveMode == (int)Common.ArchiveMode.PURGE || iArchiveMode == (int)Common.ArchiveMode.ARCHIVE)
            {
                dt = ArchiveOrders(sOrderids);

                // The ids are split again here, so sOrderids must be plain comma-separated
                // integers with no spaces; Convert.ToInt32 throws on anything else.
                string[] sOrderIdsArray = sOrderids.Split(',');
                foreach (string sOrderID in sOrderIdsArray)
                {
                    // The id is concatenated into the filter expression, so a non-numeric id
                    // breaks Select. An id with no rows still produces a zip file with no entries.
                    DataRow[] drJobs = dt.Select("OrderID=" + sOrderID);
                    CreateZipFile(false, drJobs, Convert.ToInt32(sOrderID), sPath);
                }
                // Runs after every zip attempt, even if CreateZipFile handled an error for some
                // order, so an order can be marked archived without a complete zip.
                UpdateOrderStatus(sOrderids);
            }
            else if (iArchiveMode == (int)Common.ArchiveMode.EXPORT)
            {
                dt = ExportOrders(sOrderids);

                string[] sOrderIdsArray = sOrderids.Split(',');
                foreach (string sOrderID in sOrderIdsArray)
                {
                    DataRow[] drJobs = dt.Select("OrderID=" + sOrderID);
                    CreateZipFile(true, drJobs, Convert.ToInt32(sOrderID), sPath);
                }
            }
        }

        /// <summary>
        /// This method will Delete the Design Files and Garment Files in  the local path.
        /// For Export mode we need not delete the files
        /// For Archive & Purge mode we should delete the files after successfully creationg Zip Files 
        /// </summary>
        /// <param name="sAppPath">Application Path</param>
        /// <param name="dt">Table containing all filenames</param>
        public void DeleteFiles(string sAppPath, DataTable dt)
        {

            // Folder names are hard-coded here and must match Const_ImageFolder and the folder
            // constants used when zipping.
            string sImagePath = sAppPath + @"\IXSANIXData";
            string sDesignpath = sImagePath + @"\DesignFiles";
            string sDesignImagepath = sImagePath + @"\DesignImages";
            string sGarmentImagepath = sImagePath + @"\GarmentImages";
            string sThumPath = string.Empty;

            string sThumbGIpath = string.Empty;
            // Each file is checked for existence first, so rows whose files are already gone or
            // shared with another row are skipped without error.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string sDesignFile = sDesignpath + @"\" + dt.Rows[i]["DesignFileName"].ToString();
                if (File.Exists(sDesignFile))
                {
                    File.Delete(sDesignFile);
                }
                // Thumbnails sit beside the full image with the "tn_" prefix, for example
                // "tn_rose.jpg" beside "rose.jpg".
                sThumPath = sDesignImagepath + @"\" + sThumbNail + dt.Rows[i]["DesignImageName"].ToString();
                string sDesignImageFile = sDesignImagepath + @"\" + dt.Rows[i]["DesignImageName"].ToString();

                if (File.Exists(sDesignImageFile))
                {
                    File.Delete(sDesignImageFile);
                }
                if (File.Exists(sThumPath))
                {
                    File.Delete(sThumPath);
                }


                sThumbGIpath = sGarmentImagepath + @"\" + sThumbNail + dt.Rows[i]["GarmentImageName"].ToString();
                string sGarmentImageFile = sGarmentImagepath + @"\" + dt.Rows[i]["GarmentImageName"].ToString();

                if (File.Exists(sThumbGIpath))
                {
                    File.Delete(sThumbGIpath);
                }

                if (File.Exists(sGarmentImageFile))
                {

                    File.Delete(sGarmentImageFile);

                }
            }

        }

        /// <summary>
        /// This method will return the File names which need to be deleted, 
        /// if archiving or purging is done by the webservices
        /// </summary>
        /// <returns>Datatable containing File  Names</returns>
        public DataTable DeletePurgeFiles()
        {
            DataSet ds = null;
            IXSANIX.Data.Database database = IXSANIX.Data.DatabaseFactory.CreateDatabase();
            string sCommand = "DeletePurgeFiles";
            IXSANIX.Data.DBCommandWrapper dbCommand = database.GetStoredProcCommandWrapper(sCommand);

            ds = database.ExecuteDataSet(dbCommand);
            return ds.Tables[0];
        }
        /// <summary>
        /// This method checks the Schedule Start status
        /// </summary>
        public int ScheduleStartStatus(int iApp)
        {
            int iStatus = -1;
            IXSANIX.Data.Database database = IXSANIX.Data.DatabaseFactory.CreateDatabase();
            string sCommand = "AppScheduleStart";

            IXSANIX.Data.DBCommandWrapper dbCommand = database.GetStoredProcCommandWrapper(sCommand);
            dbCommand.AddInParameter("@iScheduler", DbType.Int32, iApp);

            // Convert.ToInt32 gives 0 if the procedure returns null; -1 is only the initial value
            // and is always overwritten.
            iStatus = Convert.ToInt32(database.ExecuteScalar(dbCommand));

            return iStatus;
            
        }

        public string[] GetArchiveOrderIds(DateTime Odate)
        {          
            string[] sArOrderIds;
            IXSANIX.Data.Database database = IXSANIX.Data.DatabaseFactory.CreateDatabase();

            string sCommand = "GetArchiveOrderIds";

            IXSANIX.Data.DBCommandWrapper dbCommand = database.GetStoredProcCommandWrapper(sCommand);

            dbCommand.AddInParameter("@days", DbType.DateTime, Odate);

            // Same contract as GetArchiveOrders: a single comma-separated string. A null result
            // throws here.
            string sOrderIds = database.ExecuteScalar(dbCommand).ToString();
            sArOrderIds = sOrderIds.Split(',');

            return sArOrderIds;
        }

        public int ManauallyPurging_Events_Orders(string sOids,string sEids,DateTime Odate)
        {
            int iRetStatus;
            DataSet objDataset = null;
            DBCommandWrapper objCommand = null;
            string sCommand = string.Empty;
            IXSANIX.Data.Database database = IXSANIX.Data.DatabaseFactory.CreateDatabase();
            //Validate with OId and EId
            sCommand = "ValidatePurgingRecords";
            objCommand = database.GetStoredProcCommandWrapper(sCommand);
            objCommand.AddInParameter("@days", DbType.DateTime, Odate);
            objCommand.AddInParameter("@OrderStatusID", DbType.String, sOids);
            objCommand.AddInParameter("@EventTypes",DbType.String, sEids);
            objDataset = database.ExecuteDataSet(objCommand);

            // Table 0 and table 1 are expected to hold the matching orders and events; the purge
            // runs only if either one has rows.
            if (objDataset.Tables[0].Rows.Count < 1 && objDataset.Tables[1].Rows.Count < 1)
            {
                // There is no record to Purge and Hence ignore the Record Deletion
                return (int)Constants.Messages.NO_PURGING_RECORDS;
            }
            else
            {
                sCommand = "Manaually_Purge_Event_Orders";

                objCommand = database.GetStoredProcCommandWrapper(sCommand);
                objCommand.AddInParameter("@days", DbType.DateTime, Odate);
                objCommand.AddInParameter("@OrderStatusID", DbType.String, sOids);
                objCommand.AddInParameter("@EventTypes", DbType.String, sEids);
                objCommand.AddOutParameter("@iErrorStatus", DbType.Int32, 4);

                database.ExecuteReader(objCommand).Close();

                object objRetStatus = null;
                objRetStatus = objCommand.GetParameterValue("@iErrorStatus");
                iRetStatus = Convert.ToInt32(objRetStatus);

                return iRetStatus;
            }
        }
        /// <summary>
        /// This method will create individual zip file with all  the design and garment files, im the Order Path.
        /// </summary>
        public void CreateZipFile(bool IsExport, DataRow[] drJobs, int iOrderID, string sRootPath)
        {
            string sArchivedPath = "";
            string sZipPath = "";
            string sOrderPath="";
  
            try
            {
                // The file paths are built from sRootPath, so it must be given without a trailing
                // backslash.
                sOrderPath = sRootPath + "\\IXSANIXData\\";
                
                //create the path to save the Zip file
                string path = string.Empty;
                if (IsExport)
                {
                    path = sRootPath + "\\" + Constants.Const_ExportFolder;
                    if (!FileManager.FileManager.DirectoryExists(path))
                    {
                        FileManager.FileManager.CreateDirectory(path);
                    }
                    sArchivedPath = sRootPath + "\\" + Constants.Const_ExportFolder + "\\" + iOrderID + ".Zip";
                }
                else
                {
                    path = sRootPath + "\\" + Constants.Const_ArchivedFolder;
                    if (!FileManager.FileManager.DirectoryExists(path))
                    {
                        FileManager.FileManager.CreateDirectory(path);
                    }
                    sArchivedPath = sRootPath + "\\" + Constants.Const_ArchivedFolder + "\\" + iOrderID + ".Zip";
                }

                // Any existing zip for this order is deleted first so that a re-run replaces it
                // instead of adding to it.
                if (FileManager.FileManager.FileExists(sArchivedPath))
                    FileManager.FileManager.DeleteFile(sArchivedPath);


                Compression.CompressionZipWrapper oZip = new CompressionZipWrapper(sArchivedPath);

                foreach (DataRow row in drJobs)
                {
                    sZipPath = "";
                    sZipPath = sOrderPath + "DesignFiles\\" + row["DesignFileName"].ToString();
                    if (FileManager.FileManager.FileExists(sZipPath)) oZip.AddFile(sZipPath);

                    sZipPath = "";
                    sZipPath = sOrderPath + "DesignImages\\" + row["DesignImageName"].ToString();
                    if (FileManager.FileManager.FileExists(sZipPath)) oZip.AddFile(sZipPath);

                    sZipPath = "";
                    // "tn_" is hard-coded here and must stay equal to sThumbNail, which
                    // DeleteFiles uses, or thumbnails are zipped but not deleted, or the reverse.
                    sZipPath = sOrderPath + "DesignImages\\tn_" + row["DesignImageName"].ToString();
                    if (FileManager.FileManager.FileExists(sZipPath)) oZip.AddFile(sZipPath);

                    sZipPath = "";
                    sZipPath = sOrderPath + "GarmentImages\\" + row["GarmentImageName"].ToString();
                    if (FileManager.FileManager.FileExists(sZipPath)) oZip.AddFile(sZipPath);

                    sZipPath = "";
                    sZipPath = sOrderPath + "GarmentImages\\tn_" + row["GarmentImageName"].ToString();
                    if (FileManager.FileManager.FileExists(sZipPath)) oZip.AddFile(sZipPath);


                }

                //save the zip files
                oZip.SaveFile();
            }
            catch (Exception ex)
            {
                // With RAISE_ERROR the error is passed on, which stops the loop in ZipOrders
                // before the status update.
                IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex, "CommonComponets.Secheduler", "CreateZipFile", Constants.RAISE_ERROR);
            }
        }
        
    }
}
