/*
 * Picks a resource culture from the user's default Windows language ID and serves localized
 * strings from .resources files in a Language folder beside the executable. The constructor calls
 * GetCurrentCultureInfoObject, which maps the ID to one of a few cultures, and keeps that culture
 * for every GetResource lookup.
 */
using System;
using System.Resources;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LocalizationD{
	public class Localization {
		private ResourceManager rmStrings;
		private CultureInfo objCurrentCultureInfo;

		/// <summary>
		/// Returns the 16-bit language identifier of the current user's default locale, which is
		/// compared below against CultureInfo.LCID.
		/// </summary>
		[DllImport("kernel32.dll", SetLastError = true)]
		private static extern Int16 GetUserDefaultLangID(); 

		public Localization()	{
			// The called method also sets this field; this assignment replaces it with the mapped
			// culture, so de-AT becomes de-DE.
			objCurrentCultureInfo = new
				CultureInfo(this.GetCurrentCultureInfoObject());
			string sLanguageFolder = "\\Language";

			string sLanguagePath = Application.StartupPath + sLanguageFolder + "\\";
			// Loads strings.resources and culture files such as strings.de-DE.resources from the
			// startup folder's Language subfolder.
			rmStrings = ResourceManager.CreateFileBasedResourceManager("strings", sLanguagePath, null);
			
		}

		private Int16 GetDefaultLangID(){
			return GetUserDefaultLangID();
		}

		public string GetCurrentCultureInfoObject() {
			string szVal=null;

			Int16 nLangID = GetDefaultLangID();
			CultureInfo [] infoarray = CultureInfo.GetCultures
				(CultureTypes.SpecificCultures);

			// The last culture with a matching LCID wins; with no match the field keeps its
			// earlier value, which is null when called from the constructor.
			foreach (CultureInfo infoitem in infoarray){				
				if(infoitem.LCID == nLangID){
					objCurrentCultureInfo = infoitem;
				}
			}
			// Names are compared upper-cased, so the case of the culture name does not matter; an
			// ID that matches no culture gives "en-US".
			string szCI = objCurrentCultureInfo == null ? "" : objCurrentCultureInfo.Name.ToUpper();

			// The blocks below collapse regional variants onto one culture, e.g. es-AR to es-MX,
			// fr-BE to fr-CA, pt-BR to pt-PT.
			szVal = "en-US";
			if(szCI == "en-US".ToUpper() || 
				szCI == "en-AU".ToUpper() ||
				szCI == "en-BZ".ToUpper() ||
				szCI == "en-CA".ToUpper() ||
				szCI == "en-CB".ToUpper() ||
				szCI == "en-IE".ToUpper() ||
				szCI == "en-JM".ToUpper() ||
				szCI == "en-NZ".ToUpper() ||
				szCI == "en-PH".ToUpper() ||
				szCI == "en-ZA".ToUpper() ||
				szCI == "en-TT".ToUpper() ||
				szCI == "en-GB".ToUpper() ||
				szCI == "en-ZW".ToUpper()){
				szVal = "en-US";
			}

			if(szCI == "de-AT".ToUpper() ||
				szCI == "de-DE".ToUpper() ||
				szCI == "de-LI".ToUpper() ||
				szCI == "de-LU".ToUpper() ||
				szCI == "de-CH".ToUpper()){
				szVal = "de-DE";
			}

			if(szCI == "zh-CN".ToUpper() || 
				szCI == "zh-HK".ToUpper() || 
				szCI == "zh-MO".ToUpper() || 
				szCI == "zh-SG".ToUpper() || 
				szCI == "zh-TW".ToUpper() || 
				szCI == "zh-CHS".ToUpper() ||
				szCI == "zh-CHT".ToUpper()){ 
				szVal ="zh-CN"; 
			}

			if(szCI == "es-AR".ToUpper() || 
				szCI == "es-BO".ToUpper() || 
				szCI == "es-CL".ToUpper() || 
				szCI == "es-CO".ToUpper() || 
				szCI == "es-CR".ToUpper() ||
				szCI == "es-DO".ToUpper() || 
				szCI == "es-EC".ToUpper() || 
				szCI == "es-SV".ToUpper() || 
				szCI == "es-GT".ToUpper() || 
				szCI == "es-HN".ToUpper() ||
				szCI == "es-MX".ToUpper() || 
				szCI == "es-NI".ToUpper() || 
				szCI == "es-PA".ToUpper() || 
				szCI == "es-PY".ToUpper() || 
				szCI == "es-PE".ToUpper() ||
				szCI == "es-PR".ToUpper() || 
				szCI == "es-ES".ToUpper() || 
				szCI == "es-UY".ToUpper() || 
				szCI == "es-VE".ToUpper()){ 
				szVal = "es-MX";
			}

			if(szCI == "fr-BE".ToUpper() || 
				szCI == "fr-CA".ToUpper() || 
				szCI == "fr-FR".ToUpper() || 
				szCI == "fr-LU".ToUpper() || 
				szCI == "fr-MC".ToUpper() || 
				szCI == "fr-CH".ToUpper()){ 
				szVal = "fr-CA";
			}

			if(szCI == "it-IT".ToUpper() || 
				szCI == "it-CH".ToUpper()){ 
				szVal = "it-IT";
			}

			if(szCI == "ja-JP".ToUpper()){
				szVal = "ja-JP";
			}

			if(szCI == "pt-BR".ToUpper() || 
				szCI == "pt-PT".ToUpper()){ 
				szVal = "pt-PT";
			}
			return szVal;
		}

		public string GetResource(string sKey){
			// GetString falls back through parent cultures to strings.resources and gives null for
			// an unknown key; only a missing resource set yields an empty string.
			try {
				return rmStrings.GetString(sKey, objCurrentCultureInfo);
			}
			catch(MissingManifestResourceException) {
				return "";
			}
		}
	}
}
