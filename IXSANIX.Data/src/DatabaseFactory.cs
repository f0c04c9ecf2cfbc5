using System;
using System.Configuration;

namespace IXSANIX.Data
{
	/// <summary>
	/// Creates the Database of an instance named in the calling program's .config
	/// (connectionStrings): "IXSANIXDataAccess" is the central database and the default
	/// instance, "LocalDataAccess" the machine's local one.
	/// </summary>
	public sealed class DatabaseFactory
	{
		private const string DEFAULT_INSTANCE = "IXSANIXDataAccess";

		private DatabaseFactory()
		{
		}

		public static Database CreateDatabase()
		{
			return CreateDatabase(DEFAULT_INSTANCE);
		}

		public static Database CreateDatabase(string sInstanceName)
		{
			ConnectionStringSettings objSettings = ConfigurationManager.ConnectionStrings[sInstanceName];
			if (objSettings == null)
			{
				throw new ConfigurationErrorsException("No connection string named " + sInstanceName);
			}
			return new Database(objSettings.ConnectionString);
		}
	}
}
