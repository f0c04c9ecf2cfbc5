using System;
using System.Data;
using BusinessLayer;
using CommonComponents;

namespace WebExample
{
	/// <summary>
	/// The example settings page: a POST (Logo, Url, UserID, Password) saves the logo and BRANELOR
	/// settings into ConfigurationFiles/IXSANIXSettings.xml; every request writes what is stored.
	/// </summary>
	public class SettingsPage : BasePage
	{
		public SettingsPage()
		{
			this.Load += new EventHandler(Page_Load);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			LogoSettings objLogo = new LogoSettings();
			BRANELORSettings objBRANELOR = new BRANELORSettings();
			if (Request.HttpMethod == "POST")
			{
				objLogo.SaveSettings(Request.Form["Logo"]);
				objBRANELOR.SaveSettings(Request.Form["Url"], Request.Form["UserID"], Request.Form["Password"]);
			}
			DataRow drBRANELOR = objBRANELOR.RetreiveSettings().Rows[0];
			Response.Write("Logo=" + objLogo.RetreiveSettings() + "\nLogoPath=" + objLogo.GetLogoPath() + "\nURL=" + drBRANELOR["MCSURL"]
				+ "\nUserID=" + drBRANELOR["UserID"] + "\nPassword=" + drBRANELOR["Password"] + "\n");
		}
	}
}
