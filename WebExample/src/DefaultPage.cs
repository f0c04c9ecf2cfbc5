using System;
using System.Collections;
using CommonComponents;

namespace WebExample
{
	/// <summary>
	/// The example page on BasePage: after the base's checks (dongle, login, culture, plant) it writes
	/// the session culture, the plant and a message of its file ~/Language/Default.&lt;culture&gt;.resources.
	/// </summary>
	public class DefaultPage : BasePage
	{
		public DefaultPage()
		{
			this.Load += new EventHandler(Page_Load);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			Hashtable htMessages = Common.GetMessagesHashTable("Default");
			Response.Write("CultureName=" + sCultureName + "\nCultureID=" + iCultureID + "\nPlantID=" + iPlantID
				+ "\nmsgWelcome=" + Common.GetMessageValue(htMessages, "msgWelcome") + "\n");
		}
	}
}
