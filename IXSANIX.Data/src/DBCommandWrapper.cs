using System;
using System.Data;
using MySqlConnector;

namespace IXSANIX.Data
{
	/// <summary>
	/// A stored procedure call with its named parameters ("@Name").
	/// </summary>
	public class DBCommandWrapper : IDisposable
	{
		private MySqlCommand objCommand;

		public DBCommandWrapper(string sStoredProcedureName)
		{
			objCommand = new MySqlCommand(sStoredProcedureName);
			objCommand.CommandType = CommandType.StoredProcedure;
		}

		public MySqlCommand Command
		{
			get { return objCommand; }
		}

		/// <summary>
		/// Seconds; 0 waits without limit.
		/// </summary>
		public int CommandTimeout
		{
			get { return objCommand.CommandTimeout; }
			set { objCommand.CommandTimeout = value; }
		}

		/// <summary>
		/// A null value is sent as SQL NULL. A string given for a DateTime is converted with the
		/// current culture, as SqlClient did (MariaDB reads only its own date text).
		/// </summary>
		public void AddInParameter(string sName, DbType dbType, object objValue)
		{
			if (dbType == DbType.DateTime && objValue is string)
				objValue = Convert.ToDateTime(objValue);
			MySqlParameter objParameter = new MySqlParameter();
			objParameter.ParameterName = sName;
			objParameter.DbType = dbType;
			objParameter.Value = objValue == null ? DBNull.Value : objValue;
			objCommand.Parameters.Add(objParameter);
		}

		public void AddOutParameter(string sName, DbType dbType, int iSize)
		{
			MySqlParameter objParameter = new MySqlParameter();
			objParameter.ParameterName = sName;
			objParameter.DbType = dbType;
			objParameter.Size = iSize;
			objParameter.Direction = ParameterDirection.Output;
			objCommand.Parameters.Add(objParameter);
		}

		public object GetParameterValue(string sName)
		{
			return objCommand.Parameters[sName].Value;
		}

		public void Dispose()
		{
			objCommand.Dispose();
		}
	}
}
