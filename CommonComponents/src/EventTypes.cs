using System;
using System.Data;
using IXSANIX.Data;

using IXSANIX.ExceptionHelper;

namespace CommonComponents
{
    public class EventTypes
    {
        public EventTypes()
        {

        }

        /// <summary>
        /// This method will get EventTypes that can be pergable
        /// </summary>
        /// <returns>Returns the list of purgeable event types</returns>       
        public DataTable GetPurgeableEventTypes(int iCultureID)
        {
            IXSANIX.Data.Database database = IXSANIX.Data.DatabaseFactory.CreateDatabase();

            string sCommand = "GetPurgeableEventTypes";

            DBCommandWrapper dbCommand = database.GetStoredProcCommandWrapper(sCommand);
            dbCommand.AddInParameter("@CultureID", DbType.Int16, iCultureID);

            DataSet dsEventTypes = null;
            dsEventTypes = database.ExecuteDataSet(dbCommand);
            return (dsEventTypes.Tables[0]);
        }

    }//End Of Class

}//End Of NameSpace
