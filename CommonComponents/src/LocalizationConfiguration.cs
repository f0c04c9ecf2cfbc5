using System;
using System.Configuration;

namespace Localization
{
	/// <summary>
	/// The web pages' localization settings from the web configuration (appSettings).
	/// </summary>
	public class LocalizationConfiguration
	{
		private string sLanguageFilePath;

		/// <summary>
		/// Virtual path of the pages' message files, ending in "/" (e.g. ~/Language/).
		/// </summary>
		public string LanguageFilePath
		{
			get { return sLanguageFilePath; }
		}

		public static LocalizationConfiguration GetConfig()
		{
			LocalizationConfiguration objConfig = new LocalizationConfiguration();
			objConfig.sLanguageFilePath = ConfigurationManager.AppSettings["LanguageFilePath"];
			return objConfig;
		}
	}
}
