/*
 * Sends HTTP requests to the example site on port 8081 and checks the status code, the redirect
 * target and the page body. Request always adds ?AOS=1 and turns redirects off, so a 302 comes
 * back as-is rather than being followed.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The example web site (WebExample) on BasePage, through the host stand-in. The site must be
	/// running (WebExample/start.sh; .ci/run starts it); ?AOS=1 is the desktop deep link (no login).
	/// </summary>
	public class WebSideTests
	{
		/// <summary>
		/// A non-null sForm switches the request to a URL-encoded POST. The whole body is read into
		/// sBody before the response is returned.
		/// </summary>
		private static HttpWebResponse Request(string sPage, string sAcceptLanguage, string sForm, out string sBody)
		{
			HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:8081/" + sPage + "?AOS=1");
			objRequest.AllowAutoRedirect = false;
			if (sAcceptLanguage != null)
				objRequest.Headers["Accept-Language"] = sAcceptLanguage;
			if (sForm != null)
			{
				byte[] byForm = Encoding.ASCII.GetBytes(sForm);
				objRequest.Method = "POST";
				objRequest.ContentType = "application/x-www-form-urlencoded";
				using (Stream objStream = objRequest.GetRequestStream())
					objStream.Write(byForm, 0, byForm.Length);
			}
			HttpWebResponse objResponse = (HttpWebResponse)objRequest.GetResponse();
			using (StreamReader objReader = new StreamReader(objResponse.GetResponseStream()))
				sBody = objReader.ReadToEnd();
			return objResponse;
		}

		[Fact]
		public void PageWithoutDongleIsSentToErrorPageWithBrowserCulture()
		{
			string sBody;
			HttpWebResponse objResponse = Request("Default.aspx", "de-DE,de;q=0.8", null, out sBody);
			Assert.Equal(HttpStatusCode.Found, objResponse.StatusCode);
			Assert.EndsWith("Error.aspx?Page=10&ShowClose=1", objResponse.Headers["Location"]);
			// The page still writes its culture values in the body of the redirect, taken from the
			// Accept-Language header.
			Assert.Contains("CultureName=de-DE\nCultureID=2\nPlantID=1\nmsgWelcome=Willkommen\n", sBody);
		}

		[Fact]
		public void LogoAndBRANELORSettingsAreSavedAndRead()
		{
			string sUnique = Guid.NewGuid().ToString("N");
			string sBody;
			Request("Settings.aspx", null, "Logo=C%3A%5Cimg%5C" + sUnique + ".jpg&Url=http%3A%2F%2Fb%2F&UserID=u" + sUnique + "&Password=p" + sUnique, out sBody);
			Request("Settings.aspx", null, null, out sBody);
			// The saved logo is read back as its file name only, so C:\img\X.jpg becomes X.jpg.
			Assert.Contains("Logo=" + sUnique + ".jpg\nLogoPath=IXSANIXData/Logo/Blank_Application_Logo.jpg\nURL=http://b/\nUserID=u" + sUnique + "\nPassword=p" + sUnique + "\n", sBody);
			// The password text must not appear anywhere in the site's settings file, which is
			// found relative to the test output folder.
			Assert.DoesNotContain("p" + sUnique, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../WebExample/web/ConfigurationFiles/IXSANIXSettings.xml")));
		}
	}
}
