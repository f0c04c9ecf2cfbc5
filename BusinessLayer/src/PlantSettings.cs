using System;
using System.Data;
using IXSANIX.Data;

namespace BusinessLayer
{
	/// <summary>
	/// Initialises and return Plant Settings values from database which are used in PlantSettings.aspx.cs file.
	///</summary>
	public class PlantSettings
	{
		public PlantSettings()
		{
		}
		/// <summary>
		/// Retrieving plant setting values from database
		/// </summary>
		/// <returns>It return ds of type ConfigDs.Plant</returns>
		public ConfigDS.PlantsDataTable RetreiveSettings()
		{	
			Database db=DatabaseFactory.CreateDatabase();
			string strStoreProcedure = "GetPlant";
			DBCommandWrapper dbCommand = db.GetStoredProcCommandWrapper(strStoreProcedure);
			ConfigDS ds = new ConfigDS();
			// Rows are loaded into the Plants table of a new typed dataset.
			db.LoadDataSet(dbCommand,ds,"Plants");
			return ds.Plants;
		}
		/// <summary>
		/// Update Plant data
		/// </summary>
		/// <returns>It returns 0</returns>
		public int SaveSettings(ConfigDS.PlantsRow PlantsDR)
		{
			Database db=DatabaseFactory.CreateDatabase();
			string strStoreProcedure = "UpdatePlant";
			DBCommandWrapper dbCommand = db.GetStoredProcCommandWrapper(strStoreProcedure);
			// Only the name and address are sent; other columns of the row are not saved.
			dbCommand.AddInParameter("@PlantName", DbType.String,PlantsDR.PlantName);
			dbCommand.AddInParameter("@Address", DbType.String,PlantsDR.Address);
			// The reader is executed only for its side effect, and its result is not used.
			db.ExecuteReader(dbCommand).Close();
			// Always returns 0; failures surface only as exceptions.
			return 0;
		}
	}
}
