/*
 * Provides database and file access for garment types, their view mappings and view images. Each
 * database method gets a database from the factory, wraps a named stored procedure, binds its
 * parameters, and returns the first result table or an output value. SaveGarmentType saves a type
 * and then walks the view-mapping rows by row state, inside one transaction. As it goes, it writes
 * or removes image files under IXSANIXData\GarmentViews\<typeID>, named by mapping ID plus the
 * upload's extension. DeleteGarmentTypeImages removes that same folder, so both rely on that path
 * layout.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using IXSANIX.Data;
using IXSANIX.ExceptionHelper;
using System.IO;
using System.Web;

namespace QueueMgmt
{
    public class GarmentType
    {
        /// <summary>
        /// Runs the procedure with no parameters and returns only the first table of the result
        /// set.
        /// </summary>
        public DataTable GetGarmentTypes()
        {
            DataSet dsGarmentTypes;
            
            Database db;
            DBCommandWrapper cmdWrapper;
            string sSP = string.Empty;

            db = DatabaseFactory.CreateDatabase();

            sSP = "GetGarmentTypes";

            cmdWrapper = db.GetStoredProcCommandWrapper(sSP);

            dsGarmentTypes = db.ExecuteDataSet(cmdWrapper);

            return dsGarmentTypes.Tables[0];
        }

        public int DeleteGarmentType(int iGarmentType)
        {
            Database db;
            DBCommandWrapper cmdWrapper;
            string sSP = string.Empty;
            int iStatus;

            db = DatabaseFactory.CreateDatabase();

            sSP = "DeleteGarmentType";

            cmdWrapper = db.GetStoredProcCommandWrapper(sSP);

            cmdWrapper.AddInParameter("@TypeID", DbType.Int32, iGarmentType);
            cmdWrapper.AddOutParameter("@ErrorStatus", DbType.Int32, 1);
            // The reader is closed before reading @ErrorStatus, because ADO.NET fills output
            // parameters of a command executed as a reader only once the reader is closed.
            db.ExecuteReader(cmdWrapper).Close();
            iStatus = Convert.ToInt32(cmdWrapper.GetParameterValue("@ErrorStatus"));

            return iStatus;
        }

        /// <summary>
        /// The folder is resolved against the current request's directory, so this needs a live
        /// HttpContext. For type 7 it deletes ...\IXSANIXData\GarmentViews\7 recursively, together
        /// with every view image saved for that type.
        /// </summary>
        public void DeleteGarmentTypeImages(int iGarmentType)
        {
            string sDir = "";
            sDir = HttpContext.Current.Server.MapPath(@".");
            sDir = sDir + "\\IXSANIXData\\GarmentViews\\" + iGarmentType.ToString();
            if(Directory.Exists(sDir))
                Directory.Delete(sDir, true);
        }

        public DataTable GetGarmentType(int iGarmentTypeID)
        {
            DataSet dsGarmentType;

            Database db;
            DBCommandWrapper cmdWrapper;
            string sSP = string.Empty;

            db = DatabaseFactory.CreateDatabase();

            sSP = "GetGarmentType";

            cmdWrapper = db.GetStoredProcCommandWrapper(sSP);

            cmdWrapper.AddInParameter("@GarmentTypeID", DbType.Int16, iGarmentTypeID);

            dsGarmentType = db.ExecuteDataSet(cmdWrapper);

            return dsGarmentType.Tables[0];
        }

        /// <summary>
        /// Returns the view mappings of one garment type, the same shape of data that
        /// SaveGarmentType takes in dtViews.
        /// </summary>
        public DataTable GetGarmentTypeViewMapping(int iGarmentTypeID)
        {
            DataSet dsGarmentType;

            Database db;
            DBCommandWrapper cmdWrapper;
            string sSP = string.Empty;

            db = DatabaseFactory.CreateDatabase();

            sSP = "GetGarmentTypeViewMappings";

            cmdWrapper = db.GetStoredProcCommandWrapper(sSP);

            cmdWrapper.AddInParameter("@GarmentTypeID", DbType.Int32, iGarmentTypeID);

            dsGarmentType = db.ExecuteDataSet(cmdWrapper);

            return dsGarmentType.Tables[0];
        }

        public void DeleteRowFromMapping(int iGarmentTypeID, int iGarmentViewID)
        {
            Database db;
            DBCommandWrapper cmdWrapper;
            string sSP = string.Empty;

            db = DatabaseFactory.CreateDatabase();

            sSP = "DeleteRowFromTypeViewMapping";

            cmdWrapper = db.GetStoredProcCommandWrapper(sSP);

            cmdWrapper.AddInParameter("@GarmentTypeID", DbType.Int32, iGarmentTypeID);
            cmdWrapper.AddInParameter("@GarmentViewID", DbType.Int32, iGarmentViewID);

            // The reader is opened only to run the procedure and is closed at once; no rows are
            // read.
            db.ExecuteReader(cmdWrapper).Close();
        }
        

        public DataTable RetrieveImage(int iTypeID)
        {
            DataSet ds;
            Database db;
            DBCommandWrapper cmdWrapper;

            string strSP;
            db = DatabaseFactory.CreateDatabase();

            strSP = "RetrieveImages";
            cmdWrapper = db.GetStoredProcCommandWrapper(strSP);

            cmdWrapper.AddInParameter("@TypeID", DbType.Int32, iTypeID);
            ds = db.ExecuteDataSet(cmdWrapper);
            return ds.Tables[0];
        }

        /// <summary>
        /// Looks up the mapping values for one type and view pair, returning the first result
        /// table.
        /// </summary>
        public DataTable RetrieveMappingValues(int iGarmentTypeID, int iGarmentViewID)
        {
            DataSet ds;
            Database db;
            DBCommandWrapper cmdWrapper;

            string strSP;
            db = DatabaseFactory.CreateDatabase();

            strSP = "GetMappingValues";
            cmdWrapper = db.GetStoredProcCommandWrapper(strSP);

            cmdWrapper.AddInParameter("@GarmentTypeID", DbType.Int32, iGarmentTypeID);
            cmdWrapper.AddInParameter("@GarmentViewID", DbType.Int32, iGarmentViewID);

            ds = db.ExecuteDataSet(cmdWrapper);
            return ds.Tables[0];
        }


        /// <summary>
        /// Returns "Success", the procedure's own error key when the type row is refused, or
        /// "Failed" for a mapping, file-type or unexpected failure. In each non-success case the
        /// transaction is rolled back.
        /// </summary>
        public string SaveGarmentType(int iGarTypeID, string sTypeName, string sTypeDesc, DataTable dtViews, Hashtable htblImages)
        {
            
            bool bTransCreated = false;
            string sStatus = "Failed";
            DBCommandWrapper cmdWrapper = null;
            Database db = DatabaseFactory.CreateDatabase();
            // The connection is opened here rather than per command, so that every procedure below
            // runs on the same transaction.
            IDbConnection conn = db.GetConnection();
            IDbTransaction objTrans = null;

            try
            {
                
                conn.Open();
                bTransCreated = true;
                objTrans = conn.BeginTransaction();


                // Begin - Save Type Info
                string sSP = "SaveGarmentType";
                cmdWrapper = db.GetStoredProcCommandWrapper(sSP);
                cmdWrapper.AddInParameter("@GarmentTypeID", DbType.Int32, iGarTypeID);
                cmdWrapper.AddInParameter("@GarmentTypeName", DbType.String, sTypeName.Trim());
                cmdWrapper.AddInParameter("@GarmentTypeDesc", DbType.String, sTypeDesc.Trim());
                // The procedure reports its outcome as a text key of up to 20 characters. Only the
                // exact value "Success" lets the save continue.
                cmdWrapper.AddOutParameter("@ErrorMsgKey", DbType.String, 20);
                cmdWrapper.AddOutParameter("@TypeID", DbType.Int32, 7);
                db.ExecuteNonQuery(cmdWrapper, objTrans);
                int iSavedTypeID = 0;
                // The ID the procedure reports is used from here on for the mapping rows and the
                // image folder, instead of iGarTypeID.
                iSavedTypeID = Convert.ToInt32(cmdWrapper.GetParameterValue("@TypeID").ToString());
                string sSaveError = cmdWrapper.GetParameterValue("@ErrorMsgKey").ToString();

                // Each early return rolls back and closes the connection itself, because returning
                // skips the Close at the end of the method.
                if (sSaveError != "Success")
                {
                    objTrans.Rollback();
                    conn.Close();
                    conn = null;
                    return sSaveError;
                }
                // End - Save Type Info

                // Begin - Save Mapping Info
                foreach (DataRow dr in dtViews.Rows)
                {
                    string sImgLocation = "";
                    sImgLocation = HttpContext.Current.Server.MapPath(@"IXSANIXData\GarmentViews");
                    // Only added, modified and deleted rows are sent to the database; unchanged
                    // rows are skipped.
                    if (dr.RowState == DataRowState.Added || (dr.RowState == DataRowState.Modified))
                    {
                        sSP = "SaveGarmentTypeViewMap";
                        cmdWrapper = null;
                        cmdWrapper = db.GetStoredProcCommandWrapper(sSP);
                        cmdWrapper.AddInParameter("@TypeID", DbType.Int32, iSavedTypeID); 
                        cmdWrapper.AddInParameter("@ViewID", DbType.Int32, dr["GarmentViewID"].ToString() );
                        cmdWrapper.AddInParameter("@ImgName", DbType.String, dr["ImageName"].ToString() ); 
                        cmdWrapper.AddOutParameter("@MappingID", DbType.Int32, 10);
                        db.ExecuteNonQuery(cmdWrapper, objTrans);
                        int iMappingId = 0;
                        iMappingId = Convert.ToInt32(cmdWrapper.GetParameterValue("@MappingID").ToString());

                        // A mapping ID of zero counts as failure. The whole save is rolled back,
                        // including the type row written above.
                        if (iMappingId == 0)
                        {
                            objTrans.Rollback();
                            conn.Close();
                            conn = null;
                            return sStatus;
                        }

                        // A "1" in the Updated column means a new image was posted for this view.
                        // The file is looked up in htblImages by the view ID as a string.
                        if (dr["Updated"].ToString() == "1")
                        {
                            HttpPostedFile myFile = (HttpPostedFile)htblImages[dr["GarmentViewID"].ToString()];
                            // Only an image is stored under the web site
                            if (Array.IndexOf(new string[] { ".png", ".gif", ".jpg", ".jpeg", ".bmp" }, Path.GetExtension(myFile.FileName).ToLower()) < 0)
                            {
                                objTrans.Rollback();
                                conn.Close();
                                conn = null;
                                return sStatus;
                            }
                            // The per-type folder is created on the first image saved for that
                            // type.
                            if (!Directory.Exists(sImgLocation + "\\" + iSavedTypeID.ToString()))
                            {
                                Directory.CreateDirectory(sImgLocation + "\\" + iSavedTypeID.ToString());
                            }
                            // For type 12, mapping 45 and an upload named "front.JPG", the file is
                            // saved as ...\GarmentViews\12\45.JPG. The extension keeps its case
                            // even though the check above compared it lowercased.
                            myFile.SaveAs(sImgLocation + "\\" + iSavedTypeID.ToString() + "\\" + iMappingId.ToString() + Path.GetExtension(myFile.FileName));
                        }
                    }
                    else if (dr.RowState == DataRowState.Deleted)
                    {
                        // Column values of a deleted row cannot be read. RejectChanges restores
                        // the row so its IDs can be passed to the procedure.
                        dr.RejectChanges();
                        cmdWrapper = null;
                        sSP = "DeleteGarmentTypesViewMapping";
                        cmdWrapper = db.GetStoredProcCommandWrapper(sSP);
                        // The type ID comes from the row itself here, while the file path below
                        // uses iSavedTypeID.
                        cmdWrapper.AddInParameter("@TypeID", DbType.Int32, dr["GarmentTypeID"].ToString());
                        cmdWrapper.AddInParameter("@ViewID", DbType.Int32, dr["GarmentViewID"].ToString());
                        cmdWrapper.AddOutParameter("@MappingID", DbType.Int32, 10);
                        // The procedure returns the removed mapping's ID and its stored file name.
                        // Together they rebuild the file path used when the image was saved.
                        cmdWrapper.AddOutParameter("@FileName", DbType.String, 100);
                        db.ExecuteNonQuery(cmdWrapper, objTrans);
                        int iMappingId = 0;
                        iMappingId = Convert.ToInt32(cmdWrapper.GetParameterValue("@MappingID").ToString());
                        string sFileName = cmdWrapper.GetParameterValue("@FileName").ToString();
                        string sTempFileName = "";
                        // The path follows the same <type>\<mappingID><extension> naming as the
                        // save branch, so the matching image file is found and removed.
                        sTempFileName = sImgLocation + "\\" + iSavedTypeID.ToString() + "\\" + iMappingId.ToString() + Path.GetExtension(sFileName);

                        if (File.Exists(sTempFileName))
                            File.Delete(sTempFileName);

                        // The row is marked deleted again, so the table still shows the deletion
                        // after the restore above.
                        dr.Delete();
                    }
                }

                // End - Save Mapping Info


                objTrans.Commit();
                sStatus = "Success";

                // Clearing the flag after Commit means the catch block only rolls back a
                // transaction that has not been committed.
                bTransCreated = false;
            }
            catch (Exception exp)
            {
                if (bTransCreated == true)
                {
                    objTrans.Rollback();
                }
                // The error goes to ExceptionManager, and sStatus is still "Failed" at this point.
                ExceptionManager.HandleError(exp, "Garment Mgmt", "Save Garment Type", false);
            }
            // This closes the connection on both the committed path and the caught-exception path.
            conn.Close();
            return sStatus;
            
        }

        /// <summary>
        /// Fetches the data of a single mapping by its mapping ID, returning the first result
        /// table.
        /// </summary>
        public DataTable GetGarmentViewMappingData(int GarmentTypeViewMappingID)
        {
            DataSet dsGarmentViewMapping;

            Database db;
            DBCommandWrapper cmdWrapper;
            string sSP = string.Empty;

            db = DatabaseFactory.CreateDatabase();

            sSP = "GetGarmentViewMappingData";

            cmdWrapper = db.GetStoredProcCommandWrapper(sSP);

            cmdWrapper.AddInParameter("@GarmentTypeViewMappingID", DbType.Int32, GarmentTypeViewMappingID);

            dsGarmentViewMapping = db.ExecuteDataSet(cmdWrapper);

            return dsGarmentViewMapping.Tables[0];
        }

    }
}
