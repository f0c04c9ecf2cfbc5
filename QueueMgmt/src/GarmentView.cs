/*
 * Wraps the stored procedures for garment views: it lists every view, lists views joined to
 * garment types, fetches one view by ID, deletes a view and saves one. Each method creates its own
 * database from the factory default and its own command, so the methods share no state and can be
 * called in any order. Reads return only the first result table, and writes return the procedure's
 * status output.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using IXSANIX.Data;


namespace QueueMgmt
{
    public class GarmentView
    {

        public DataTable GetGarmentsViews()
        {
            DataSet ds;
            Database db = DatabaseFactory.CreateDatabase();
            string strSpName = "GetGarmentViews";
            DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(strSpName);
            ds = db.ExecuteDataSet(dbCmd);
            // Only the first table is kept, so the procedure must return at least one result set
            // or the index throws.
            return ds.Tables[0];

        }

        public DataTable GetGarmentViewForGarmentType()
        {
            DataSet dsGarmentView;
            Database db = DatabaseFactory.CreateDatabase();
            string strSpName = "GetGarmentViewsInGarmentTypes";
            DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(strSpName);
            dsGarmentView = db.ExecuteDataSet(dbCmd);
            return dsGarmentView.Tables[0];

        }
        public DataTable RetreiveGarmentViews(int iGarmentViewID)
        {
            DataSet dsGarmentView;
            Database db = DatabaseFactory.CreateDatabase();
            string strSpName = "GetGarmentView";
            DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(strSpName);
            dbCmd.AddInParameter("@GarmentViewID", DbType.Int16, iGarmentViewID);
            dsGarmentView = db.ExecuteDataSet(dbCmd);
            return dsGarmentView.Tables[0];

        }
        public int DeleteView(int iViewID)
        {

            Database db = DatabaseFactory.CreateDatabase();
            string strSpName = "DeleteGarmentView";
            DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(strSpName);

            dbCmd.AddInParameter("@ViewID", DbType.Int32, iViewID);
            dbCmd.AddOutParameter("@ErrorStatus", DbType.Int16, 4);

            // The reader is closed first: the output value is filled only then. It is returned as
            // is, so callers must interpret the status code themselves.
            db.ExecuteReader(dbCmd).Close();
            // The output value is read as text and then converted, so the status arrives as an
            // integer.
            int iErrorValue = Convert.ToInt32(dbCmd.GetParameterValue("@ErrorStatus").ToString());
            return iErrorValue;
        }


        public int SaveGarmentViews(int iGarViewID, string sGarName, string sGarDesc)
        {
            Database db = DatabaseFactory.CreateDatabase();
            string strSpName = "SaveGarmentView";
            DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(strSpName);
            dbCmd.AddInParameter("@GarmentViewID", DbType.Int16, iGarViewID);
            // Trim is called on both strings, so neither may be null. A name such as " Shirt " is
            // sent as "Shirt".
            dbCmd.AddInParameter("@GarmentViewName", DbType.String, sGarName.Trim());
            dbCmd.AddInParameter("@GarmentViewDesc", DbType.String, sGarDesc.Trim());
            dbCmd.AddOutParameter("@ErrorMsgKey", DbType.Int16, 5);
            // ExecuteNonQuery opens no reader, so the output value can be read right after it
            // returns, unlike the reader in DeleteView.
            db.ExecuteNonQuery(dbCmd);
            int iErrorValue = Convert.ToInt16(dbCmd.GetParameterValue("@ErrorMsgKey").ToString());
            return iErrorValue;
        }

    }
}
