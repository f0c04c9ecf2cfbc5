/*
 * Looks up a culture row by name through the GetCultureByCultureName stored procedure. It uses the
 * default database when bIXSANIX is true and LocalDataAccess otherwise, and returns the first
 * result table; Common reads CultureID and DisplayCulture from that table's first row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using IXSANIX.Data;

namespace CommonComponents
{
	/// <summary>
	/// Reads culture information from the database.
	/// </summary>
    public class Cultures
    {
        public Cultures()
        {
        }

        public DataTable GetCultureByCultureName(string sCultureName, bool bIXSANIX)
        {
            Database objDB;
            if(bIXSANIX)
                objDB = DatabaseFactory.CreateDatabase();
            else
                objDB = DatabaseFactory.CreateDatabase("LocalDataAccess");
            string sSPName="GetCultureByCultureName";
            DBCommandWrapper objCmdWrapper=objDB.GetStoredProcCommandWrapper(sSPName);
            objCmdWrapper.AddInParameter("@CultureName",DbType.String,sCultureName);
            DataSet objCultureDS=null;
            objCultureDS=objDB.ExecuteDataSet(objCmdWrapper);
            return objCultureDS.Tables[0];
        }
    }
}
