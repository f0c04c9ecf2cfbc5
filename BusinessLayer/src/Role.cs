/*
 * Runs the role stored procedures and returns their results. Each method gets a fresh database
 * object from the factory, builds a stored procedure command, adds parameters and runs it.
 * SaveRoles, UpdateRoles and DeleteRoles return the int status from an Int16 output parameter,
 * while the read methods return a DataSet or its first table. Calls share no state, so they can be
 * made in any order.
 */
namespace BusinessLayer
{
    /// <summary>
    /// Summary description for Role.
    /// </summary>
    public class Role
    {
        /// <summary>
        /// The class holds no fields, so one instance can serve any number of calls.
        /// </summary>
        public Role()
        { }

        /// <summary>
        /// Inserts the Role details to the database
        /// </summary>
        public int SaveRoles(RoleDS.RolesRow drRow)
        {
            IXSANIX.Data.Database myDatabase = IXSANIX.Data.DatabaseFactory.CreateDatabase();
            string strSPName = "AddRole";
            IXSANIX.Data.DBCommandWrapper dbCommand = myDatabase.GetStoredProcCommandWrapper(strSPName);
            // A typed row's property getter throws when the column is DBNull, so the null check
            // must come first, and a missing description goes out as DBNull.Value.
            if (!drRow.IsRoleDescriptionNull())
            {
                dbCommand.AddInParameter("@RoleDescription", System.Data.DbType.String, drRow.RoleDescription);
            }
            else
            {
                dbCommand.AddInParameter("@RoleDescription", System.Data.DbType.String, System.DBNull.Value);
            }
            // RoleName and Privileges are read with no null check, so both columns must hold
            // values before the call. Privileges goes out as a single string value.
            dbCommand.AddInParameter("@Role", System.Data.DbType.String, drRow.RoleName);
            dbCommand.AddInParameter("@Privilegeids", System.Data.DbType.String, drRow.Privileges);

            // The output is declared Int16 with size 4 and widened to int at the end. The meaning
            // of each status value is set by the AddRole procedure.
            dbCommand.AddOutParameter("@Errorstatus", System.Data.DbType.Int16, 4);

            // The output status is read only after the reader is closed: it is filled only then.
            // Any rows it returns are not used.
            myDatabase.ExecuteReader(dbCommand).Close();
            object outobj = null;
            outobj = dbCommand.GetParameterValue("@Errorstatus");
            int iErrorstatus = System.Convert.ToInt32(outobj);
            return iErrorstatus;
        }

        /// <summary>
        /// Updates the Role details to the database
        /// </summary>
        public int UpdateRoles(RoleDS.RolesRow drRow)
        {
            IXSANIX.Data.Database myDatabase = IXSANIX.Data.DatabaseFactory.CreateDatabase();
            string strSPName = "UpdateRole";
            IXSANIX.Data.DBCommandWrapper dbCommand = myDatabase.GetStoredProcCommandWrapper(strSPName);
            // RoleID picks the row to change and must be set. Apart from this parameter and the
            // procedure name, the steps match SaveRoles.
            dbCommand.AddInParameter("@RoleID", System.Data.DbType.Int32, drRow.RoleID);
            if (!drRow.IsRoleDescriptionNull())
            {
                dbCommand.AddInParameter("@RoleDescription", System.Data.DbType.String, drRow.RoleDescription);
            }
            else
            {
                dbCommand.AddInParameter("@RoleDescription", System.Data.DbType.String, System.DBNull.Value);
            }
            dbCommand.AddInParameter("@Role", System.Data.DbType.String, drRow.RoleName);
            dbCommand.AddInParameter("@Privilegeids", System.Data.DbType.String, drRow.Privileges);

            dbCommand.AddOutParameter("@Errorstatus", System.Data.DbType.Int16, 4);

            // As in SaveRoles, the reader must be closed before the output status is read.
            myDatabase.ExecuteReader(dbCommand).Close();
            object outobj = null;
            outobj = dbCommand.GetParameterValue("@Errorstatus");
            int iErrorstatus = System.Convert.ToInt32(outobj);
            return iErrorstatus;
        }


