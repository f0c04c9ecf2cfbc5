/*
 * Writes, reads and deletes user accounts by calling stored procedures through the
 * Enterprise-Library-style Database and DBCommandWrapper types. Each public method picks a
 * connection from its bIXSANIX flag, builds one command, runs it and returns either the
 * procedure's @ErrorStatus output as an int or the rows it selected. SaveUser and UpdateUser copy
 * a typed UsersDS.UsersRow into parameters one column at a time, sending DBNull for null columns
 * and encrypting the password before it leaves this class. The class keeps no fields, so calls
 * share no state and may be made in any order.
 */
using System;
using IXSANIX.Data;
using System.Data;
using CommonComponents;

namespace BusinessLayer
{
    /// <summary>
    /// Business-layer access to user accounts. Every method opens its own Database from
    /// DatabaseFactory and calls one stored procedure. bIXSANIX selects the default connection when
    /// true and the "LocalDataAccess" connection when false. The same user can therefore be written
    /// to either store independently.
    /// </summary>
    public class User
    {
        /// <summary>
        /// The class has no fields, so this constructor sets nothing up and any instance behaves
        /// like any other.
        /// </summary>
        public User()
        {
        }
      
        //INSERT new record into users table
        public int SaveUser(UsersDS.UsersRow drRow, bool bIXSANIX)
        {
            // SaveUser sends every column of drRow to the AddUser procedure and returns its
            // @ErrorStatus; a null drRow throws NullReferenceException at the first
            // IsLoginNameNull call, before anything is executed.
            Database myDB;
            if(bIXSANIX)
                myDB = DatabaseFactory.CreateDatabase();                    //Connecting to Master database
            else
                myDB = DatabaseFactory.CreateDatabase("LocalDataAccess");
            string SPName = "AddUser";
            DBCommandWrapper myCommand = myDB.GetStoredProcCommandWrapper(SPName);

            //passing parameter to the function

            myCommand.AddInParameter("@iApplication", DbType.Int32, 0);

            // Each column is tested with its IsXxxNull method first because reading a null column
            // through a typed row's property throws StrongTypingException; the null case sends
            // DBNull.Value instead. The @iApplication parameter above is always sent as 0,
            // whatever the row holds.
            if (!drRow.IsLoginNameNull())
            {
                myCommand.AddInParameter("@LoginName", DbType.String, drRow.LoginName);
            }
            else
            {
                myCommand.AddInParameter("@LoginName", DbType.String, DBNull.Value);
            }
            if (!drRow.IsPasswordNull())
            {
                // The password is passed through Cryptography.Encrypt, so the procedure receives
                // the encrypted form, never the plain text; a null password goes to the else
                // branch and is sent as DBNull without being encrypted.
                myCommand.AddInParameter("@Password", DbType.String,Cryptography.Encrypt(drRow.Password));
            }
            else
            {
                myCommand.AddInParameter("@Password", DbType.String, DBNull.Value);
            }
            if (!drRow.IsLastNameNull())
            {
                myCommand.AddInParameter("@LastName", DbType.String, drRow.LastName);
            }
            else
            {
                myCommand.AddInParameter("@LastName", DbType.String, DBNull.Value);
            }
            if (!drRow.IsFirstNameNull())
            {
                myCommand.AddInParameter("@FirstName", DbType.String, drRow.FirstName);
            }
            else
            {
                myCommand.AddInParameter("@FirstName", DbType.String, DBNull.Value);
            }
            if (!drRow.IsDesignationNull())
            {
                myCommand.AddInParameter("@Designation", DbType.String, drRow.Designation);
            }
            else
            {
                myCommand.AddInParameter("@Designation", DbType.String, DBNull.Value);
            }
            if (!drRow.IsEmailIDNull())
            {
                myCommand.AddInParameter("@EmailID", DbType.String, drRow.EmailID);
            }
            else
            {
                myCommand.AddInParameter("@EmailID", DbType.String, DBNull.Value);
            }
            if (!drRow.IsContactPhoneNull())
            {
                myCommand.AddInParameter("@ContactPhone", DbType.String, drRow.ContactPhone);
            }
            else
            {
                myCommand.AddInParameter("@ContactPhone", DbType.String, DBNull.Value);
            }
            if (!drRow.IsPagerFaxNull())
            {
                myCommand.AddInParameter("@PagerFax", DbType.String, drRow.PagerFax);
            }
            else
            {
                myCommand.AddInParameter("@PagerFax", DbType.String, DBNull.Value);
            }
            if (!drRow.IsAddressLine1Null())
            {
                myCommand.AddInParameter("@AddressLine1", DbType.String, drRow.AddressLine1);
            }
            else
            {
                myCommand.AddInParameter("@AddressLine1", DbType.String, DBNull.Value);
            }
            if (!drRow.IsAddressLine2Null())
            {
                myCommand.AddInParameter("@AddressLine2", DbType.String, drRow.AddressLine2);
            }
            else
            {
                myCommand.AddInParameter("@AddressLine2", DbType.String, DBNull.Value);
            }
            if (!drRow.IsCityNull())
            {
                myCommand.AddInParameter("@City", DbType.String, drRow.City);
            }
            else
            {
                myCommand.AddInParameter("@City", DbType.String, DBNull.Value);
            }
            if (!drRow.IsStateNull())
            {
                myCommand.AddInParameter("@State", DbType.String, drRow.State);
            }
            else
            {
                myCommand.AddInParameter("@State", DbType.String, DBNull.Value);
            }
            if (!drRow.IsCountryNull())
            {
                myCommand.AddInParameter("@Country", DbType.String, drRow.Country);
            }
            else
            {
                myCommand.AddInParameter("@Country", DbType.String, DBNull.Value);
            }
            if (!drRow.IsZipCodeNull())
            {
                myCommand.AddInParameter("@ZipCode", DbType.String, drRow.ZipCode);
            }
            else
            {
                myCommand.AddInParameter("@ZipCode", DbType.String, DBNull.Value);
            }
            if (!drRow.IsPrivilegesCopiedFromNull())
            {
                // PrivilegesCopiedFrom is the only row column here sent as Int32; every other
                // column from the row is sent as a string.
                myCommand.AddInParameter("@PrivilegesCopiedFrom", DbType.Int32, drRow.PrivilegesCopiedFrom);
            }
            else
            {
                myCommand.AddInParameter("@PrivilegesCopiedFrom", DbType.Int32, DBNull.Value);
            }
            if (!drRow.IsPrivilegesNull())
            {
                // The row's Privileges column is sent under the parameter name @Privilegeids, so
                // the row column name and the procedure parameter name differ here.
                myCommand.AddInParameter("@Privilegeids", DbType.String, drRow.Privileges);
            }
            else
            {
                myCommand.AddInParameter("@Privilegeids", DbType.String, DBNull.Value);
            }
            if (!drRow.IsUserCodeNull())
            {
                myCommand.AddInParameter("@UserCode", DbType.String, drRow.UserCode);
            }
            else
            {
                myCommand.AddInParameter("@UserCode", DbType.String, DBNull.Value);
            }
            // SyncID and SyncStatus are not read from the row at all; an insert always sends both
            // as DBNull.
            myCommand.AddInParameter("@SyncID", DbType.Int32, DBNull.Value);
            myCommand.AddInParameter("@SyncStatus", DbType.Int32, DBNull.Value);

            //send parameters to the function from the variable that holds them
            myCommand.AddOutParameter("@ErrorStatus", DbType.Int16, 4);

            //execute stored procedure
            myDB.ExecuteReader(myCommand).Close();

         
            object objResult = null;
            // Output parameters are read only after the reader is closed. Convert.ToInt32 turns a
            // null object into 0 but throws InvalidCastException on DBNull, so the procedure must
            // always set @ErrorStatus.
            objResult = myCommand.GetParameterValue("@ErrorStatus");

            //type cast the result to integer
            int iOutputParam = Convert.ToInt32(objResult);
            
            // The returned number is whatever AddUser puts in @ErrorStatus; this method does not
            // interpret it, so callers must know the procedure's codes.
            return iOutputParam;
        }


