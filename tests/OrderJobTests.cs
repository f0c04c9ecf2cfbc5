/*
 * Drives OrderJobUI through the running web service. Orders are created with CreateNewOrder. Forms
 * are then operated through FormDriver.Drive, or OrderJob's methods are called directly, and
 * results are checked with FormDriver.Scalar on the central database. Each instance uses a random
 * order code, with suffixes where a test needs a second order, so searches and tree lookups find
 * only that test's orders.
 */
extern alias common;

using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using OrderJobUI;
using OrderJobUI.AlvoNo;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
	/// <summary>
	/// OrderJobUI: the OrderJob COM class and the Order Details form, through the running web service.
	/// </summary>
	public class OrderJobTests
	{
		/// <summary>
		/// "J" plus 12 hex digits, used as the order code.
		/// </summary>
		private string sCode = "J" + Guid.NewGuid().ToString("N").Substring(0, 12);

		// A new order (one line item, one pending job) sent through the service as AddDesign does; returns the JobID.
		private static int NewOrder(string sOrderCode)
		{
			OrderJobDS dsOrder = new OrderJobDS();
			OrderJobDS.OrdersRow drOrder = dsOrder.Orders.NewOrdersRow();
			drOrder.OrderCode = sOrderCode;
			drOrder.PriorityID = 1;
			drOrder.StatusID = 1;
			drOrder.FirstName = "Ann";
			drOrder.OrderDate = DateTime.Now;
			drOrder.ExpectedDueDate = DateTime.Today.AddDays(3);
			drOrder.CreatedOn = DateTime.Now;
			drOrder.Origin = "AOS";
			drOrder.CreatedBy = 1;
			drOrder.IsNew = 0;
			dsOrder.Orders.AddOrdersRow(drOrder);
			OrderJobDS.OrderLineItemRow drItem = dsOrder.OrderLineItem.NewOrderLineItemRow();
			// OrderID is 0 here, yet the search test later finds the line item under the new
			// order's OrderID.
			drItem.OrderID = 0;
			drItem.GarmentName = "Cap";
			drItem.Color = "Blue";
			drItem.Instrcution = "";
			dsOrder.OrderLineItem.AddOrderLineItemRow(drItem);
			OrderJobDS.OrderLintItemSizeQtyRow drSize = dsOrder.OrderLintItemSizeQty.NewOrderLintItemSizeQtyRow();
			drSize.SizeName = "L";
			drSize.Quantity = 4;
			dsOrder.OrderLintItemSizeQty.AddOrderLintItemSizeQtyRow(drSize);
			OrderJobDS.JobsRow drJob = dsOrder.Jobs.NewJobsRow();
			drJob.OrderLineItemID = 0;
			drJob.JobStatusID = 1;
			drJob.LocationName = "Front";
			drJob.GarmentImageName = "cap.png";
			drJob.DesignFileName = "logo.ofm";
			drJob.CreatedBy = 1;
			drJob.CreatedOn = DateTime.Now;
			drJob.DeltaServerTransferred = false;
			drJob.DesignWidth = 40;
			drJob.DesignHeight = 30;
			drJob.DesignColors = "";
			drJob.ExpectedQuantity = 4;
			dsOrder.Jobs.AddJobsRow(drJob);
			IxsanixData objService = new IxsanixData();
			objService.Url = common::CommonComponents.Common.GetIxsanixWSURL();
			// The service URL comes from Common.GetIxsanixWSURL. The second argument is passed
			// encrypted, and the returned value is used as the new JobID.
			return objService.CreateNewOrder(dsOrder, common::CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
		}

		// Selects the order's line item in the tree, checks the job grid and presses Reject on its first job.
		private static void Reject(Form frm, string sOrderCode, int iJobID)
		{
			// Selects the first child of the node whose text is the order code. If no node
			// matches, the garment label check fails.
			TreeView tvOrder = (TreeView)Find(frm, "tvOrder");
			foreach (TreeNode tnOrder in tvOrder.Nodes)
				if (tnOrder.Text == sOrderCode)
					tvOrder.SelectedNode = tnOrder.Nodes[0];
			Assert.Equal("Cap", ((Label)Find(frm, "lblGarment")).Text);
			// Cell [0, 0] of the job grid holds the JobID.
			Assert.Equal(iJobID, Convert.ToInt32(((DataGrid)Find(frm, "dgJob"))[0, 0]));
			ToolBar tbMain = (ToolBar)Find(frm, "toolBar1");
			// Button 3 must be visible. The click passed to the private handler, called by
			// reflection, is for button 2.
			Assert.True(tbMain.Buttons[3].Visible);
			frm.GetType().GetMethod("toolBar1_ButtonClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(frm, new object[] { tbMain, new ToolBarButtonClickEventArgs(tbMain.Buttons[2]) });
		}

		[Fact]
		public void OrderDetailsRejectsJobWithReasonAndCancelChangesNothing()
		{
			int iJobOk = NewOrder(sCode), iJobCancel = NewOrder(sCode + "C");
			// LoadOrder(0, 0) opens the Login form first. The steps log in, reject the job with a
			// reason, then close the order form.
			Drive(() => new OrderJob().LoadOrder(0, 0),
				("Login", frm =>
				{
					Find(frm, "txtLoginName").Text = "ADMIN";
					Find(frm, "txtPassword").Text = "admin";
					((Button)Find(frm, "btnLogin")).PerformClick();
				}),
				("LoadOrder", frm => Reject(frm, sCode, iJobOk)),
				("Reason", frm =>
				{
					Find(frm, "rhtxtboxReason").Text = "Wrong thread";
					((Button)Find(frm, "btnOk")).PerformClick();
				}),
				("LoadOrder", frm => frm.Close()));
			// Source 0 with user 1 opens the form without the login; the earlier OK must not reject on Cancel.
			Drive(() => new OrderJob().LoadOrder(0, 1),
				("LoadOrder", frm => Reject(frm, sCode + "C", iJobCancel)),
				("Reason", frm => ((Button)Find(frm, "btnCancel")).PerformClick()),
				("LoadOrder", frm => frm.Close()));

			// OK sets JobStatusID 3 and stores the reason. Cancel leaves status 1 and Reason NULL.
			Assert.Equal(3, Convert.ToInt32(Scalar("SELECT JobStatusID FROM Jobs WHERE JobID = @V", iJobOk)));
			Assert.Equal("Wrong thread", Scalar("SELECT Reason FROM Jobs WHERE JobID = @V", iJobOk));
			Assert.Equal(1, Convert.ToInt32(Scalar("SELECT JobStatusID FROM Jobs WHERE JobID = @V", iJobCancel)));
			Assert.Equal(DBNull.Value, Scalar("SELECT Reason FROM Jobs WHERE JobID = @V", iJobCancel));
		}

		[Fact]
		public void SearchKeepsMatchingOrderAndItsLineItems()
		{
			NewOrder(sCode);
			// dsSearch is static and set by the search form, so it is cleared first to avoid
			// reading an earlier result.
			SearchJob.dsSearch = null;
			Drive(() => new SearchJob().ShowDialog(), ("SearchJob", frm =>
			{
				// The code is entered in lower case, so the search must ignore case. Exactly one
				// order and its one line item must remain.
				Find(frm, "txtSearch").Text = sCode.ToLower();
				((Button)Find(frm, "btnOk")).PerformClick();
			}));
			DataTable dtOrders = SearchJob.dsSearch.Tables["Orders"];
			Assert.Equal(sCode, ((DataRow)Assert.Single(dtOrders.Rows))["OrderCode"]);
			Assert.Equal(dtOrders.Rows[0]["OrderID"], ((DataRow)Assert.Single(SearchJob.dsSearch.Tables["OrderLineItem"].Rows))["OrderID"]);
		}

		[Fact]
		public void LoadDesignToAmayaWritesUploadedFileToTemp()
		{
			int iJobID = NewOrder(sCode);
			string sFile = Path.Combine(Path.GetTempPath(), sCode + ".ofm");
			// Four bytes including 0 and 250, so any change in the copied content shows.
			File.WriteAllBytes(sFile, new byte[] { 7, 0, 250, 3 });
			OrderJob objOrderJob = new OrderJob();

			Assert.True(objOrderJob.SaveFileToIXSANIX(sFile, iJobID));
			string sPath = objOrderJob.LoadDesignToAmaya(iJobID, true);

			// The file lands at Temp\<JobID>.ofm, and loading with true moves the job to status 2.
			Assert.EndsWith("Temp\\" + iJobID + ".ofm", sPath);
			Assert.Equal(new byte[] { 7, 0, 250, 3 }, File.ReadAllBytes(sPath));
			Assert.Equal(2, Convert.ToInt32(Scalar("SELECT JobStatusID FROM Jobs WHERE JobID = @V", iJobID)));

			// A shorter design downloaded again replaces the whole file.
			File.WriteAllBytes(sFile, new byte[] { 9, 9 });
			// Saving two bytes over the four-byte design must yield exactly those two bytes on the
			// next load.
			Assert.True(objOrderJob.SaveFileToIXSANIX(sFile, iJobID));
			Assert.Equal(new byte[] { 9, 9 }, File.ReadAllBytes(objOrderJob.LoadDesignToAmaya(iJobID, false)));
		}

		[Fact]
		public void LockedJobIsReportedUntilUnlocked()
		{
			int iJobID = NewOrder(sCode);
			OrderJob objOrderJob = new OrderJob();

			// RejectOrLockJob with 4 locks the job, and UnlockJob clears the lock.
			Assert.True(objOrderJob.RejectOrLockJob(iJobID, 4));
			Assert.True(objOrderJob.IsJobLocked(iJobID));
			Assert.True(objOrderJob.UnlockJob(iJobID));
			Assert.False(objOrderJob.IsJobLocked(iJobID));
		}

		[Fact]
		public void WorkInstructionByOrderCodeIsEmptyForUnknownCode()
		{
			NewOrder(sCode);
			object objOrderID = Scalar("SELECT OrderID FROM Orders WHERE OrderCode = @V", sCode);
			OrderJob objOrderJob = new OrderJob();

			// The URL carries the order's id, and an unknown code returns an empty string.
			Assert.Contains("/WorkInstruction.aspx?OrderID=" + objOrderID + "&CultureID=", objOrderJob.GetWorkInstructionByOrderCode(sCode));
			Assert.Equal("", objOrderJob.GetWorkInstructionByOrderCode(sCode + "unknown"));
		}
	}
}
