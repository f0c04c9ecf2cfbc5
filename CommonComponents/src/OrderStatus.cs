using System;
using System.Data;
using IXSANIX.Data;

using IXSANIX.ExceptionHelper;

namespace CommonComponents
{
    public class OrderStatus
    {
        public OrderStatus()
        {

        }

        /// <summary>
        /// This method will get OrderStatus that can be pergable
        /// </summary>
        /// <returns>Returns the list of purgeable order statuses</returns>       
        public DataTable GetPurgeableOrderStatus(int iCultureID)
        {
            IXSANIX.Data.Database database = IXSANIX.Data.DatabaseFactory.CreateDatabase();

            string sCommand = "GetPurgeableOrderStatus";

            DBCommandWrapper dbCommand = database.GetStoredProcCommandWrapper(sCommand);
            dbCommand.AddInParameter("@CultureID", DbType.Int16, iCultureID);

            DataSet dsOrderStatus = null;
            dsOrderStatus = database.ExecuteDataSet(dbCommand);
            return (dsOrderStatus.Tables[0]);
        }

    }//End Of Class

}//End Of NameSpace