        //Update an existing record into users table, if mode==0 means edit else update
        public int UpdateUser(UsersDS.UsersRow drRow, int Mode, bool bIXSANIX)
        {
            // UpdateUser works like SaveUser but also sends @UserID, drops @iApplication, and
            // chooses both the procedure and the set of parameters from Mode.
            Database myDB;
            if(bIXSANIX)
                myDB = DatabaseFactory.CreateDatabase();                    //Connecting to Master database
            else
                myDB = DatabaseFactory.CreateDatabase("LocalDataAccess");
            string SPName = null;
            // Only Mode 0 selects EditUser; every other value, for example 1, 2 or -1, selects
            // UpdateUser and adds the extra parameters further down.
            if (Mode == 0)
                SPName = "EditUser";
            else
                SPName = "UpdateUser";
            DBCommandWrapper myCommand = myDB.GetStoredProcCommandWrapper(SPName);

            //passing parameter to the function
            if (!drRow.IsUserIDNull())
            {
                // @UserID is taken from the row; if the row's UserID is null, DBNull is sent and
                // what that means is left to the procedure.
                myCommand.AddInParameter("@UserID", DbType.Int32, drRow.UserID);
            }
            else
            {
                myCommand.AddInParameter("@UserID", DbType.Int32, DBNull.Value);
            }
            if (!drRow.IsLoginNameNull())
            {
                myCommand.AddInParameter("@LoginName", DbType.String, drRow.LoginName);
            }
            else
            {
                myCommand.AddInParameter("@LoginName", DbType.String, DBNull.Value);
            }
            if (!drRow.IsPasswordNull())
            {
                // As in SaveUser, a non-null password is encrypted before sending, so a row that
                // already holds an encrypted password would be encrypted again.
                myCommand.AddInParameter("@Password", DbType.String, Cryptography.Encrypt(drRow.Password));
            }
            else
            {
                myCommand.AddInParameter("@Password", DbType.String, DBNull.Value);
            }
            if (!drRow.IsLastNameNull())
            {
                myCommand.AddInParameter("@LastName", DbType.String, drRow.LastName);
            }
            else
            {
                myCommand.AddInParameter("@LastName", DbType.String, DBNull.Value);
            }
            if (!drRow.IsFirstNameNull())
            {
                myCommand.AddInParameter("@FirstName", DbType.String, drRow.FirstName);
            }
            else
            {
                myCommand.AddInParameter("@FirstName", DbType.String, DBNull.Value);
            }
            if (!drRow.IsDesignationNull())
            {
                myCommand.AddInParameter("@Designation", DbType.String, drRow.Designation);
            }
            else
            {
                myCommand.AddInParameter("@Designation", DbType.String, DBNull.Value);
            }
            if (!drRow.IsEmailIDNull())
            {
                myCommand.AddInParameter("@EmailID", DbType.String, drRow.EmailID);
            }
            else
            {
                myCommand.AddInParameter("@EmailID", DbType.String, DBNull.Value);
            }
            if (!drRow.IsContactPhoneNull())
            {
                myCommand.AddInParameter("@ContactPhone", DbType.String, drRow.ContactPhone);
            }
            else
            {
                myCommand.AddInParameter("@ContactPhone", DbType.String, DBNull.Value);
            }
            if (!drRow.IsPagerFaxNull())
            {
                myCommand.AddInParameter("@PagerFax", DbType.String, drRow.PagerFax);
            }
            else
            {
                myCommand.AddInParameter("@PagerFax", DbType.String, DBNull.Value);
            }
            if (!drRow.IsAddressLine1Null())
            {
                myCommand.AddInParameter("@AddressLine1", DbType.String, drRow.AddressLine1);
            }
            else
            {
                myCommand.AddInParameter("@AddressLine1", DbType.String, DBNull.Value);
            }
            if (!drRow.IsAddressLine2Null())
            {
                myCommand.AddInParameter("@AddressLine2", DbType.String, drRow.AddressLine2);
            }
            else
            {
                myCommand.AddInParameter("@AddressLine2", DbType.String, DBNull.Value);
            }
            if (!drRow.IsCityNull())
            {
                myCommand.AddInParameter("@City", DbType.String, drRow.City);
            }
            else
            {
                myCommand.AddInParameter("@City", DbType.String, DBNull.Value);
            }
            if (!drRow.IsStateNull())
            {
                myCommand.AddInParameter("@State", DbType.String, drRow.State);
            }
            else
            {
                myCommand.AddInParameter("@State", DbType.String, DBNull.Value);
            }
            if (!drRow.IsCountryNull())
            {
                myCommand.AddInParameter("@Country", DbType.String, drRow.Country);
            }
            else
            {
                myCommand.AddInParameter("@Country", DbType.String, DBNull.Value);
            }
            if (!drRow.IsZipCodeNull())
            {
                myCommand.AddInParameter("@ZipCode", DbType.String, drRow.ZipCode);
            }
            else
            {
                myCommand.AddInParameter("@ZipCode", DbType.String, DBNull.Value);
            }
            if (!drRow.IsPrivilegesCopiedFromNull())
            {
                myCommand.AddInParameter("@PrivilegesCopiedFrom", DbType.Int32, drRow.PrivilegesCopiedFrom);
            }
            else
            {
                myCommand.AddInParameter("@PrivilegesCopiedFrom", DbType.Int32, DBNull.Value);
            }
            // With Mode 0 (EditUser) the command ends after @PrivilegesCopiedFrom, so EditUser
            // gets no privilege list, user code, sync fields, edit mode or activation flag. With
            // any other Mode these are added, and the parameter list has to match what UpdateUser
            // expects.
            if (Mode != 0)
            {
                if (!drRow.IsPrivilegesNull())
                {
                    myCommand.AddInParameter("@Privilegeids", DbType.String, drRow.Privileges);
                }
                else
                {
                    myCommand.AddInParameter("@Privilegeids", DbType.String, DBNull.Value);
                }
                if (!drRow.IsUserCodeNull())
                {
                    myCommand.AddInParameter("@UserCode", DbType.String, drRow.UserCode);
                }
                else
                {
                    myCommand.AddInParameter("@UserCode", DbType.String, DBNull.Value);
                }
                // As on insert, the sync fields are never taken from the row and are always sent
                // as DBNull.
                myCommand.AddInParameter("@SyncID", DbType.Int32, DBNull.Value);
                myCommand.AddInParameter("@SyncStatus", DbType.Int32, DBNull.Value);
                // @EditMode is always 1 here, never taken from Mode itself, so Mode values 1 and 5
                // produce the same call.
                myCommand.AddInParameter("@EditMode", DbType.Int32, 1);
                if (Mode != 0)
                {
                    // @ActivateUser is sent as false on every non-zero Mode call; nothing in the
                    // row can change it.
                    myCommand.AddInParameter("@ActivateUser", DbType.Boolean, false);
                }
            }
            //send parameters to the function from the variable that holds them
            myCommand.AddOutParameter("@ErrorStatus", DbType.Int16, 4);

            //execute stored procedure; the output is filled once the reader is closed
            myDB.ExecuteReader(myCommand).Close();

         
            object objResult = null;
            // As in SaveUser, this read happens only after the reader has been closed, and the
            // converted value is returned without being checked.
            objResult = myCommand.GetParameterValue("@ErrorStatus");

            //type cast the result to integer
            int iOutputParam = Convert.ToInt32(objResult);
            
            return iOutputParam;
        }

