using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Resources;


namespace CommonComponents
{
	/// <summary>
	/// Summary description for BasePage.
	/// </summary>
	public class BasePage : System.Web.UI.Page
	{
		public BasePage()
		{
			InitializeComponent();
		}
        public string sCultureName;
        public int iCultureID;
        public int iUserID;
        public int iPlantID = 0;

		#region Web Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(Page_Load);

        }

		#endregion

        private void Page_Load(object sender, System.EventArgs e)
        {
            
            //Dongle Validation Check
            MELCODIRECTORAPILib.OMSSecurityClass objCheck = new MELCODIRECTORAPILib.OMSSecurityClass();
            int iError = -1;
            // iError is preset to -1 and filled by the call. A code matching none of the four
            // cases below lets the page load normally.
            objCheck.CheckIXSANIXSecurity(7, ref iError);

            //Alert Warning messages to user if dongle is not present
            if (iError == Convert.ToInt32(Constants.DongleValidation.NO_DONGLE_PRESENT))
            {
                // Passing false leaves the request running, so the login, culture and plant steps
                // below still execute after the redirect is queued.
                Response.Redirect("Error.aspx?Page=10&ShowClose=1",false);
            }

            //Alert Error message to user if system date is advanced.
            else if (iError == Convert.ToInt32(Constants.DongleValidation.SYSTEM_DATE_INVALID))
            {
                Response.Redirect("Error.aspx?Page=11&ShowClose=1",false);
            }

            //Alert Warning messages to user for timer to lapse.
            else if (iError == Convert.ToInt32(Constants.DongleValidation.SHOW_TIME_REMAINING))
            {
                Session["SHOW_TIME_REMAINING"] = 1;
            }

            //Alert Error messages to user if Demo timer has timed out.
            else if (iError == Convert.ToInt32(Constants.DongleValidation.DONGLE_TIMED_OUT))
            {
                Response.Redirect("Error.aspx?Page=13&ShowClose=1",false);
            }


            // A request carrying AOS skips the login redirect. With no UserID in session, iUserID
            // becomes 0.
            if (Session["UserID"] == null && Request["AOS"] == null)
            {
                // Index.aspx is exempt, compared case-insensitively, so the login page cannot
                // redirect to itself.
                if (Common.GetPageName().ToUpper() != "Index.aspx".ToUpper())
                {
                    Response.Redirect("index.aspx");
                }
            }
            else
                iUserID =Convert.ToInt32(Session["UserID"]);

            if (Session["CultureName"] == null || Session["CultureID"] == null)
            {
                //Get the Culture From the Browser And Save in Session
                Common.SetCulture();
            }
            //Set the Culture
            Common.SetApplicationCulture(Session["CultureName"].ToString());
            //get the session variable.
            sCultureName=Session["CultureName"].ToString();
            // Throws if CultureID is not an integer string.
            iCultureID =int.Parse( Session["CultureID"].ToString());
            ValidatePlantSetting();

        }
        /// <summary>
        /// Caches the first plant row's PlantID in session. With no rows, it sends the user to
        /// Plant.aspx, except from Plant.aspx or Index.aspx, which would loop.
        /// </summary>
        private void ValidatePlantSetting()
        {
            if (Session["PlantID"] == null)
            { 
                DataTable dt = null;
                dt = Common.GetPlantSettings();
                if (dt.Rows.Count > 0)
                {
                    Session["PlantID"] = dt.Rows[0]["PlantID"].ToString();
                }
                else
                {
                    string sPageName=Common.GetPageName();
                    if (sPageName.ToUpper() != "Plant.aspx".ToUpper() && 
                        Common.GetPageName().ToUpper() != "Index.aspx".ToUpper()
                        )
                        Response.Redirect("Plant.aspx");

                }
            }
            // PlantID can still be null here, leaving iPlantID at 0.
            if (Session["PlantID"] != null)
                iPlantID = Convert.ToInt32(Session["PlantID"].ToString());
        }
    }
}
