using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace Tests
{
	/// <summary>The helpers the form and database tests share.</summary>
	internal static class FormDriver
	{
		/// <summary>
		/// Runs objOpen, which shows a modal form, while a timer hands the topmost open form to each
		/// step in turn once it is of the step's type (Mono's MessageBox is a MessageBoxForm, its file
		/// dialog a DialogForm). After 30 s every form is closed, and at once after an error that
		/// the forms leave unhandled (Mono's default would end the application and the dialog with it),
		/// which then fails the test.
		/// </summary>
		internal static void Drive(Action objOpen, params (string sForm, Action<Form> objStep)[] aSteps)
		{
			int iStep = 0, iTicks = 0;
			Timer objTimer = new Timer();
			objTimer.Interval = 100;
			objTimer.Tick += delegate
			{
				FormCollection colForms = Application.OpenForms;
				if (colForms.Count == 0)
					return;
				Form frmTop = colForms[colForms.Count - 1];
				if (++iTicks > 300)
					frmTop.Close();
				else if (iStep < aSteps.Length && frmTop.Visible && frmTop.GetType().Name == aSteps[iStep].sForm)
				{
					Action<Form> objStep = aSteps[iStep++].objStep;
					frmTop.BeginInvoke((MethodInvoker)delegate { objStep(frmTop); });
				}
			};
			Exception objError = null;
			System.Threading.ThreadExceptionEventHandler objOnError = (objSender, e) =>
			{
				objError = objError ?? e.Exception;
				foreach (Form frmOpen in Application.OpenForms.Cast<Form>().ToList())
					frmOpen.Close();
			};
			Application.ThreadException += objOnError;
			objTimer.Start();
			try { objOpen(); }
			finally
			{
				objTimer.Dispose();
				Application.ThreadException -= objOnError;
			}
			Assert.Null(objError);
			Assert.Equal(aSteps.Length, iStep);
		}

		internal static Control Find(Form frm, string sName)
		{
			return frm.Controls.Find(sName, true)[0];
		}

		/// <summary>The first value of sSql on the central database, with @V bound to objValue.</summary>
		internal static object Scalar(string sSql, object objValue)
		{
			using (MySqlConnection objConnection = new MySqlConnection(ConfigurationManager.ConnectionStrings["IXSANIXDataAccess"].ConnectionString))
			{
				objConnection.Open();
				MySqlCommand objCommand = new MySqlCommand(sSql, objConnection);
				objCommand.Parameters.AddWithValue("@V", objValue);
				return objCommand.ExecuteScalar();
			}
		}
	}
}