        /// <summary>
        /// Deletes the Role details from the database
        /// </summary>
        public int DeleteRoles(string strRoleids)
        {
            IXSANIX.Data.Database myDatabase = IXSANIX.Data.DatabaseFactory.CreateDatabase();
            string strSPName = "DeleteRole";
            IXSANIX.Data.DBCommandWrapper dbCommand = myDatabase.GetStoredProcCommandWrapper(strSPName);
            // All ids go to the procedure as one string. This procedure's output is named
            // @intErrorstatus rather than @Errorstatus, and the name read back must match it.
            dbCommand.AddInParameter("@strRoleIDs", System.Data.DbType.String, strRoleids);
            dbCommand.AddOutParameter("@intErrorstatus", System.Data.DbType.Int16, 4);

            myDatabase.ExecuteReader(dbCommand).Close();
            object outobj = null;
            outobj = dbCommand.GetParameterValue("@intErrorstatus");
            int iErrorstatus = System.Convert.ToInt32(outobj);
            return iErrorstatus;
        }

        /// <summary>
        /// Gets the privileges from the database
        /// </summary>
        public System.Data.DataSet GetPrivileges(int iCultureID, bool bIXSANIX)
        {
            System.Data.DataSet dsPrivileges = new System.Data.DataSet();
            IXSANIX.Data.Database myDatabase;
            // True uses the default database and false uses "LocalDataAccess". The same flag is
            // sent as @IsIXSANIXPrivilege, so the two always match.
            if (bIXSANIX)
                myDatabase = IXSANIX.Data.DatabaseFactory.CreateDatabase();
            else
                myDatabase = IXSANIX.Data.DatabaseFactory.CreateDatabase("LocalDataAccess");
            string strSPName = "GetPrivileges";
            IXSANIX.Data.DBCommandWrapper dbCommand = myDatabase.GetStoredProcCommandWrapper(strSPName);
            if (!bIXSANIX)
                dbCommand.AddInParameter("@IsIXSANIXPrivilege", System.Data.DbType.Boolean, false);
            else
                dbCommand.AddInParameter("@IsIXSANIXPrivilege", System.Data.DbType.Boolean, true);
            // The culture id is sent as Int16, so it must lie between -32768 and 32767.
            dbCommand.AddInParameter("@CultureID", System.Data.DbType.Int16, iCultureID);
            // ExecuteDataSet returns its own DataSet, which replaces the empty one made at the
            // start.
            dsPrivileges = myDatabase.ExecuteDataSet(dbCommand);
            return dsPrivileges;
        }

        /// <summary>
        /// Gets the All the Role Details with min information from the database
        /// </summary>
        public System.Data.DataTable GetAllRoleDetails()
        {
            System.Data.DataSet dsRoleNames = new System.Data.DataSet();
            IXSANIX.Data.Database myDatabase = IXSANIX.Data.DatabaseFactory.CreateDatabase();
            string strSPName = "GetAllRole";
            IXSANIX.Data.DBCommandWrapper dbCommand = myDatabase.GetStoredProcCommandWrapper(strSPName);
            // Only the first result set is returned. Tables[0] throws if the procedure yields
            // none.
            dsRoleNames = myDatabase.ExecuteDataSet(dbCommand);
            return dsRoleNames.Tables[0];

        }


        /// <summary>
        /// Gets the RoleDetails from the database for the RoleID
        /// </summary>
        public System.Data.DataTable GetRoleDetails(int RoleID)
        {
            System.Data.DataSet dsRoleDetails = new System.Data.DataSet();
            IXSANIX.Data.Database myDatabase = IXSANIX.Data.DatabaseFactory.CreateDatabase();
            string strSPName = "GetRoleDetails";
            IXSANIX.Data.DBCommandWrapper dbCommand = myDatabase.GetStoredProcCommandWrapper(strSPName);
            // RoleID is sent as Int16 here but as Int32 in UpdateRoles, so ids passed to this
            // method must fit in 16 bits.
            dbCommand.AddInParameter("@RoleID", System.Data.DbType.Int16, RoleID);
            dsRoleDetails = myDatabase.ExecuteDataSet(dbCommand);
            // A RoleID with no match gives an empty table, as long as the procedure still returns
            // a result set.
            return dsRoleDetails.Tables[0];

        }



    }
}
