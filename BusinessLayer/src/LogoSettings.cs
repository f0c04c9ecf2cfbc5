/*
 * Stores and reads the logo file name in the LOGO section of the settings XML, and builds the
 * relative path used to show the logo. SaveSettings keeps only the file name, and RetreiveSettings
 * returns it or an empty string. GetLogoPath checks that the file exists.
 */
using System;


using System.Xml;
using System.IO;
using System.Web;

namespace BusinessLayer
{
	/// <summary>
	/// Reads and writes the logo name kept in the settings file.
	/// </summary>
	public class LogoSettings
	{
		public LogoSettings()
		{
		}

		
		public string RetreiveSettings()
		{
			string path="";
			string sLogoName="";
			
			path  = HttpContext.Current.Server.MapPath("ConfigurationFiles/IXSANIXSettings.xml");
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(path);
			foreach(XmlNode node in xmlDoc.SelectSingleNode("Settings/LOGO"))
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					if ( node.LocalName.ToUpper() == "LOGONAME")
					{
						sLogoName = node.InnerText;
					}
				}
			}
			return sLogoName;
		}

		public int SaveSettings(string sLogoName)
		{
			string sNewLogoName="";

			// Keeps the part after the last backslash, so "C:\Images\logo.png" gives "logo.png".
			// With no backslash, LastIndexOf returns -1 and the whole name is kept.
			sNewLogoName = sLogoName.Substring(sLogoName.LastIndexOf("\\") + 1);
			string path = HttpContext.Current.Server.MapPath("ConfigurationFiles/IXSANIXSettings.xml");
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(path);
			
			foreach(XmlNode node in xmlDoc.SelectSingleNode("Settings/LOGO"))
			{
				if(node.NodeType != XmlNodeType.Comment)
				{
					if ( node.LocalName.ToUpper() == "LOGONAME")
					{
						node.InnerText = sNewLogoName;
					}
				}
			}
			
			xmlDoc.Save(path);
			return 0;
		}

		public string GetLogoPath()
		{

			string logoname=RetreiveSettings();			
			string filepath="";
			filepath = "IXSANIXData/Logo/"+logoname;
			// Falls back to the blank logo when the stored file does not exist under IXSANIXData/Logo.
			if (!File.Exists(HttpContext.Current.Server.MapPath(filepath)))
			{
				filepath = "";
				filepath = "IXSANIXData/Logo/Blank_Application_Logo.jpg";
			}
			return filepath;
		}
	}
}