        /// <summary>
        /// Returns an untyped DataSet holding whatever result sets GetAllUserDetails produces,
        /// against the store chosen by bIXSANIX.
        /// </summary>
        public DataSet getAllUserDetails(bool bIXSANIX)
        {
            // This empty DataSet is discarded when ExecuteDataSet's result is assigned below, so
            // the method returns the DataSet built by that call.
            DataSet dsUserDetails = new DataSet();
            Database myDB;
            if(bIXSANIX)
                myDB = DatabaseFactory.CreateDatabase();       // Connecting to MasterDatabase to get Global user information
            else
                myDB = DatabaseFactory.CreateDatabase("LocalDataAccess");
            string SPName = "GetAllUserDetails";
            DBCommandWrapper myCommand = myDB.GetStoredProcCommandWrapper(SPName);

            // No parameters are added, so GetAllUserDetails always runs with no input and every
            // result set it returns lands in the DataSet.
            dsUserDetails = myDB.ExecuteDataSet(myCommand);
            return dsUserDetails;
        }

        /// <summary>
        /// getUserDetails loads the rows GetUserDetails returns for one user id into a new typed
        /// UsersDS and hands back only its Users table.
        /// </summary>
        public UsersDS.UsersDataTable getUserDetails(int iUserID, bool bIXSANIX)
        {
            Database myDB;
            if(bIXSANIX)
                myDB = DatabaseFactory.CreateDatabase();       // Connecting to MasterDatabase to get Global user information
            else
                myDB = DatabaseFactory.CreateDatabase("LocalDataAccess");

            string SPName = "GetUserDetails";
            DBCommandWrapper myCommand = myDB.GetStoredProcCommandWrapper(SPName);
            myCommand.AddInParameter("@UserID", DbType.Int32, iUserID);
            UsersDS dsUsers = new UsersDS();
            // The rows go into the typed "Users" table, so the procedure's result columns must map
            // onto UsersDS.Users columns for the data to load.
            myDB.LoadDataSet(myCommand, dsUsers, "Users");
            // The table is returned rather than the whole dataset; if the procedure returns no
            // rows for iUserID, the table has no rows and callers should check Rows.Count before
            // reading the first row.
            return dsUsers.Users;
        }


