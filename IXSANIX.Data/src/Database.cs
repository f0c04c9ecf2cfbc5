using System;
using System.Data;
using MySqlConnector;

namespace IXSANIX.Data
{
	/// <summary>
	/// Runs stored procedures on one MariaDB database. Parameters bind by name.
	/// </summary>
	public class Database
	{
		private string sConnectionString;

		public Database(string sConnectionString)
		{
			this.sConnectionString = sConnectionString;
		}

		/// <summary>
		/// A new connection; the caller opens it.
		/// </summary>
		public IDbConnection GetConnection()
		{
			return new MySqlConnection(sConnectionString);
		}

		public DBCommandWrapper GetStoredProcCommandWrapper(string sStoredProcedureName)
		{
			return new DBCommandWrapper(sStoredProcedureName);
		}

		/// <summary>
		/// Every result set of the procedure, as Tables[0], Tables[1], ...
		/// </summary>
		public DataSet ExecuteDataSet(DBCommandWrapper objCommand)
		{
			DataSet dsResult = new DataSet();
			Fill(objCommand, dsResult, null);
			return dsResult;
		}

		/// <summary>
		/// Fills the existing table named sTableName of dsData with the first result set.
		/// </summary>
		public void LoadDataSet(DBCommandWrapper objCommand, DataSet dsData, string sTableName)
		{
			Fill(objCommand, dsData, sTableName);
		}

		public void ExecuteNonQuery(DBCommandWrapper objCommand)
		{
			using (MySqlConnection objConnection = new MySqlConnection(sConnectionString))
			{
				objConnection.Open();
				objCommand.Command.Connection = objConnection;
				AddOmittedParameters(objCommand.Command);
				objCommand.Command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Runs on the transaction's own connection.
		/// </summary>
		public void ExecuteNonQuery(DBCommandWrapper objCommand, IDbTransaction objTransaction)
		{
			objCommand.Command.Connection = (MySqlConnection)objTransaction.Connection;
			objCommand.Command.Transaction = (MySqlTransaction)objTransaction;
			AddOmittedParameters(objCommand.Command);
			objCommand.Command.ExecuteNonQuery();
		}

		/// <summary>
		/// The procedure is run to its end before the reader is handed back, so the output
		/// parameters can be read at once (callers close the reader before reading them).
		/// </summary>
		public IDataReader ExecuteReader(DBCommandWrapper objCommand)
		{
			DataSet dsResult = ExecuteDataSet(objCommand);
			if (dsResult.Tables.Count == 0)
			{
				// A procedure with no result set still gives an (empty) reader.
				dsResult.Tables.Add();
			}
			return dsResult.CreateDataReader();
		}

		/// <summary>
		/// The first column of the first row, or null when there is no row.
		/// </summary>
		public object ExecuteScalar(DBCommandWrapper objCommand)
		{
			using (MySqlConnection objConnection = new MySqlConnection(sConnectionString))
			{
				objConnection.Open();
				objCommand.Command.Connection = objConnection;
				AddOmittedParameters(objCommand.Command);
				return objCommand.Command.ExecuteScalar();
			}
		}

		/// <summary>
		/// Declared IN parameters the caller didn't add are sent as NULL (MySqlConnector
		/// caches each procedure's parameter list).
		/// </summary>
		private static void AddOmittedParameters(MySqlCommand objCommand)
		{
			MySqlCommand objDeclared = new MySqlCommand(objCommand.CommandText, objCommand.Connection, objCommand.Transaction);
			objDeclared.CommandType = CommandType.StoredProcedure;
			MySqlCommandBuilder.DeriveParameters(objDeclared);
			foreach (MySqlParameter objParameter in objDeclared.Parameters)
			{
				if (objParameter.Direction == ParameterDirection.Input && !objCommand.Parameters.Contains(objParameter.ParameterName))
				{
					objCommand.Parameters.AddWithValue(objParameter.ParameterName, DBNull.Value);
				}
			}
		}

		private void Fill(DBCommandWrapper objCommand, DataSet dsData, string sTableName)
		{
			using (MySqlConnection objConnection = new MySqlConnection(sConnectionString))
			{
				objConnection.Open();
				objCommand.Command.Connection = objConnection;
				AddOmittedParameters(objCommand.Command);
				MySqlDataAdapter objAdapter = new MySqlDataAdapter(objCommand.Command);
				if (sTableName != null)
				{
					objAdapter.TableMappings.Add("Table", sTableName);
				}
				objAdapter.Fill(dsData);
			}
		}
	}
}
