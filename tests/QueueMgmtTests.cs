/*
 * Runs the order queue service against the central database and checks what it stores. Each test
 * starts from a fresh order built by NewOrder under its own random code. It then reads the order
 * back through the service's query methods, changes it, and checks the stored rows, the exported
 * XML and the merged images. xUnit makes a new class instance for every test, so sCode keeps each
 * test's rows and temporary folders apart from the others. The garment-type test runs in a
 * separate AppDomain through GarmentSite, which sets up a hosted web application (paths,
 * web.config, HttpContext) so site code can run outside a web server.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.Hosting;
using QueueMgmt;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
	/// <summary>QueueMgmt: orders, line items, jobs and garment types on the central database.</summary>
	public class QueueMgmtTests
	{
		/// <summary>
		/// One service object per test instance; NewOrder and every test call the service through
		/// it.
		/// </summary>
		private Queuemanagement objQueue = new Queuemanagement();
		/// <summary>
		/// Q followed by the first 12 hex digits of a new GUID, so duplicate-code checks and Select
		/// filters only match rows of this test.
		/// </summary>
		private string sCode = "Q" + Guid.NewGuid().ToString("N").Substring(0, 12);

		// A new order as AddDesign's "New Order" save sends it: order, line item, two sizes, job.
		private int NewOrder(string sOrderCode)
		{
			// Builds the order, its line item, two sizes and one job as linked rows of one typed
			// dataset. The tests read CreateNewOrder's result as the new job's ID when positive
			// and as -2 when the order code already exists.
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
			// The row is added before the order has an ID; the tests later read the line item back
			// through the job and find the stored order's ID on it.
			drItem.OrderID = 0;
			drItem.GarmentName = "Polo";
			drItem.Color = "Red";
			drItem.GarmentCode = "";
			drItem.Instrcution = "Left chest";
			dsOrder.OrderLineItem.AddOrderLineItemRow(drItem);
			foreach (string sSize in new string[] { "S", "M" })
			{
				OrderJobDS.OrderLintItemSizeQtyRow drSize = dsOrder.OrderLintItemSizeQty.NewOrderLintItemSizeQtyRow();
				drSize.OrderLineItemID = 0;
				drSize.SizeName = sSize;
				// S gets 2 and M gets 3, so the line item totals 5, the same as ExpectedQuantity
				// below and the Quantity the jobs listing reports.
				drSize.Quantity = sSize == "S" ? 2 : 3;
				dsOrder.OrderLintItemSizeQty.AddOrderLintItemSizeQtyRow(drSize);
			}
			OrderJobDS.JobsRow drJob = dsOrder.Jobs.NewJobsRow();
			drJob.OrderLineItemID = 0;
			drJob.JobStatusID = 1;
			drJob.LocationName = "Chest";
			drJob.GarmentImageName = "polo.png";
			// The ampersand checks that the XML export escapes the name and that it reads back
			// unchanged.
			drJob.DesignFileName = "logo & co.ofm";
			drJob.CreatedBy = 1;
			drJob.CreatedOn = DateTime.Now;
			drJob.DeltaServerTransferred = false;
			// Width 40 and stitch count 1200 are checked again after UpdateJob to show they were
			// left as saved here.
			drJob.DesignWidth = 40;
			drJob.DesignHeight = 30;
			drJob.DesignColors = "1,2";
			drJob.StitchCount = 1200;
			drJob.SewnQuantity = 0;
			drJob.ExpectedQuantity = 5;
			dsOrder.Jobs.AddJobsRow(drJob);
			return objQueue.CreateNewOrder(dsOrder);
		}

		[Fact]
		public void NewOrderIsStoredInOneTransactionAndADuplicateCodeStoresNothing()
		{
			// A positive result means the whole order was stored; the design image name is then
			// derived from the job ID, e.g. job 57 gives 57.png.
			int iJobID = NewOrder(sCode);
			Assert.True(iJobID > 0);
			OrderJobDS.OrderLineItemRow drItem = objQueue.GetOrderLineItemForJob(iJobID).OrderLineItem[0];
			Assert.Equal(2, objQueue.GetSizeQty(drItem.OrderLineItemID).Count);
			OrderJobDS.JobsRow drJob = objQueue.GetAllJobsForLineItem(drItem.OrderLineItemID).Jobs[0];
			Assert.Equal(iJobID, drJob.JobID);
			Assert.Equal(iJobID + ".png", drJob.DesignImageName);

			// Called with 0 the method returns many orders rather than one, so the result is
			// filtered by this run's code.
			OrderJobDS dsAll = objQueue.GetOrdersByOrderID(0, 1);
			Assert.Single(dsAll.Orders.Select("OrderCode = '" + sCode + "'"));
			DataRow[] drItems = dsAll.OrderLineItem.Select("OrderID = " + drItem.OrderID);
			Assert.Equal("Polo", drItems[0]["GarmentName"]);
			// The line item rows also carry a Name column, which for the PriorityID 1 set in
			// NewOrder reads High.
			Assert.Equal("High", drItems[0]["Name"]);

			// A second order with the same code returns -2, and afterwards only one order with
			// that code exists and the first order still has exactly one line item.
			Assert.Equal(-2, NewOrder(sCode));
			Assert.Single(objQueue.SearchOrders("OrderCode = '" + sCode + "'"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM OrderLineItem WHERE OrderID = @V", drItem.OrderID));
			// Status 1 is the status NewOrder sets, and the count filtered by this run's code is
			// 1.
			DataRow[] drPending = objQueue.GetOrderStatusCountForSearch(1, "OrderCode = '" + sCode + "'").Select("Status = 1");
			Assert.Equal(1L, Convert.ToInt64(drPending[0]["OrderCount"]));

			// The order exported as XML, its design file name holding an ampersand
			string sDir = Path.Combine(Path.GetTempPath(), sCode);
			// The export file is read from ExportOrders under the given folder, so that subfolder
			// is created before the call.
			Directory.CreateDirectory(Path.Combine(sDir, "ExportOrders"));
			objQueue.CreateXmlFile(drItem.OrderID.ToString(), 1, sDir);
			System.Xml.XmlDocument xmlOrder = new System.Xml.XmlDocument();
			xmlOrder.Load(Path.Combine(sDir, "ExportOrders/" + drItem.OrderID + ".xml"));
			// The file goes through the XML parser, so an unescaped ampersand would already fail
			// at Load.
			Assert.Equal("logo & co.ofm", xmlOrder.SelectSingleNode("//job/@designfilename").Value);
			Directory.Delete(sDir, true);
		}

		[Fact]
		public void JobsOfALineItemAreListedAndALoadedJobIsNotRejected()
		{
			int iJobID = NewOrder(sCode);
			int iItemID = objQueue.GetOrderLineItemForJob(iJobID).OrderLineItem[0].OrderLineItemID;
			OrderJobDS dsJobs = objQueue.GetJobsForLineItem(iItemID, 1);
			// Quantity 5 is the sum of the S and M sizes, and the job starts as Pending.
			Assert.Equal(5, dsJobs.Tables["JobsForLineItem"].Rows[0]["Quantity"]);
			Assert.Equal("Pending", dsJobs.Tables["Job"].Rows[0]["JobStatus"]);
			Assert.Equal(iJobID, dsJobs.Tables["Job"].Rows[0]["JobID"]);

			// Both calls return 0 on success; status 3 then reads as Rejected and the reason is
			// kept on the job row.
			Assert.Equal(0, objQueue.UpdateReasonForJob(iJobID, "Thread colour missing"));
			Assert.Equal(0, objQueue.ChangeJobStatus(iJobID, 3));
			Assert.Equal("Rejected", objQueue.GetJobsForLineItem(iItemID, 1).Tables["Job"].Rows[0]["JobStatus"]);
			Assert.Equal("Thread colour missing", Scalar("SELECT Reason FROM Jobs WHERE JobID = @V", iJobID));

			// Per the test name, status 2 is a loaded job: moving it to 3 returns -1 and the
			// stored status stays 2.
			Assert.Equal(0, objQueue.ChangeJobStatus(iJobID, 2));
			Assert.Equal(-1, objQueue.ChangeJobStatus(iJobID, 3));
			Assert.Equal(2, objQueue.GetAllJobsForLineItem(iItemID).Jobs[0].JobStatusID);
		}

		[Fact]
		public void OrderLineItemSizesAndJobAreUpdated()
		{
			int iJobID = NewOrder(sCode);
			OrderJobDS.OrderLineItemRow drItem = objQueue.GetOrderLineItemForJob(iJobID).OrderLineItem[0];
			int iOrderID = drItem.OrderID;
			// Renames the order to sCode plus X with priority 3 and last name Lee; the fax then
			// reads back as null.
			Assert.Equal(0, objQueue.UpdateOrder(iOrderID, "", 2, DateTime.Today.AddDays(9), 3, sCode + "X", "Bob", "Lee", "Main St 1", "555-111-2222", "", "bob@x.org", 1));
			OrderJobDS.OrdersRow drOrder = objQueue.GetOrdersByOrderID(iOrderID, 1).Orders[0];
			Assert.Equal(sCode + "X", drOrder.OrderCode);
			Assert.Equal("Lee", drOrder.LastName);
			Assert.Equal(3, drOrder.PriorityID);
			Assert.True(drOrder.IsFaxNull());
			// A second order now holds the original code, so renaming the first order back to it
			// returns -2.
			NewOrder(sCode);
			Assert.Equal(-2, objQueue.UpdateOrder(iOrderID, "", 2, DateTime.MinValue, 3, sCode, "Bob", "", "", "", "", "", 1));

			Assert.Equal(0, objQueue.UpdateLineItem(drItem.OrderLineItemID, "Cap", "Blue", "C1", "Front"));
			OrderJobDS.OrderLineItemRow drSaved = objQueue.GetLineItem(drItem.OrderLineItemID).OrderLineItem[0];
			Assert.Equal("Cap", drSaved.GarmentName);
			Assert.Equal("Front", drSaved.Instrcution);

			OrderJobDS.OrderLintItemSizeQtyDataTable dtSizes = objQueue.GetSizeQty(drItem.OrderLineItemID);
			// Trace: XL:4 is added, S:2 becomes XS:7 and M is deleted, leaving XS:7 and XL:4,
			// which sum to 11.
			Assert.Equal(0, objQueue.CreateLineItemSizeQty(drItem.OrderLineItemID, "XL", 4, null));
			Assert.Equal(0, objQueue.UpdateLineItemSizeQty(dtSizes[0].OrderLineItemSizeQtyID, "XS", 7));
			Assert.Equal(0, objQueue.DeleteLineItemSizeQty(dtSizes[1].OrderLineItemSizeQtyID));
			dtSizes = objQueue.GetSizeQty(drItem.OrderLineItemID);
			Assert.Equal("XS:7 XL:4", dtSizes[0].SizeName + ":" + dtSizes[0].Quantity + " " + dtSizes[1].SizeName + ":" + dtSizes[1].Quantity);
			Assert.Equal(11, objQueue.GetQtyForLineItem(drItem.OrderLineItemID));

			// After the update the location, status and height are Sleeve, 5 and 12.5, while width
			// and stitch count are still NewOrder's 40 and 1200.
			Assert.Equal(0, objQueue.UpdateJob(iJobID, 0, "", 11, "", "Sleeve", 5, 12.5f, 0, "3", 0, 1));
			OrderJobDS.JobsRow drJob = objQueue.GetAllJobsForLineItem(drItem.OrderLineItemID).Jobs[0];
			Assert.Equal("Sleeve/5/12.5/40/1200", drJob.LocationName + "/" + drJob.JobStatusID + "/" + drJob.DesignHeight + "/" + drJob.DesignWidth + "/" + drJob.StitchCount);
		}

		[Fact]
		public void ArchivedOrdersAreListedByDatesAndRestored()
		{
			int iOrderID = objQueue.GetOrderLineItemForJob(NewOrder(sCode)).Orders[0].OrderID;
			// Status 6 archives the order: it leaves the full listing and appears only in an
			// archive range that includes today.
			Assert.Equal(0, objQueue.ChangeOrdeStatus(iOrderID, 6));
			Assert.Empty(objQueue.GetOrdersByOrderID(0, 1).Orders.Select("OrderID = " + iOrderID));
			DataTable dtArchived = objQueue.GetArchivedOrdersByDates(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
			Assert.Single(dtArchived.Select("OrderID = " + iOrderID));
			Assert.Empty(objQueue.GetArchivedOrdersByDates(DateTime.Today.AddDays(-9), DateTime.Today.AddDays(-1)).Select("OrderID = " + iOrderID));

			// The ID is passed as a string; after the restore the order is back at status 1.
			Assert.Equal(0, objQueue.RestoreArchivedOrders(iOrderID.ToString()));
			Assert.Equal(1, objQueue.GetOrdersByOrderID(iOrderID, 1).Orders[0].StatusID);
		}

		[Fact]
		public void ImageMergingDrawsTheDesignOverTheGarment()
		{
			string sDir = Path.Combine(Path.GetTempPath(), sCode);
			Directory.CreateDirectory(sDir);
			Bitmap objGarment = new Bitmap(60, 40);
			Graphics.FromImage(objGarment).Clear(Color.White);
			objGarment.Save(Path.Combine(sDir, "garment.png"), ImageFormat.Png);
			Bitmap objDesign = new Bitmap(10, 10);
			Graphics.FromImage(objDesign).Clear(Color.Blue);
			objDesign.Save(Path.Combine(sDir, "design.png"), ImageFormat.Png);

			// Each row is read here as path, width, height, x, y. The 10x10 design drawn at 20,5
			// covers x 20–29 and y 5–14, so pixel 25,10 must be blue on the 60x40 result.
			string[,] sMerge = { { sDir + "\\garment.png", "60", "40", "0", "0" }, { sDir + "\\design.png", "10", "10", "20", "5" } };
			objQueue.ImageMerging(sMerge, sDir + "\\merged.png", ImageFormat.Png);
			using (Bitmap objMerged = new Bitmap(Path.Combine(sDir, "merged.png")))
			{
				Assert.Equal(new Size(60, 40), objMerged.Size);
				Assert.Equal(Color.Blue.ToArgb(), objMerged.GetPixel(25, 10).ToArgb());
			}
			Directory.Delete(sDir, true);
		}

		[Fact]
		public void GarmentTypeIsSavedWithViewImagesAndDeletedWithThem()
		{
			// GarmentType runs inside the web site: a domain of its own keeps the site's settings.
			AppDomain objDomain = AppDomain.CreateDomain("Site", null, AppDomain.CurrentDomain.SetupInformation);
			// Unload in finally removes the domain, and with it the site settings made inside,
			// even when an assertion fails.
			try
			{
				((GarmentSite)objDomain.CreateInstanceAndUnwrap(typeof(GarmentSite).Assembly.FullName, typeof(GarmentSite).FullName)).Run(sCode);
			}
			finally
			{
				AppDomain.Unload(objDomain);
			}
		}
	}

	/// <summary>The web site that hosts GarmentType: its folder, web.config and current request.</summary>
	public class GarmentSite : MarshalByRefObject
	{
		/// <summary>
		/// A request for Default.aspx at the site root whose output goes into a StringWriter.
		/// </summary>
		private class SiteRequest : SimpleWorkerRequest
		{
			private string sRoot;

			public SiteRequest(string sRoot) : base("/", sRoot, "Default.aspx", "", new StringWriter())
			{
				this.sRoot = sRoot;
			}

			/// <summary>
			/// Appends the virtual path to the root folder, so /x maps to the temp site folder
			/// followed by /x.
			/// </summary>
			public override string MapPath(string sPath)
			{
				return sRoot + sPath;
			}
		}

		/// <summary>
		/// Each posted file holds just three bytes; the test checks where image files are written
		/// and removed, not what they contain.
		/// </summary>
		private static HttpPostedFile Upload(string sFileName)
		{
			// The posted file as ASP.NET builds it from a multipart request (Mono's constructor).
			return (HttpPostedFile)Activator.CreateInstance(typeof(HttpPostedFile), BindingFlags.NonPublic | BindingFlags.Instance, null,
				new object[] { sFileName, "image/png", new MemoryStream(new byte[] { 1, 2, 3 }), 0L, 3L }, null);
		}

		/// <summary>
		/// Runs inside the separate domain. The config copy, the domain data and
		/// HttpContext.Current are all set before any GarmentView or GarmentType is created, so
		/// these objects find the site already in place.
		/// </summary>
		public void Run(string sCode)
		{
			string sRoot = Path.Combine(Path.GetTempPath(), sCode);
			Directory.CreateDirectory(sRoot);
			File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, Path.Combine(sRoot, "web.config"));
			// The domain values give the hosted application's virtual path / and its physical path
			// under the temp folder.
			AppDomain.CurrentDomain.SetData(".appVPath", "/");
			AppDomain.CurrentDomain.SetData(".appPath", sRoot + "/");
			AppDomain.CurrentDomain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
			HttpContext.Current = new HttpContext(new SiteRequest(sRoot));
			GarmentView objViews = new GarmentView();
			DataTable dtViews = new DataTable();
			dtViews.Columns.Add("GarmentTypeID");
			dtViews.Columns.Add("GarmentViewID");
			dtViews.Columns.Add("ImageName");
			dtViews.Columns.Add("Updated");
			Hashtable htImages = new Hashtable();
			// Each view gets a unique name from sCode, and its ID is looked up by that name. A row
			// marked Updated 1 goes into dtViews, and an upload keyed by the same view ID goes
			// into htImages.
			foreach (string sView in new string[] { "Front", "Back" })
			{
				Assert.Equal(0, objViews.SaveGarmentViews(0, sCode + sView, ""));
				string sViewID = objViews.GetGarmentsViews().Select("Name = '" + sCode + sView + "'")[0]["GarmentViewID"].ToString();
				dtViews.Rows.Add(null, sViewID, sView + ".png", "1");
				htImages[sViewID] = Upload(sView + ".png");
			}
			GarmentType objType = new GarmentType();
			// The padded name saves as Success and is found later without spaces, so it is stored
			// trimmed.
			Assert.Equal("Success", objType.SaveGarmentType(0, " " + sCode + " ", "Shirt", dtViews, htImages));
			// A second save with the same name and an empty third argument returns the code 1053
			// instead of Success.
			Assert.Equal("1053", objType.SaveGarmentType(0, sCode, "", dtViews, htImages));
			int iTypeID = Convert.ToInt32(objType.GetGarmentTypes().Select("Name = '" + sCode + "'")[0]["GarmentTypeID"]);
			DataTable dtMappings = objType.GetGarmentTypeViewMapping(iTypeID);
			Assert.Equal(2, dtMappings.Rows.Count);
			// Images are stored in a folder named by the type ID, one file per mapping named by
			// its mapping ID, e.g. mapping 81 gives 81.png.
			string sFolder = Path.Combine(sRoot, "IXSANIXData/GarmentViews/" + iTypeID);
			string sFront = Path.Combine(sFolder, dtMappings.Rows[0]["GarmentTypeViewMappingID"] + ".png");
			string sBack = Path.Combine(sFolder, dtMappings.Rows[1]["GarmentTypeViewMappingID"] + ".png");
			Assert.True(File.Exists(sFront) && File.Exists(sBack));
			// Column 2 of the mapping data holds the image name given for that view in dtViews.
			Assert.Equal("Back.png", objType.GetGarmentViewMappingData(Convert.ToInt32(dtMappings.Rows[1]["GarmentTypeViewMappingID"])).Rows[0][2]);

			// The view taken off the type loses its image.
			foreach (DataRow drView in dtViews.Rows)
				drView["GarmentTypeID"] = iTypeID;
			// Without AcceptChanges the rows would still be Added, and Delete would drop the first
			// row outright instead of marking it Deleted for the save to act on.
			dtViews.AcceptChanges();
			dtViews.Rows[0].Delete();
			// The save removes the deleted view's mapping and its image file, leaving one mapping.
			Assert.Equal("Success", objType.SaveGarmentType(iTypeID, sCode, "Shirt", dtViews, htImages));
			Assert.False(File.Exists(sFront));
			Assert.Equal(1, objType.GetGarmentTypeViewMapping(iTypeID).Rows.Count);
			// The view still mapped refuses deletion with -1. The unmapped one deletes with 0; its
			// ID is read from the Original version because the row is deleted.
			Assert.Equal(-1, objViews.DeleteView(Convert.ToInt32(dtViews.Rows[1]["GarmentViewID"])));
			Assert.Equal(0, objViews.DeleteView(Convert.ToInt32(dtViews.Rows[0]["GarmentViewID", DataRowVersion.Original])));

			// Once the type and its image folder are gone, the remaining view is no longer in use
			// and deletes with 0.
			Assert.Equal(0, objType.DeleteGarmentType(iTypeID));
			objType.DeleteGarmentTypeImages(iTypeID);
			Assert.False(Directory.Exists(sFolder));
			Assert.Equal(0, objType.GetGarmentType(iTypeID).Rows.Count);
			Assert.Equal(0, objViews.DeleteView(Convert.ToInt32(dtViews.Rows[1]["GarmentViewID"])));
			Directory.Delete(sRoot, true);
		}
	}
}