        /// <summary>
        /// DeleteUser passes strUserIds to the DeleteUser procedure as a single string, with no
        /// checking or splitting here, so how several ids are separated is up to the procedure.
        /// </summary>
        public int DeleteUser(string strUserIds, bool bIXSANIX)
        {
            Database myDB;
            if(bIXSANIX)
                myDB = DatabaseFactory.CreateDatabase();
            else
                myDB = DatabaseFactory.CreateDatabase("LocalDataAccess");
            string SPName = "DeleteUser";
            // Only @Userids goes in and only @ErrorStatus comes out, so the int returned is that
            // status and not a count of deleted rows.
            DBCommandWrapper myCommand = myDB.GetStoredProcCommandWrapper(SPName);

            //passing parameter to the function
            myCommand.AddInParameter("@Userids", DbType.String, strUserIds);

            //send parameters to the function from the variable that holds them
            myCommand.AddOutParameter("@ErrorStatus", DbType.Int16, 4);

            //execute stored procedure; the output is filled once the reader is closed
            myDB.ExecuteReader(myCommand).Close();

         
            object objResult = null;
            objResult = myCommand.GetParameterValue("@ErrorStatus");

            //type cast the result to integer
            int iOutputParam = Convert.ToInt32(objResult);
            
            // As with the other writers, a DBNull @ErrorStatus would throw in the conversion above
            // rather than reach the caller as a value.
            return iOutputParam;
        }

       
    }
}
