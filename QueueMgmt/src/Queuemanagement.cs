/*
 * Reads and writes orders, their line items, size quantities and jobs through stored procedures,
 * and can export orders as XML files and merge images into one. Each data method gets a Database
 * from DatabaseFactory, builds a command, then either fills a typed OrderJobDS table, returns the
 * first untyped result table, or reads an output parameter as an int status. CreateXmlFile walks
 * each requested order through GetOrdersByOrderID, GetSizeQty and GetAllJobsForLineItem, escaping
 * text into one XML string per order before saving it. CreateNewOrder calls CreateOrder,
 * CreateLineItem, CreateLineItemSizeQty and CreateJob in that order on one transaction and rolls
 * back on the first failing status. The instance field oOrder is the only shared state;
 * CreateXmlFile overwrites it while it runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IXSANIX.Data;
using IXSANIX.ExceptionHelper;
using CommonComponents;
using System.Xml;
using System.Web;
using System.Drawing;
using System.Drawing.Imaging;


namespace QueueMgmt
{
	/// <summary>
	/// Apart from the oOrder field each method is self-contained: it creates its own Database and
	/// command, so calls don't depend on each other's order except where one method calls another.
	/// </summary>
	public class Queuemanagement
	{
		/// <summary>
		/// Fills two tables of one new dataset with two procedure calls: Orders from
		/// GetOrderByOrderID, then OrderLineItem from GetOrderLineItems. The culture ID is only
		/// passed to the second call.
		/// </summary>
		public OrderJobDS GetOrdersByOrderID(int iOrderID,int iCultureID)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetOrderByOrderID";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderID", DbType.Int32, iOrderID);
			OrderJobDS dsOrder=new OrderJobDS();
			// The table name must match a table of OrderJobDS, or the rows won't be visible
			// through the typed dsOrder.Orders accessor.
			db.LoadDataSet(dbCmd,dsOrder,"Orders");

			spName="GetOrderLineItems";
			DBCommandWrapper dbCmd1 = db.GetStoredProcCommandWrapper(spName);
			dbCmd1.AddInParameter("@OrderID", DbType.Int32, iOrderID);
			// @CulturID is the same parameter name GetOrdersByDates and both GetLineItemsForOrder
			// overloads send to this procedure; it binds by name, so it has to match the
			// procedure's declaration.
			dbCmd1.AddInParameter("@CulturID",DbType.Int32,iCultureID);
			// Rows are added to the dataset already holding the order, so the caller gets the
			// order and its line items together.
			db.LoadDataSet(dbCmd1,dsOrder,"OrderLineItem"); 

			// The OrderLintItemSizeQty and Jobs tables of this dataset are left empty;
			// CreateXmlFile fetches those per line item.
			return dsOrder;
		}

		/// <summary>
		/// Writes one XML file per ID in the comma-separated sOrders to
		/// sPath\ExportOrders\&lt;id&gt;.xml; for example "12,15" gives 12.xml and 15.xml. There's
		/// no try/catch, so a bad ID or a failed save stops the loop with an exception, and files
		/// written for earlier IDs stay on disk.
		/// </summary>
		public void CreateXmlFile(string sOrders,int iCultureID,string sPath)
		{
			// A second instance does the lookups, but its results are assigned to this instance's
			// oOrder field.
			Queuemanagement queue = new Queuemanagement();
			// Convert.ToInt32 accepts leading and trailing spaces, so "12, 15" works; an empty
			// entry, as from a trailing comma, throws FormatException when converted.
			string[] arrOrderID = sOrders.Split(new char[]{','});
			string strPath="";
			// Holds the numeric form of the current ID and names the output file.
			int OrdrID=0;
            string strAddress = "";
            string strAddress1 = "";
            string strCity = "";
            string strState = "";
            string strZipCode = "";
            string strBarCode = "";
            string strCreatedBy = "";
            string strCreatedOn = "";
            string strEmail = "";
            string strExpectedDueDate = "";
            string strFax = "";
            string strFirstName = "";
            string strLastName = "";
            string strBRANELOROrderID = "";
            string strModifiedBy = "";
            string strModifiedOn = "";
            string strOrderCode = "";
            string strOrderDate = "";
            string strOrderDownloadDate = "";
            string strOrderName = "";
            string strPhone = "";
            // Collects the whole document for one order, from the declaration to the closing order
            // tag.
            string strOrderXml = "";
            string strGarmentName = "";
            string strGarmentCode = "";
            string strInstruction = "";
            string strColor = "";
            string strPriorityID = "";
            string strName = "";
            // Unlike the other per-row strings, this one is not reset for each size row, so a size
            // row with a null OrderLineItemID is written with the previous row's value, or "" if
            // none came before.
            string strlineItemID="";
            string strStitchCount = "";
            string strSewnQuantity = "";
            string strServiceID = "";
            string strPlantID = "";
            string strOrigin = "";
            string strOrderHelpDocument = "";
            string strJobModifiedOn = "";
            string strJobModifiedBy = "";
            string strLocationName = "";
            string strJobStatusID = "";
            string strImportDate = "";
            string strGarmentTypeViewMappingID = "";
            string strGarmentImageName = "";
            string strExpectedQuantity = "";
            string strDesignWidth = "";
            string strDesignImageName = "";
            string strDesignHeight = "";
            string strDesignFileName = "";
            string strDesignColors = "";
            string strJobCreatedBy = "";
            string strCompletionDate = "";
            string strJobBarCode = "";
            // These three references are repointed for every order ID, so each always points at
            // tables of the latest lookup.
            OrderJobDS.OrdersDataTable dtOrder = null;
            OrderJobDS.OrderLineItemDataTable dtOrderLineItem = null;
            OrderJobDS.OrderLintItemSizeQtyDataTable dtOrderLineItemSizeQty = null;

			// One database round trip per order, plus one GetSizeQty and one GetAllJobsForLineItem
			// call per line item; an order with 3 line items costs 7 procedure calls.
			foreach(string sOrdrID in arrOrderID)
			{
				// Replaces the field's dataset on every ID; nothing from the previous order is
				// kept in it.
				oOrder = queue.GetOrdersByOrderID(Convert.ToInt32(sOrdrID),iCultureID);
				dtOrder = oOrder.Orders;
				dtOrderLineItem = oOrder.OrderLineItem;
				// This table is empty at this point; it gets reassigned per line item from
				// GetSizeQty further down.
				dtOrderLineItemSizeQty = oOrder.OrderLintItemSizeQty;
				// Convert is applied a second time to the same text, so it yields the same value
				// used for the lookup.
				OrdrID=Convert.ToInt32(sOrdrID);

				// strOrderXml is assigned afresh for each order row, so if the procedure returns
				// two rows only the last one survives. With no rows the string is never rebuilt,
				// and the closing tag appended after this loop makes LoadXml throw an
				// XmlException.
				foreach(OrderJobDS.OrdersRow order in dtOrder )
				{
					// Clears every order field so a null column in this row doesn't inherit the
					// previous row's text.
					strAddress = strAddress1 = strCity = strState = strZipCode = strBarCode = strCreatedBy = strCreatedOn = strEmail = strExpectedDueDate = strFax = strFirstName = strLastName = strBRANELOROrderID = strModifiedBy = strModifiedOn = strOrderCode = strOrderDate = strOrderDownloadDate = strOrderName = strPhone = "";
					//  Temporary Variables for Order

					if(order.IsAddressNull()==false)
						strAddress = order.Address.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"","&quot;").Replace("'", "&apos;");
					if(order.IsAddress1Null()==false)
						strAddress1 = order.Address1.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
					if(order.IsCityNull()==false)
						strCity = order.City.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
					if(order.IsStateNull()==false)
						strState = order.State.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
					if(order.IsZipCodeNull()==false)
						strZipCode = order.ZipCode.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
					if(order.IsBarCodeNull()==false)
						strBarCode = order.BarCode.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
					// Numbers and dates are written with ToString, which uses the current thread's
					// culture, so the date format in the file depends on the server's culture
					// settings.
					if(order.IsCreatedByNull()==false)
						strCreatedBy =order.CreatedBy.ToString();
					if(order.IsCreatedOnNull()==false)
						strCreatedOn =order.CreatedOn.ToString();
					if(order.IsEmailNull()==false)
						strEmail = order.Email.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
					if(order.IsExpectedDueDateNull()==false)
						strExpectedDueDate = order.ExpectedDueDate.ToString();
					if(order.IsFaxNull()==false)
						strFax = order.Fax.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
					if(order.IsFirstNameNull()==false)
						strFirstName = order.FirstName.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
					if(order.IsLastNameNull()==false)
						strLastName = order.LastName.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
					// The external order ID is numeric, so it isn't escaped like the text columns.
					if(order.IsBRANELOROrderIDNull()==false)
						strBRANELOROrderID =order.BRANELOROrderID.ToString();
					if(order.IsModifiedByNull()==false)
						strModifiedBy =order.ModifiedBy.ToString();
					if(order.IsModifiedOnNull()==false)
						strModifiedOn =order.ModifiedOn.ToString();
					if(order.IsOrderCodeNull()==false)
						strOrderCode = order.OrderCode.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
					if(order.IsOrderDateNull()==false)
						strOrderDate =order.OrderDate.ToString();
					if(order.IsOrderDownloadDateNull()==false)
						strOrderDownloadDate =order.OrderDownloadDate.ToString();
					if(order.IsOrderNameNull()==false)
						strOrderName = order.OrderName.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
					if(order.IsPhoneNull()==false)
						strPhone = order.Phone.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");

					//  Order XML String
					strOrderXml ="<?xml version=\"1.0\" encoding=\"utf-8\" ?><order orderid=\"" + order.OrderID +"\" barcode=\""+strBarCode+"\" orderdate=\""+strOrderDate+"\" expectedduedate=\""+strExpectedDueDate+"\" origin=\""+order.Origin.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;")+"\" ordercode=\""+strOrderCode +"\" priorityid=\""+order.PriorityID+"\" statusid=\""+order.StatusID+"\" createdon=\""+strCreatedOn+"\" createdby=\""+strCreatedBy+"\" modifiedon=\""+strModifiedOn+"\" modifiedby=\""+strModifiedBy+"\">";

					// The order element opened just above writes Origin, PriorityID and StatusID
					// without any Is...Null check, so a database null in one of them makes the
					// typed row accessor throw. The customer element is self-closing and nests
					// inside order.
					strOrderXml +="<customer firstname=\""+strFirstName+"\" lastname=\""+strLastName+"\""; 
					// Address goes into the address1 attribute and Address1 into address2.
					strOrderXml +=" address1=\""+strAddress+"\" address2=\""+strAddress1+"\" city=\""+strCity+"\"";
					strOrderXml +=" state=\""+strState+"\" zipcode=\""+strZipCode+"\" phone=\""+strPhone+"\" fax=\""+strFax+"\"";
					strOrderXml +=" email=\""+strEmail+ "\"";
					strOrderXml +=" />";


					// Iterates every row GetOrdersByOrderID loaded for this order ID; the rows are
					// not filtered against the current order row.
					foreach(OrderJobDS.OrderLineItemRow drOrderLineItemTemp in dtOrderLineItem)		
					{
						// Resets the line item fields so nulls don't carry over from the previous
						// line item.
						strColor = strGarmentCode = strGarmentName = strInstruction = strName = strPriorityID = "";
						//Temporary Variables for LineItem;
						if(drOrderLineItemTemp.IsColorNull()==false)
							strColor = drOrderLineItemTemp.Color.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
						if(drOrderLineItemTemp.IsGarmentCodeNull()==false)
							strGarmentCode = drOrderLineItemTemp.GarmentCode.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
						if(drOrderLineItemTemp.IsGarmentNameNull()==false)
							strGarmentName = drOrderLineItemTemp.GarmentName.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
						// Instrcution is the typed column's name as the dataset defines it, and it
						// fills the instruction attribute.
						if(drOrderLineItemTemp.IsInstrcutionNull()==false)
							strInstruction = drOrderLineItemTemp.Instrcution.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
						if(drOrderLineItemTemp.IsNameNull()==false)
							strName = drOrderLineItemTemp.Name.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
						if(drOrderLineItemTemp.IsPriorityIDNull()==false)
							strPriorityID =drOrderLineItemTemp.PriorityID.ToString();

						//	LineItem Xml String
						strOrderXml += "<lineitem orderlineitemid=\"" +drOrderLineItemTemp.OrderLineItemID+"\" orderid=\""+drOrderLineItemTemp.OrderID+"\" garmentname=\""+strGarmentName+"\" color=\""+strColor+"\" name=\""+strName+"\" priorityid=\""+strPriorityID+"\" garmentcode=\""+strGarmentCode+"\" instruction=\""+strInstruction+"\">";
		          
						// Each call returns a table from a new dataset, holding only this line
						// item's sizes.
						dtOrderLineItemSizeQty = queue.GetSizeQty(drOrderLineItemTemp.OrderLineItemID);
						foreach(OrderJobDS.OrderLintItemSizeQtyRow drOrderSizeQty in dtOrderLineItemSizeQty)
						{
							// See strlineItemID above: without a value here the attribute repeats
							// the last non-null ID.
							if(drOrderSizeQty.IsOrderLineItemIDNull()==false)
								strlineItemID=drOrderSizeQty.OrderLineItemID.ToString();

							// SizeName is read with no null check, so a null size name throws; the
							// escaping chain matches the one used for the order fields.
							strOrderXml +="<sizequantity orderlineitemsizeqtyid=\""+drOrderSizeQty.OrderLineItemSizeQtyID+"\" orderlineitemid=\""+strlineItemID+"\" sizename=\""+drOrderSizeQty.SizeName.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;")+"\" quantity=\"" +drOrderSizeQty.Quantity+"\" />";
						}

						// line item jobs
						oOrder = queue.GetAllJobsForLineItem(drOrderLineItemTemp.OrderLineItemID);
						// oOrder now points at the jobs dataset, but dtOrderLineItem still
						// references the earlier dataset's table, so the enclosing foreach keeps
						// enumerating the right rows.
						OrderJobDS.JobsDataTable dtJob = oOrder.Jobs;

						// Job elements follow the sizequantity elements inside the same lineitem
						// element.
						foreach(OrderJobDS.JobsRow drJob in dtJob)
						{
							// All job fields are cleared so a null column doesn't repeat the
							// previous job's value.
							strJobBarCode = strCompletionDate = strJobCreatedBy = strDesignColors = strDesignFileName = strDesignHeight = strDesignImageName = strDesignWidth = strExpectedQuantity = strGarmentImageName = strGarmentTypeViewMappingID = strImportDate = strJobStatusID = strLocationName = strJobModifiedBy = strJobModifiedOn = strOrderHelpDocument = strOrigin = strPlantID = strServiceID = strSewnQuantity = strStitchCount = "";
							if(drJob.IsBarCodeNull()==false)
								strJobBarCode = drJob.BarCode.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
							if(drJob.IsCompletionDateNull()==false)
								strCompletionDate=drJob.CompletionDate.ToString();
							if(drJob.IsCreatedByNull()==false)
								strJobCreatedBy =drJob.CreatedBy.ToString();
							if(drJob.IsDesignColorsNull()==false)
								strDesignColors = drJob.DesignColors.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
							if(drJob.IsDesignFileNameNull()==false)
								strDesignFileName = drJob.DesignFileName.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
							if(drJob.IsDesignHeightNull()==false)
								strDesignHeight = drJob.DesignHeight.ToString();
							if(drJob.IsDesignImageNameNull()==false)
								strDesignImageName = drJob.DesignImageName.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
							if(drJob.IsDesignWidthNull()==false)
								strDesignWidth = drJob.DesignWidth.ToString();
							if(drJob.IsExpectedQuantityNull()==false)
								strExpectedQuantity =drJob.ExpectedQuantity.ToString();
							if(drJob.IsGarmentImageNameNull()==false)
								strGarmentImageName = drJob.GarmentImageName.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
							if(drJob.IsGarmentTypeViewMappingIDNull()==false)
								strGarmentTypeViewMappingID =drJob.GarmentTypeViewMappingID.ToString();
							if(drJob.IsImportDateNull()==false)
								strImportDate = drJob.ImportDate.ToString();
							if(drJob.IsJobStatusIDNull()==false)
								strJobStatusID = drJob.JobStatusID.ToString();
							if(drJob.IsLocationNameNull()==false)
								strLocationName = drJob.LocationName.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
							if(drJob.IsModifiedByNull()==false)
								strJobModifiedBy = drJob.ModifiedBy.ToString();
							if(drJob.IsModifiedOnNull()==false)
								strJobModifiedOn = drJob.ModifiedOn.ToString();
							if(drJob.IsOrderHelpDocumentNull()==false)
								strOrderHelpDocument = drJob.OrderHelpDocument.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
							if(drJob.IsOriginNull()==false)
								strOrigin = drJob.Origin.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
							if(drJob.IsPlantIDNull()==false)
								strPlantID = drJob.PlantID.ToString();
							if(drJob.IsServiceIDNull()==false)
								strServiceID = drJob.ServiceID.ToString();
							if(drJob.IsSewnQuantityNull()==false)
								strSewnQuantity = drJob.SewnQuantity.ToString();
							if(drJob.IsStitchCountNull()==false)
								strStitchCount = drJob.StitchCount.ToString();

							// JobID, OrderLineItemID, DeltaServerTransferred and CreatedOn are
							// read directly; the bool is written as "True" or "False", and a null
							// in any of them throws.
							strOrderXml +="<job jobid=\""+drJob.JobID+"\" orderlineitemid=\""+drJob.OrderLineItemID+"\" garmenttypeviewmappingid=\""+strGarmentTypeViewMappingID+"\" plantid=\""+strPlantID+"\" barcode=\""+strJobBarCode+"\" serviceid=\""+strServiceID+"\" origin=\""+strOrigin+"\" importdate=\""+strImportDate+"\" completiondate=\""+strCompletionDate+"\" orderhelpdocument=\""+strOrderHelpDocument+"\" expectedquantity=\""+strExpectedQuantity+"\" sewnquantity=\""+strSewnQuantity+"\" designcolors=\""+strDesignColors+"\" deltaservertransferred=\""+drJob.DeltaServerTransferred+"\" stitchcount=\""+strStitchCount+"\" designimagename=\""+strDesignImageName+"\" designfilename=\""+strDesignFileName+"\" locationname=\""+strLocationName+"\" garmentimagename=\""+strGarmentImageName+"\" jobstatusid=\""+strJobStatusID+"\" designwidth=\""+strDesignWidth+"\" designheight=\""+strDesignHeight+"\" createdby=\""+strJobCreatedBy+"\" createdon=\""+drJob.CreatedOn+"\" modifiedby=\""+strJobModifiedBy+"\" modifiedon=\""+strJobModifiedOn+"\" />";							
						}
						// Closes the lineitem after its sizes and jobs, keeping nesting order →
						// lineitem → sizequantity/job.
						strOrderXml +="</lineitem>";
						
					}

				}

				// Appended once per order ID, after all its order rows, which is why more than one
				// order row can't give a well-formed file.
				strOrderXml +="</order>";

                XmlDocument xmlDoc = new XmlDocument();
                // Parsing the string both checks that it is well-formed and lets Save write it
                // through the XML writer; malformed text throws here, before any file is created.
                xmlDoc.LoadXml(strOrderXml);
                // For sPath "D:\Out" and order 42 the path is D:\Out\ExportOrders\42.xml; the
                // ExportOrders folder must already exist, and an existing file with that name is
                // overwritten.
                strPath = sPath + "\\ExportOrders\\" + OrdrID + ".xml";
                xmlDoc.Save(strPath);

			}
		}

		/// <summary>
		/// Passes the caller's condition text unchanged as one string parameter to SearchOrders and
		/// returns just the filled Orders table.
		/// </summary>
		public OrderJobDS.OrdersDataTable SearchOrders(string sWhereCndition)
		{
			
			
			Database db = DatabaseFactory.CreateDatabase();
			string spName="SearchOrders";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@WhereCondition", DbType.String, sWhereCndition);
			OrderJobDS dsOrder=new OrderJobDS();
			db.LoadDataSet(dbCmd,dsOrder,"Orders");

			return dsOrder.Orders;
		}

		public OrderJobDS GetOrderLineItemForJob(int iJobID)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetOrderLineItemForJob";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@JobID", DbType.Int32, iJobID);
			OrderJobDS dsOrder=new OrderJobDS();
			string[] dataTables = new string[]{"Orders","OrderLineItem"};
			// The bound <= Length-1 is the same as < Length, so the loop covers indexes 0 and 1.
			for(int iTableCount=0; iTableCount<= dataTables.Length-1; iTableCount++)
			{
				
				db.LoadDataSet(dbCmd,dsOrder,dataTables[iTableCount]); 
				
			}
			return dsOrder;
		}
		/// <summary>
		/// Loads the orders in the date range with the given status, then makes one more
		/// GetOrderLineItems call per order, all into the same OrderLineItem table; 3 matching
		/// orders cost 4 procedure calls.
		/// </summary>
		public OrderJobDS GetOrdersByDates(DateTime dtStartDate,DateTime dtEndDate,int iStatus,int iCultureID)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetOrdersByDates";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@StartDate", DbType.DateTime, dtStartDate);
			dbCmd.AddInParameter("@EndDate",DbType.DateTime,dtEndDate);
			// The status goes out as Int16, so it has to fit into a 16-bit value.
			dbCmd.AddInParameter("@Status", DbType.Int16,iStatus);
			OrderJobDS dsOrder=new OrderJobDS();
			db.LoadDataSet(dbCmd,dsOrder,"Orders");

			//Getting the Order LineItems 
			spName="GetOrderLineItems";
			DBCommandWrapper dbCmd1;
			// Runs zero times when no order matched, returning a dataset with an empty
			// OrderLineItem table.
			for(int iTables=0;iTables<=dsOrder.Orders.Rows.Count-1;iTables ++)
			{
				// A fresh command is built each pass because the previous one already holds
				// @OrderID and @CulturID.
				dbCmd1 = db.GetStoredProcCommandWrapper(spName);
				// The ID comes from the untyped indexer as an object and is handed to the
				// parameter as is.
				dbCmd1.AddInParameter("@OrderID", DbType.Int32, dsOrder.Orders.Rows[iTables]["OrderID"]);
				dbCmd1.AddInParameter("@CulturID",DbType.Int32,iCultureID);
				db.LoadDataSet(dbCmd1,dsOrder,"OrderLineItem"); 
			}


			return dsOrder;
		}
		
		/// <summary>
		/// Loads the job status list for one culture into a new dataset and returns just that
		/// table.
		/// </summary>
		public OrderJobDS.JobStatusDataTable GetAllJobStatus(int iCultureID)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetAllJobStatus";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@CultureID", DbType.Int32, iCultureID);
			OrderJobDS dsJobStatus=new OrderJobDS();
			db.LoadDataSet(dbCmd,dsJobStatus,"JobStatus");
			return dsJobStatus.JobStatus;
		}
		/// <summary>
		/// Same pattern as GetAllJobStatus, for order statuses.
		/// </summary>
		public OrderJobDS.OrderStatusDataTable GetAllOrderStatus(int iCultureID)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetAllOrderStatus";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@CultureID", DbType.Int32, iCultureID);
			OrderJobDS dsOrderStatus=new OrderJobDS();
			db.LoadDataSet(dbCmd,dsOrderStatus,"OrderStatus");
			return dsOrderStatus.OrderStatus;
		}

		/// <summary>
		/// Loads the priority list for one culture.
		/// </summary>
		public OrderJobDS.PriorityDataTable GetPriority(int iCultureid)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetPriority";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@CultureID",DbType.Int32,iCultureid);
			OrderJobDS dsPriority=new OrderJobDS();
			db.LoadDataSet(dbCmd,dsPriority,"Priority");
			return dsPriority.Priority;
		}

		/// <summary>
		/// Takes no parameters; the procedure's rows go into the GarmentTypes table.
		/// </summary>
		public OrderJobDS.GarmentTypesDataTable GetGarmentTypes()
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetGarmentTypes";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			OrderJobDS dsGarments=new OrderJobDS();
			db.LoadDataSet(dbCmd,dsGarments,"GarmentTypes");
			return dsGarments.GarmentTypes;
		}
		/// <summary>
		/// Runs GetOrdersByBarCode and puts its rows into the BarCode table of the returned
		/// dataset.
		/// </summary>
		public OrderJobDS GetBarCodeByOrder(string sBarCode)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetOrdersByBarCode";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@BarCode", DbType.String, sBarCode);
			OrderJobDS dsOrder=new OrderJobDS();
			db.LoadDataSet(dbCmd,dsOrder,"BarCode");
			return dsOrder;
		}
		/// <summary>
		/// Fills the same BarCode table name as GetBarCodeByOrder but from GetBarCodeByJob, so
		/// callers must know which method filled it.
		/// </summary>
		public OrderJobDS GetBarCodeByJob(string sBarCode)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetBarCodeByJob";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@BarCode", DbType.String, sBarCode);
			OrderJobDS dsOrder=new OrderJobDS();
			db.LoadDataSet(dbCmd,dsOrder,"BarCode");
			return dsOrder;
		}
		/// <summary>
		/// The garment type ID goes out as Int16.
		/// </summary>
		public OrderJobDS  GetGarmentViewForGarmentType(int iGarmentTypeID)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetGarmentViewForGarmentType";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@GarmentTypeID", DbType.Int16, iGarmentTypeID);
			OrderJobDS dsGarmentViews=new OrderJobDS();
			db.LoadDataSet(dbCmd,dsGarmentViews,"GarmentViewForGarmentType");
			return dsGarmentViews;
		}

		/// <summary>
		/// ExecuteDataSet returns an untyped DataSet whose tables get the adapter's default names
		/// (Table, Table1, ...), one per result set.
		/// </summary>
		public DataSet GetOrderJobByStatus(int iStatus,int iCultureID)
		{
			
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetOrdersByStatus";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@StatusID", DbType.Int16, iStatus);
			dbCmd.AddInParameter("@CultureID", DbType.Int16, iCultureID);
			DataSet dsOrders =db.ExecuteDataSet(dbCmd);
			return dsOrders;

		}
		/// <summary>
		/// Runs GetJobsForLineItem and loads its rows into the OrderLineItem table of a new
		/// dataset.
		/// </summary>
		public OrderJobDS GetLineItem(int iLineItem)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetJobsForLineItem";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderLineItemID", DbType.Int32, iLineItem);
			OrderJobDS dsOrder=new OrderJobDS();
			db.LoadDataSet(dbCmd,dsOrder,"OrderLineItem"); 
			return dsOrder;
		}
		/// <summary>
		/// Loads into the caller's dataset without clearing OrderLineItem first, unlike the other
		/// overloads that take a dataset, and returns the same instance.
		/// </summary>
		public OrderJobDS GetLineItem(int iLineItem,OrderJobDS dsOrder)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetJobsForLineItem";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderLineItemID", DbType.Int32, iLineItem);
			db.LoadDataSet(dbCmd,dsOrder,"OrderLineItem"); 
			return dsOrder;
		}



		/// <summary>
		/// Returns a table from a new dataset holding one line item's size rows; CreateXmlFile
		/// calls it once per line item.
		/// </summary>
		public OrderJobDS.OrderLintItemSizeQtyDataTable GetSizeQty(int iLineItem)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetSizeQuantityByLineItem";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@LineItem", DbType.Int32, iLineItem);
		
			OrderJobDS dsOrderLineItem=new OrderJobDS();
			db.LoadDataSet(dbCmd,dsOrderLineItem,"OrderLintItemSizeQty"); 
			return dsOrderLineItem.OrderLintItemSizeQty;
		}
		/// <summary>
		/// Clearing first leaves only this line item's sizes in OrderLintItemSizeQty; the dataset's
		/// other tables are left as they were.
		/// </summary>
		public OrderJobDS GetSizeQty(int iLineItem,OrderJobDS dsOrder)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetSizeQuantityByLineItem";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@LineItem", DbType.Int32, iLineItem);
		
			dsOrder.OrderLintItemSizeQty.Clear();
			db.LoadDataSet(dbCmd,dsOrder,"OrderLintItemSizeQty"); 
			return dsOrder;
		}

		public OrderJobDS.JobsDataTable GetJobByJobID(int iJobID)
		{
			Database db= DatabaseFactory.CreateDatabase();
			string spName="";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@JobID",DbType.Int32,iJobID);
			OrderJobDS dsOrder=new OrderJobDS();
			db.LoadDataSet(dbCmd,dsOrder,"Jobs");
			return dsOrder.Jobs;
		}

        /// <summary>
        /// Fills the OrderLineItems table, a different table from the OrderLineItem one
        /// GetOrdersByOrderID fills from the same procedure.
        /// </summary>
        public OrderJobDS.OrderLineItemsDataTable GetLineItemsForOrder(int iOrderID, int iCultureID)
        {

			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetOrderLineItems";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderID", DbType.Int32, iOrderID);
			dbCmd.AddInParameter("@CulturID",DbType.Int32,iCultureID);
			OrderJobDS dsOrder=new OrderJobDS();
			db.LoadDataSet(dbCmd,dsOrder,"OrderLineItems"); 
            return dsOrder.OrderLineItems;
        }

		/// <summary>
		/// Clears OrderLineItems before loading, so the caller's dataset ends up with only this
		/// order's items in that table.
		/// </summary>
		public OrderJobDS GetLineItemsForOrder(int iOrderID,OrderJobDS dsOrder, int iCultureID)
		{

			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetOrderLineItems";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderID", DbType.Int32, iOrderID);
			dbCmd.AddInParameter("@CulturID",DbType.Int32,iCultureID);

		
			dsOrder.OrderLineItems.Clear();

			db.LoadDataSet(dbCmd,dsOrder,"OrderLineItems"); 
			return dsOrder;
		}

		public OrderJobDS.OrderLineItemDataTable GetLineItemsForOrder()
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetOrderLineItems";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderID",DbType.Int16,null);
			OrderJobDS dsOrder = new OrderJobDS();
			db.LoadDataSet(dbCmd,dsOrder,"OrderLineItem");
			return dsOrder.OrderLineItem;
		}

        /// <summary>
        /// Two procedure calls fill two tables of one dataset: JobsForLineItem from
        /// GetJobsForLineItem, and Job from GetJob, which alone gets the culture ID.
        /// </summary>
        public OrderJobDS GetJobsForLineItem(int iLineItem, int iCultureID)
        {
			OrderJobDS dsOrder = new OrderJobDS();
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetJobsForLineItem";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderLineItemID", DbType.Int32, iLineItem);
			db.LoadDataSet(dbCmd,dsOrder,"JobsForLineItem"); 
			
			spName="GetJob";
			DBCommandWrapper dbCmd1 = db.GetStoredProcCommandWrapper(spName);
			dbCmd1.AddInParameter("@OrderLineItemID",DbType.Int32,iLineItem);
            dbCmd1.AddInParameter("@CultureID", DbType.Int32, iCultureID);
			db.LoadDataSet(dbCmd1,dsOrder,"Job"); 
			return dsOrder;
       }

		/// <summary>
		/// Fills the Jobs table of a new dataset; CreateXmlFile reads its rows when exporting each
		/// line item.
		/// </summary>
		public OrderJobDS GetAllJobsForLineItem(int iLineItem)
		{
			Database db = DatabaseFactory.CreateDatabase();
			OrderJobDS dsOrder = new OrderJobDS();
			string spName="GetAllJobsForLineItem";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderLineItemID",DbType.Int32,iLineItem);
			db.LoadDataSet(dbCmd,dsOrder,"Jobs"); 
			return dsOrder;
		}
		
		/// <summary>
		/// Clears Jobs first, so the caller's dataset holds only this line item's jobs afterwards.
		/// </summary>
		public OrderJobDS GetAllJobsForLineItemInExistingDataSet(int iLineItem,OrderJobDS dsOrder)
		{
			Database db = DatabaseFactory.CreateDatabase();
			
			string spName="GetAllJobsForLineItem";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderLineItemID",DbType.Int32,iLineItem);
			dsOrder.Jobs.Clear();
			db.LoadDataSet(dbCmd,dsOrder,"Jobs"); 
			return dsOrder;
		}


        public int DeleteOrder(int iOrderID)
        {
			Database db = DatabaseFactory.CreateDatabase();
			string spName="";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderID", DbType.Int32, iOrderID);
			dbCmd.AddOutParameter("@MsgKey",DbType.String,50);
			db.ExecuteNonQuery(dbCmd);
            return 0;
        }

   /// <summary>
   /// ExecuteScalar returns the first column of the first row, which is split on commas; "3,7,9"
   /// gives {"3","7","9"}. A DBNull value becomes "" and then a one-element array holding "", while
   /// no row at all gives null and the ToString call throws.
   /// </summary>
   public        string[] GetActionPrivileges(int iUserID,int iModule)

        {
			
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetActionRights";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@UserID", DbType.Int32, iUserID);
			dbCmd.AddInParameter("@ModuleID", DbType.Int16, iModule);
			string[] sPrivileges = db.ExecuteScalar(dbCmd).ToString().Split(',');
			return sPrivileges;


        }
        public int DeleteLineItem(int iLineItem)
        {
			Database db = DatabaseFactory.CreateDatabase();
			string spName="";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@LineItem", DbType.Int32, iLineItem);
			dbCmd.AddOutParameter("@MsgKey",DbType.String,50);
			db.ExecuteNonQuery(dbCmd);
            return 0;
        }

		public int ChangeJobStatus(int iJobID,int iStatusID)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="ChangeJobStatus";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@JobID", DbType.Int32, iJobID);
			dbCmd.AddInParameter("@Status", DbType.Int16,iStatusID);
			dbCmd.AddOutParameter("@ErrMsg",DbType.String,50);
			db.ExecuteNonQuery(dbCmd);
			return Convert.ToInt32(dbCmd.GetParameterValue("@ErrMsg"));
			
		}
		public int ChangeJobStatus(int iJobID,int iStatusID,string sReason)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="ChangeJobStatus";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@JobID", DbType.Int32, iJobID);
			dbCmd.AddInParameter("@Status", DbType.Int16,iStatusID);
			dbCmd.AddInParameter("@Reason",DbType.String,sReason);
			dbCmd.AddOutParameter("@ErrMsg",DbType.String,50);
			db.ExecuteNonQuery(dbCmd);
			return Convert.ToInt32(dbCmd.GetParameterValue("@ErrMsg"));
		}

        /// <summary>
        /// Creates an order row and returns the new OrderID from the output parameter. Empty
        /// strings, a zero external ID and DateTime.MinValue are sent as database nulls. When
        /// oTrans is given the insert joins it, so CreateNewOrder can roll it back. Any exception,
        /// including an unparsable output, is handed to ExceptionManager.HandleError and, if that
        /// returns, the result is 0.
        /// </summary>
        public int CreateOrder(int BRANELOROrderID, string BarCode, DateTime OrderDate, DateTime CreatedOn, DateTime ExpectedDueDate, string Origin, int iPriorityID, string sOrderCode, int StatusID, DateTime OrderDownloadDate,string sCustomerFName,string sCustomerLName, string Address, string Phone, string Fax, string Email, int CreatedBy, int iNew, IDbTransaction oTrans)
        {
            int iOrderID = 0;
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                string spName = "CreateOrder";
                DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);

                // Zero stands for "no external order ID" and is stored as null.
                if (BRANELOROrderID != 0)
                    dbCmd.AddInParameter("@BRANELOROrderID", DbType.Int32, BRANELOROrderID);
                else
                    dbCmd.AddInParameter("@BRANELOROrderID", DbType.Int16, null);
               
                // A null string also passes this test and is sent as null, so null and "" end up
                // the same.
                if (BarCode != "")
                {
                    dbCmd.AddInParameter("@BarCode", DbType.String, BarCode);
                }
                else
                {
                    dbCmd.AddInParameter("@BarCode", DbType.String, null);
                }
               
                dbCmd.AddInParameter("@OrderDate", DbType.DateTime, OrderDate);
                dbCmd.AddInParameter("@CreatedOn", DbType.DateTime, CreatedOn);

                // DateTime can't be null, so MinValue is the agreed "no date" value;
                // CreateNewOrder passes it when the row's due date is null.
                if (ExpectedDueDate != DateTime.MinValue)
                    dbCmd.AddInParameter("@ExpectedDueDate", DbType.DateTime, ExpectedDueDate);  
                else
                    dbCmd.AddInParameter("@ExpectedDueDate", DbType.DateTime, System.DBNull.Value);

                if (Origin != "")
                    dbCmd.AddInParameter("@Origin", DbType.String, Origin);
                else
                    dbCmd.AddInParameter("@Origin", DbType.String, null);
                
                if (sOrderCode != "")
                    dbCmd.AddInParameter("@OrderCode", DbType.String, sOrderCode);
                else
                    dbCmd.AddInParameter("@OrderCode", DbType.String, null);
                // Priority and status are always sent; unlike the text fields, they have no null
                // value.
                dbCmd.AddInParameter("@PriorityID", DbType.Int32, iPriorityID);

                dbCmd.AddInParameter("@StatusID", DbType.Int16, StatusID);

                if (OrderDownloadDate != DateTime.MinValue)
                    dbCmd.AddInParameter("@OrderDownloadDate", DbType.DateTime, OrderDownloadDate);
                else
                    dbCmd.AddInParameter("@OrderDownloadDate", DbType.DateTime, null);

                if (sCustomerFName != "")
                    dbCmd.AddInParameter("@CustomerFName", DbType.String, sCustomerFName);
                else
                    dbCmd.AddInParameter("@CustomerFName", DbType.String, null);

                if (sCustomerLName != "")
                    dbCmd.AddInParameter("@CustomerLName", DbType.String, sCustomerLName);
                else
                    dbCmd.AddInParameter("@CustomerLName", DbType.String, null);

                if (Address != "")
                    dbCmd.AddInParameter("@Address", DbType.String, Address);
                else
                    dbCmd.AddInParameter("@Address", DbType.String, null);
                if (Phone != "")
                    dbCmd.AddInParameter("@Phone", DbType.String, Phone);
                else
                    dbCmd.AddInParameter("@Phone", DbType.String, null);

                if (Fax != "")
                    dbCmd.AddInParameter("@Fax", DbType.String, Fax);
                else
                    dbCmd.AddInParameter("@Fax", DbType.String, null);

                if (Email != "")
                    dbCmd.AddInParameter("@Email", DbType.String, Email);
                else
                    dbCmd.AddInParameter("@Email", DbType.String, null);
                dbCmd.AddInParameter("@CreatedBy", DbType.Int32, CreatedBy);
                // @IsNew comes straight from the order row's IsNew column when CreateNewOrder
                // calls this.
                dbCmd.AddInParameter("@IsNew", DbType.Int16, iNew);

                // The procedure returns the new order's ID here; CreateNewOrder reads 0 and -2
                // from it as failure codes.
                dbCmd.AddOutParameter("@OrderID",DbType.Int32,50);

                // With a transaction the command runs on that transaction's connection; without
                // one the database opens its own connection and the insert commits on its own.
                if (oTrans != null)
                    db.ExecuteNonQuery(dbCmd, oTrans);
                else
                    db.ExecuteNonQuery(dbCmd);
                object ob = dbCmd.GetParameterValue("@OrderID");
                // A DBNull output becomes "" after ToString, and int.Parse("") throws
                // FormatException, which the catch below turns into a 0 result.
                iOrderID = int.Parse(ob.ToString());
            }
            catch (Exception ex)
            {
                // The exception stops here; CreateNewOrder sees only the 0 result, not the
                // exception.
                ExceptionManager.HandleError(ex, "Queuemanagement","", true);
            }
            return iOrderID;
        }
        public int UpdateOrder(int OrderID, string BarCode,int iStatusID, DateTime ExpectedDueDate, int iPriorityID, string sOrderCode, string sCustomerFName, string sCustomerLName, string Address, string Phone, string Fax, string Email, int ModifiedBy)
        {
            // -1 remains the result when anything in the try block throws.
            int iIsStatus = -1;
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                string spName = "UpdateOrder";
                DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
                dbCmd.AddInParameter("@OrderID", DbType.Int32, OrderID);
                dbCmd.AddInParameter("@PriorityID", DbType.Int16, iPriorityID);
                dbCmd.AddInParameter("@StatusID", DbType.Int16, iStatusID);
                if (sOrderCode != "")
                    dbCmd.AddInParameter("@OrderCode", DbType.String, sOrderCode);
                else
                    dbCmd.AddInParameter("@OrderCode", DbType.String, null);
                if (BarCode != "")
                    dbCmd.AddInParameter("@BarCode", DbType.String, BarCode);
                else
                    dbCmd.AddInParameter("@BarCode", DbType.String, null);

                if (ExpectedDueDate != DateTime.MinValue)
                    dbCmd.AddInParameter("@ExpectedDueDate", DbType.DateTime, ExpectedDueDate);
                else
                    dbCmd.AddInParameter("@ExpectedDueDate", DbType.DateTime, System.DBNull.Value);

                if (sCustomerFName != "")
                    dbCmd.AddInParameter("@CustomerFName", DbType.String, sCustomerFName);
                else
                    dbCmd.AddInParameter("@CustomerFName", DbType.String, null);
                if (sCustomerLName != "")
                    dbCmd.AddInParameter("@CustomerLName", DbType.String, sCustomerLName);
                else
                    dbCmd.AddInParameter("@CustomerLName", DbType.String, null);
                if (Address != "")
                    dbCmd.AddInParameter("@Address", DbType.String, Address);
                else
                    dbCmd.AddInParameter("@Address", DbType.String, null);
                if (Phone != "")
                    dbCmd.AddInParameter("@Phone", DbType.String, Phone);
                else
                    dbCmd.AddInParameter("@Phone", DbType.String, null);

                if (Fax != "")
                    dbCmd.AddInParameter("@Fax", DbType.String, Fax);
                else
                    dbCmd.AddInParameter("@Fax", DbType.String, null);

                if (Email != "")
                    dbCmd.AddInParameter("@Email", DbType.String, Email);
                else
                    dbCmd.AddInParameter("@Email", DbType.String, null);


                dbCmd.AddInParameter("@ModifiedBy", DbType.Int32, ModifiedBy);

                dbCmd.AddOutParameter("@ErrMsg",DbType.String,50);
  

                db.ExecuteNonQuery(dbCmd);
                object ob = dbCmd.GetParameterValue("@ErrMsg");
                iIsStatus = int.Parse(ob.ToString());

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleError(ex, "Queuemanagement", "", true);
            }
            return iIsStatus;

        }


        public int CreateLineItem(int OrderID, string GarmentName, string Color, string sGarmentCode, string sInstruction, IDbTransaction oTrans)
        {
            int iLineID = 0;
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                string spName = "CreateLineItem";
                DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
                dbCmd.AddInParameter("@OrderID", DbType.Int32, OrderID);
                dbCmd.AddInParameter("@GarmentName", DbType.String, GarmentName);
                dbCmd.AddInParameter("@Color", DbType.String, Color);
                if (sGarmentCode != "")
                    dbCmd.AddInParameter("@GarmentCode", DbType.String, sGarmentCode);
                else
                    dbCmd.AddInParameter("@GarmentCode", DbType.String, null);
                if (sInstruction != "")
                    dbCmd.AddInParameter("@Instruction", DbType.String, sInstruction);
                else
                    dbCmd.AddInParameter("@Instruction", DbType.String, null);

                dbCmd.AddOutParameter("@OrderLineItemID", DbType.Int32, 50);
                // Joining the caller's transaction ties this insert to the order created just
                // before it in CreateNewOrder.
                if (oTrans != null)
                    db.ExecuteNonQuery(dbCmd, oTrans);
                else
                    db.ExecuteNonQuery(dbCmd);


                object ob = dbCmd.GetParameterValue("@OrderLineItemID");
                iLineID = int.Parse(ob.ToString());
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleError(ex, "Queuemanagement", "CreateLineItem", true);
            }
            return iLineID;
        }
        public int UpdateLineItem(int OrderLineItemID, string GarmentName, string Color, string GarmentCode, string Instruction)
        {
            int iIsStatus = -1;
            try
            {
                Database db = DatabaseFactory.CreateDatabase();
                string spName = "UpdateLineItem";
                DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);

                dbCmd.AddInParameter("@OrderLineItemID", DbType.Int32, OrderLineItemID);
                dbCmd.AddInParameter("@GarmentName", DbType.String, GarmentName);
                dbCmd.AddInParameter("@Color", DbType.String, Color);
                dbCmd.AddInParameter("@GarmentCode", DbType.String, GarmentCode);
                dbCmd.AddInParameter("@Instruction", DbType.String, Instruction);
                dbCmd.AddOutParameter("@ErrMsg", DbType.String, 50);
                db.ExecuteNonQuery(dbCmd);
                iIsStatus = Convert.ToInt16(dbCmd.GetParameterValue("@ErrMsg"));
                return iIsStatus;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleError(ex, "Queuemanagement", "RejectJob", true);
            }
            return iIsStatus;
        }


        public int CreateLineItemSizeQty(int OrderLineItemID, string SizeName, int Quantity, IDbTransaction oTrans)
        {
            int iIsStatus = -1;
            try
            {

                Database db = DatabaseFactory.CreateDatabase();
                string spName = "CreateLineItemSizeQty";
                DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
                dbCmd.AddInParameter("@OrderLineItemID", DbType.Int32, OrderLineItemID);
                dbCmd.AddInParameter("@SizeName", DbType.String, SizeName);
                dbCmd.AddInParameter("@Quantity", DbType.Int32, Quantity);

                dbCmd.AddOutParameter("@ErrMsg", DbType.String, 50);
                if (oTrans != null)
                    db.ExecuteNonQuery(dbCmd, oTrans);
                else
                    db.ExecuteNonQuery(dbCmd);
                object ob = dbCmd.GetParameterValue("@ErrMsg");
                iIsStatus = int.Parse(ob.ToString());
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleError(ex, "Queuemanagement", "CreateLineItemSizeQty", true);
            }
            return iIsStatus;
        }
        /// <summary>
        /// Quantity goes out as Int16 and the status output is read as Int32; -1 is returned after
        /// an exception.
        /// </summary>
        public int UpdateLineItemSizeQty(int OrderLineItemSizeQtyID, string SizeName, int Quantity)
        {
            int iIsStatus = -1;
            try
            {

                Database db = DatabaseFactory.CreateDatabase();
                string spName = "UpdateLineItemSizeQty";
                DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);

                dbCmd.AddInParameter("@OrderLineItemSizeQtyID", DbType.Int32, OrderLineItemSizeQtyID);
                dbCmd.AddInParameter("@SizeName", DbType.String, SizeName);
                dbCmd.AddInParameter("@Quantity", DbType.Int16, Quantity);
                dbCmd.AddOutParameter("@ErrMsg", DbType.Int32, 50);
                db.ExecuteNonQuery(dbCmd);


                iIsStatus = Convert.ToInt32(dbCmd.GetParameterValue("@ErrMsg"));
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleError(ex, "Queuemanagement", "RejectJob", true);
            }
            return iIsStatus;
        }

        public int DeleteLineItemSizeQty(int OrderLineItemSizeQtyID)
        {
            int iIsStatus = -1;
            try
            {

                Database db = DatabaseFactory.CreateDatabase();
                string spName = "DeleteSizeQty";
                DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);


                dbCmd.AddInParameter("@OrderLineItemSizeQtyID", DbType.Int32, OrderLineItemSizeQtyID);
                dbCmd.AddOutParameter("@ErrMsg", DbType.Int32, 50);
                db.ExecuteNonQuery(dbCmd);
                iIsStatus = Convert.ToInt32(dbCmd.GetParameterValue("@ErrMsg"));

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleError(ex, "Queuemanagement", "RejectJob", true);
            }
            return iIsStatus;


        }
        public int CreateJob(int OrderLineItemID, int GarmentTypeViewMappingID, int PlantID, string BarCode, int ServiceID, string Origin, DateTime ImportDate, DateTime CompletionDate, int ExpectedQuantity, int SewnQuantity,int StitchCount,string OrderHelpDocument, string DesignFileName, string LocationName, string GarmentImageName, int JobStatus, double DesignWidth, double DesignHeight, string DesignColors, bool DeltaServerTransferred, int CreatedBy,IDbTransaction oTrans)
        {

            int iIsStatus = -1;
            try
            {

                Database db = DatabaseFactory.CreateDatabase();
                string spName = "CreateJob";
                DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
                dbCmd.AddInParameter("@OrderLineItemID", DbType.Int32, OrderLineItemID);
                if (GarmentTypeViewMappingID != 0)
                    dbCmd.AddInParameter("@GarmentTypeViewMappingID", DbType.Int16, GarmentTypeViewMappingID);
                else
                    dbCmd.AddInParameter("@GarmentTypeViewMappingID", DbType.Int16, null);
                if (PlantID != 0)
                    dbCmd.AddInParameter("@PlantID", DbType.Int16, PlantID);
                else
                    dbCmd.AddInParameter("@PlantID", DbType.Int16, null);
                if (BarCode != "")
                    dbCmd.AddInParameter("@BarCode", DbType.String, BarCode);
                else
                    dbCmd.AddInParameter("@BarCode", DbType.String, null);
                // Every job created here gets Constants.Services.Embroidery as its service.
                dbCmd.AddInParameter("@ServiceID", DbType.Int16, Constants.Services.Embroidery);
                if (Origin != "")
                    dbCmd.AddInParameter("@Origin", DbType.String, Origin);
                else
                    dbCmd.AddInParameter("@Origin", DbType.String, null);
                if (ImportDate != DateTime.MinValue)
                    dbCmd.AddInParameter("@ImportDate", DbType.DateTime, ImportDate);
                else
                    dbCmd.AddInParameter("@ImportDate", DbType.DateTime, null);
                // A MinValue completion date means the job isn't complete yet and is stored as
                // DBNull.
                if (CompletionDate != DateTime.MinValue)
                    dbCmd.AddInParameter("@CompletionDate", DbType.DateTime, CompletionDate);
                else
                    dbCmd.AddInParameter("@CompletionDate", DbType.DateTime, DBNull.Value);
                // Expected and sewn quantities go out as Int16 and are always sent, zero included.
                dbCmd.AddInParameter("@ExpectedQuantity", DbType.Int16, ExpectedQuantity);
                dbCmd.AddInParameter("@SewnQuantity", DbType.Int16, SewnQuantity);
                if (StitchCount != 0)
                    dbCmd.AddInParameter("@StitchCount", DbType.Int16, StitchCount);
                else
                    dbCmd.AddInParameter("@StitchCount", DbType.Int16, null);
                if (OrderHelpDocument != "")
                    dbCmd.AddInParameter("@OrderHelpDocument", DbType.String, OrderHelpDocument);
                else
                    dbCmd.AddInParameter("@OrderHelpDocument", DbType.String, null);
                // File, image and location names go out as given, with no empty-to-null mapping.
                dbCmd.AddInParameter("@DesignFileName", DbType.String, DesignFileName);
                dbCmd.AddInParameter("@GarmentImageName", DbType.String, GarmentImageName);
                dbCmd.AddInParameter("@LocationName", DbType.String, LocationName);
                if (JobStatus != 0)
                    dbCmd.AddInParameter("@JobStatusID", DbType.Int16, JobStatus);
                else
                    dbCmd.AddInParameter("@JobStatusID", DbType.Int16, 0);
                dbCmd.AddInParameter("@DesignWidth", DbType.Double, DesignWidth);
                dbCmd.AddInParameter("@DesignHeight", DbType.Double, DesignHeight);
                dbCmd.AddInParameter("@DesignColors", DbType.String, DesignColors);
                // The transfer flag and creator ID are sent as given, without a null mapping.
                dbCmd.AddInParameter("@DeltaServerTransferred", DbType.Boolean, DeltaServerTransferred);
                dbCmd.AddInParameter("@CreatedBy", DbType.Int32, CreatedBy);

                dbCmd.AddOutParameter("@ErrMsg", DbType.Int32, 50);
                // Joining the caller's transaction lets CreateNewOrder undo the order, line item
                // and sizes if this insert fails.
                if (oTrans != null)
                    db.ExecuteNonQuery(dbCmd, oTrans);
                else
                    db.ExecuteNonQuery(dbCmd);
                object ob = dbCmd.GetParameterValue("@ErrMsg");
                iIsStatus = int.Parse(ob.ToString());
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleError(ex, "Queuemanagement", "CreateJob", true);
            }
            return iIsStatus;
        }

        /// <summary>
        /// Updates one job; zero IDs, heights, widths and stitch counts and empty strings are sent
        /// as nulls, and the status output is read through Convert.ToInt16, giving -1 on any
        /// exception.
        /// </summary>
        public int UpdateJob(int JobID, int GarmentTypeViewMappingID, string BarCode, int ExpectedQuantity, string OrderHelpDocument, string LocationName, int JobStatusID, float DesignHeight, float DesignWidth, string DesignColors, int StitchCount, int ModifiedBy)
        {
            int iIsStatus = -1;
            try
            {

                Database db = DatabaseFactory.CreateDatabase();
                string spName = "UpdateJob";
                DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);

                dbCmd.AddInParameter("@JobID", DbType.Int32, JobID);
                if (GarmentTypeViewMappingID != 0)
                    dbCmd.AddInParameter("@GarmentTypeViewMappingID", DbType.Int16, GarmentTypeViewMappingID);
                else
                    dbCmd.AddInParameter("@GarmentTypeViewMappingID", DbType.Int16, null);
                if (BarCode != "")
                    dbCmd.AddInParameter("@BarCode", DbType.String, BarCode);
                else
                    dbCmd.AddInParameter("@BarCode", DbType.String, null);
                dbCmd.AddInParameter("@ExpectedQuantity", DbType.Int16, ExpectedQuantity);
                if (OrderHelpDocument != "")
                    dbCmd.AddInParameter("@OrderHelpDocument", DbType.String, OrderHelpDocument);
                else
                    dbCmd.AddInParameter("@OrderHelpDocument", DbType.String, null);

                if (JobStatusID != 0)
                    dbCmd.AddInParameter("@JobStatusID", DbType.String, JobStatusID);
                else
                    dbCmd.AddInParameter("@JobStatusID", DbType.String, null);

                // Comparing a float with 0 is exact here: only a height of exactly zero becomes
                // null.
                if (DesignHeight != 0)
                    dbCmd.AddInParameter("@DesignHeight", DbType.Double, DesignHeight);
                else
                    dbCmd.AddInParameter("@DesignHeight", DbType.Double, null);

                if (DesignWidth != 0)
                    dbCmd.AddInParameter("@DesignWidth", DbType.Double, DesignWidth);
                else
                    dbCmd.AddInParameter("@DesignWidth", DbType.Double, null);

                dbCmd.AddInParameter("@DesignColors", DbType.String, DesignColors);

                if (StitchCount != 0)
                    dbCmd.AddInParameter("@StitchCount", DbType.Int32, StitchCount);
                else
                    dbCmd.AddInParameter("@StitchCount", DbType.Int32, null);

                dbCmd.AddInParameter("@LocationName", DbType.String, LocationName);

                dbCmd.AddInParameter("@ModifiedBy", DbType.Int32, ModifiedBy);
                dbCmd.AddOutParameter("@ErrMsg", DbType.Int32, 50);

                db.ExecuteNonQuery(dbCmd);

                // The output is turned into text first, so a DBNull gives "" and Convert.ToInt16
                // throws, which leads to the -1 result.
                iIsStatus = Convert.ToInt16(dbCmd.GetParameterValue("@ErrMsg").ToString());

            }
            catch (Exception ex)
            {
                ExceptionManager.HandleError(ex, "Queuemanagement", "RejectJob", true);
            }
            return iIsStatus;

        }
        /// <summary>
        /// Saves a new order from a filled dataset as one transaction: first row of Orders, first
        /// row of OrderLineItem, every row of OrderLintItemSizeQty, then first row of Jobs. It
        /// returns 0 when the order, line item or a size row fails, -2 when CreateOrder reports -2,
        /// -1 when the job fails, and otherwise CreateJob's result. The Create* helpers catch their
        /// own exceptions, so a database error inside them arrives here as a status, not as an
        /// exception.
        /// </summary>
        public int CreateNewOrder(OrderJobDS orderDS)
        {
            Database db = DatabaseFactory.CreateDatabase();
            // The connection isn't opened until the first order row has been read, so opening and
            // the transaction come after that lookup.
            IDbConnection oConn = db.GetConnection();
            IDbTransaction oTrans = null;

            
            string strDesignHlpDocument = "";
            int iMCSID = 0;
            string sBarCode = "", sOrderCode = "", sGarmentCode = "", sCustFName = "", sCustLName = "", sAddress = "";
            string sPhone = "", sFax = "", sEmail = "";
            // MinValue is the "no date" marker that CreateOrder and CreateJob turn into nulls.
            DateTime dtDownloadDate = DateTime.MinValue;
            
           
            // Zero in these job values is likewise sent as null by CreateJob where it checks for
            // zero.
            int iGarmentTypeViewMapID = 0, iPlantID = 0, iServiceID = 0, iSewnQty = 0, iStitchCount = 0, iJobStatusID = 0;
            string sOrigin = "";
            DateTime dtImport = DateTime.MinValue, dtCompletionDate = DateTime.MinValue;
            int iRet = 0;
            try
            {
                // A null dataset skips everything and falls through to the final return of 0.
                if (orderDS != null)
                {
                    int iRet1 = 0;
                    int iRet2 = 0;

                    //Pick all the tables 
                    OrderJobDS.OrdersRow orderRow = null;
                    OrderJobDS.OrdersDataTable dtOrders = orderDS.Orders;
                    OrderJobDS.OrderLineItemDataTable dtLineItems = orderDS.OrderLineItem;
                    OrderJobDS.OrderLintItemSizeQtyDataTable dtLineItemSizeQty = orderDS.OrderLintItemSizeQty;
                    OrderJobDS.JobsDataTable dtJobs = orderDS.Jobs;


                    // An empty Orders table throws here before any transaction exists, so the
                    // catch only logs and returns 0.
                    orderRow = dtOrders[0];

                    //Open connection
                    oConn.Open();
                    //And begin transaction
                    oTrans = oConn.BeginTransaction();
                    //Create a master order which return the OrderID.
                    if (orderRow.IsBRANELOROrderIDNull() == false)
                        iMCSID = orderRow.BRANELOROrderID;
                    // Nullable columns fall back to "" or 0, which CreateOrder stores as nulls.
                    if (orderRow.IsBarCodeNull() == false)
                        sBarCode = orderRow.BarCode;
                    if (orderRow.IsFirstNameNull() == false)
                        sCustFName = orderRow.FirstName;
                    if (orderRow.IsLastNameNull() == false)
                        sCustLName = orderRow.LastName;
                    if (orderRow.IsAddressNull() == false)
                        sAddress = orderRow.Address;
                    if (orderRow.IsPhoneNull() == false)
                        sPhone = orderRow.Phone;
                    if (orderRow.IsFaxNull() == false)
                        sFax = orderRow.Fax;
                    if (orderRow.IsEmailNull() == false)
                        sEmail = orderRow.Email;

                    if (orderRow.IsOrderDownloadDateNull() == false)
                        dtDownloadDate = orderRow.OrderDownloadDate;
                    if (orderRow.IsOrderCodeNull() == false)
                        sOrderCode = orderRow.OrderCode;

                    // Both calls differ only in the due date; a null due date is passed as
                    // MinValue so CreateOrder sends DBNull.
                    if (orderRow.IsExpectedDueDateNull() == false)
                        iRet = CreateOrder(iMCSID, sBarCode, orderRow.OrderDate, orderRow.CreatedOn, orderRow.ExpectedDueDate, orderRow.Origin, orderRow.PriorityID, sOrderCode, orderRow.StatusID, dtDownloadDate,sCustFName,sCustLName, sAddress, sPhone, sFax, sEmail, orderRow.CreatedBy, orderRow.IsNew, oTrans);
                    else
                        iRet = CreateOrder(iMCSID, sBarCode, orderRow.OrderDate, orderRow.CreatedOn, DateTime.MinValue, orderRow.Origin, orderRow.PriorityID, sOrderCode, orderRow.StatusID, dtDownloadDate,sCustFName,sCustLName, sAddress, sPhone, sFax, sEmail, orderRow.CreatedBy, orderRow.IsNew, oTrans);

                    // Only 0 and -2 stop the save; any other value is used as the new order's ID
                    // for the line item.
                    if (iRet == 0)
                    {
                        oTrans.Rollback();
                        // Rolling back before closing undoes the order insert; each early return
                        // repeats this pair.
                        oConn.Close();
                        return 0;

                    }
                    //Check for the Unique BarCode
                    if (iRet == -2)
                    {
                        oTrans.Rollback();
                        oConn.Close();
                        return -2; // Unique constraint is broken.
                    }

                    //Create a child record LineItem
                    OrderJobDS.OrderLineItemRow liRow = dtLineItems[0];
                    // Only the first line item row is saved, and its Instrcution, GarmentName and
                    // Color are read without null checks, so a null in them throws into the catch.
                    if (liRow.IsGarmentCodeNull() == false)
                        sGarmentCode = liRow.GarmentCode;

                    // The new order ID from CreateOrder links the line item to the order.
                    iRet1 = CreateLineItem(iRet, liRow.GarmentName, liRow.Color, sGarmentCode, liRow.Instrcution, oTrans);

                    // CreateLineItem returns 0 both when its output is zero and after it caught an
                    // exception.
                    if (iRet1 == 0)
                    {
                        oTrans.Rollback();
                        oConn.Close();
                        return 0;
                    }
                    //Create the ChildRecords Size Quantity

                    foreach (OrderJobDS.OrderLintItemSizeQtyRow liSzQtyRow in dtLineItemSizeQty)
                    {
                        // Every size row is attached to the newly created line item, whatever line
                        // item ID the row itself carries; 3 size rows give 3 inserts in the
                        // transaction.
                        iRet2 = CreateLineItemSizeQty(iRet1, liSzQtyRow.SizeName, liSzQtyRow.Quantity, oTrans);
                        // The procedure's 0 means success; anything else, including
                        // CreateLineItemSizeQty's -1 after an exception, undoes the whole order.
                        if (iRet2 != 0)
                        {
                            oTrans.Rollback();
                            oConn.Close();
                            return 0;
                        }
                    }

                    //Create the Job
                    OrderJobDS.JobsRow jobRow = dtJobs[0];
                    // Only the first job row is saved; null columns keep their 0, "" or MinValue
                    // defaults, which CreateJob stores as nulls.
                    if (jobRow.IsGarmentTypeViewMappingIDNull() == false)
                        iGarmentTypeViewMapID = jobRow.GarmentTypeViewMappingID;
                    if (jobRow.IsPlantIDNull() == false)
                        iPlantID = jobRow.PlantID;
                    if (jobRow.IsServiceIDNull() == false)
                        iServiceID = jobRow.ServiceID;
                    if (jobRow.IsSewnQuantityNull() == false)
                        iSewnQty = jobRow.SewnQuantity;
                    if (jobRow.IsStitchCountNull() == false)
                        iStitchCount = jobRow.StitchCount;
                    if (jobRow.IsJobStatusIDNull() == false)
                        iJobStatusID = jobRow.JobStatusID;
                    if (jobRow.IsOriginNull() == false)
                        sOrigin = jobRow.Origin;
                    if (jobRow.IsOrderHelpDocumentNull() == false)
                        strDesignHlpDocument = jobRow.OrderHelpDocument;
                    if (jobRow.IsImportDateNull() == false)
                        dtImport = jobRow.ImportDate;
                    if (jobRow.IsCompletionDateNull() == false)
                        dtCompletionDate = jobRow.CompletionDate;
                    
                    // The job receives the order's bar code sBarCode, not a bar code from the job
                    // row, plus the new line item ID.
                    iRet = CreateJob(iRet1, iGarmentTypeViewMapID, iPlantID, sBarCode, iServiceID, sOrigin, dtImport, dtCompletionDate, jobRow.ExpectedQuantity, iSewnQty, iStitchCount, strDesignHlpDocument, jobRow.DesignFileName, jobRow.LocationName, jobRow.GarmentImageName, iJobStatusID, jobRow.DesignWidth, jobRow.DesignHeight, jobRow.DesignColors, jobRow.DeltaServerTransferred, jobRow.CreatedBy,oTrans);

                    // Zero or any negative value from CreateJob counts as failure and rolls back
                    // everything done so far.
                    if (iRet <= 0)
                    {
                        oTrans.Rollback();
                        oConn.Close();
                        return -1;
                    }
                    //Commit and close the connection
                    oTrans.Commit();
                    // Commit comes before closing; on success the method returns CreateJob's
                    // result, not the order ID.
                    oConn.Close();
                    return iRet;
                }
            }
            catch (Exception ex)
            {
                // oTrans is null if the exception came before BeginTransaction, as with an empty
                // Orders table, and then there's nothing to roll back.
                if (oTrans != null)
                {
                    oTrans.Rollback();
                }
                // Closes only a connection that was actually opened.
                if (oConn != null && oConn.State != ConnectionState.Closed)
                {
                    oConn.Close();
                }
                // The error is reported and the method returns 0, the same code as the order, line
                // item and size failures.
                ExceptionManager.HandleError(ex, "QueueManagement", "CreateNewOrder", true);
                return 0;
            }

	// Reached only when orderDS is null, in which case iRet is still 0.
	return iRet;
        }

        /// <summary>
        /// Composites images onto a canvas and saves it to sMergedImgPath in ImgFormat, returning
        /// that path. Each row of sImagePath is {path, width, height, x, y}. Row 0 sets the canvas
        /// size and is drawn at the origin at its own size, so only its path is read; each later
        /// row is scaled to its width and height at (x, y). An empty array leaves oMergedBitmap
        /// null, so MakeTransparent throws into the catch and the path is returned with no file
        /// written.
        /// </summary>
        public string ImageMerging(string[,] sImagePath, string sMergedImgPath, System.Drawing.Imaging.ImageFormat ImgFormat)
        {
            int icount = 0;
            Graphics oGraphics = null;
            System.Drawing.Bitmap oMergedBitmap = null;
            System.Drawing.Bitmap oSourceBitmap = null;



            try
            {

                // GetLength(0) counts rows, not the 5 columns; with rows {"base.png",...} and
                // {"logo.png","100","50","20","30"}, the logo is drawn 100×50 with its corner at
                // (20,30) on a canvas the size of base.png.
                for (icount = 0; icount < sImagePath.GetLength(0); icount++)
                {

                    // The previous source is disposed before loading the next, so at most one
                    // source bitmap is held at a time.
                    if (oSourceBitmap != null)
                        oSourceBitmap.Dispose();
                    oSourceBitmap = null;
                    // Backslashes become the platform separator, so paths written with "\" also
                    // work where "/" is the separator.
                    oSourceBitmap = new System.Drawing.Bitmap(sImagePath[icount, 0].Replace('\\', System.IO.Path.DirectorySeparatorChar));

                    if (icount == 0)
                    {
                        // The first image fixes the canvas size, so later images that reach past
                        // its edges are clipped.
                        oMergedBitmap = new System.Drawing.Bitmap(oSourceBitmap.Width, oSourceBitmap.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                        oGraphics = Graphics.FromImage(oMergedBitmap);
                        oGraphics.DrawImage(oSourceBitmap, 0, 0, oSourceBitmap.Width, oSourceBitmap.Height);
                    }
                    else
                        oGraphics.DrawImage(oSourceBitmap, Convert.ToSingle(sImagePath[icount, 3]), Convert.ToSingle(sImagePath[icount, 4]), Convert.ToSingle(sImagePath[icount, 1]), Convert.ToSingle(sImagePath[icount, 2]));



                }
                // Without an argument, MakeTransparent makes the color of the lower-left pixel
                // transparent throughout the merged image.
                oMergedBitmap.MakeTransparent();
                oMergedBitmap.Save(sMergedImgPath.Replace('\\', System.IO.Path.DirectorySeparatorChar),ImgFormat);
                oSourceBitmap.Dispose();
                oMergedBitmap.Dispose();
                oGraphics.Dispose();
                oGraphics = null;
                oMergedBitmap = null;
                oSourceBitmap = null;
            }
            catch (Exception ex)
            {
                // On failure the error is reported and sMergedImgPath is still returned, so a
                // returned path doesn't mean the file was written.
                ExceptionManager.HandleError(ex, "QueueManagement", "ImageMerging",true);
            }
            return sMergedImgPath;
        }

		/// <summary>
		/// Returns the first result table of GetOrderStatusCount for one culture, with the culture
		/// sent as Int16.
		/// </summary>
		public DataTable GetOrderStatusCount(int iCultureID)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetOrderStatusCount";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@CultureID",DbType.Int16,iCultureID);
			DataSet dsOrderStatus = db.ExecuteDataSet(dbCmd);
			return dsOrderStatus.Tables[0];
		}

        

        /// <summary>
        /// Returns the first result table of GetOrigin; no parameters are sent.
        /// </summary>
        public DataTable GetOrogin()
        {
            Database db = DatabaseFactory.CreateDatabase();
            string spName = "GetOrigin";
            DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
            DataSet dsOrigin = db.ExecuteDataSet(dbCmd);
            return dsOrigin.Tables[0];
        }
		public DataTable  GetOrderStatusCountForSearch(int iCultureID,string sWhereClause)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetOrderStatusCountForSearch";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@CultureID",DbType.Int16,iCultureID);
			dbCmd.AddInParameter("@WhareClause",DbType.String,sWhereClause);
			DataSet dsOrderStatus = db.ExecuteDataSet(dbCmd);
			return dsOrderStatus.Tables[0];
		}

        public int GetOrderIDForLineItem(int LineItemID)
        {
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetOrderIDForLineItem";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@LineItemID",DbType.Int32, LineItemID);
			dbCmd.AddOutParameter("@OrderID",DbType.Int32,10);
			db.ExecuteNonQuery(dbCmd);
            return Convert.ToInt32(dbCmd.GetParameterValue("@OrderID").ToString());

        }
        public int ChangeOrdeStatus(int OrderID, int StatusID)
        {
			Database db = DatabaseFactory.CreateDatabase();
			string spName="ChangeOrderStatus";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderID",DbType.Int32, OrderID);
			dbCmd.AddInParameter("@Status",DbType.Int32, StatusID);
			dbCmd.AddOutParameter("@ErrMsg",DbType.Int32,4);
			db.ExecuteNonQuery(dbCmd);
			int iMsgResult = Convert.ToInt32(dbCmd.GetParameterValue("@ErrMsg").ToString());
			return iMsgResult;
        }
        public int ChangeSewnQty(int JobID, int SewnQty,string DesignLocation)
        {
			Database db = DatabaseFactory.CreateDatabase();
			string spName="ChangeSewnQty";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@JobID",DbType.Int32, JobID);
			dbCmd.AddInParameter("@SewnQty",DbType.Int32, SewnQty);
			dbCmd.AddInParameter("@LocationName",DbType.String,DesignLocation);
			dbCmd.AddOutParameter("@ErrMsg",DbType.Int32,4);
			db.ExecuteNonQuery(dbCmd);
			int iMsgResult = Convert.ToInt32(dbCmd.GetParameterValue("@ErrMsg").ToString());
			return iMsgResult;
        }
      public  int GenerateBarCode(int OrderID)
	  {
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GenerateBarCode";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderID",DbType.Int32, OrderID);
			dbCmd.AddOutParameter("@ErrMsg",DbType.Int32,4);
            
			db.ExecuteNonQuery(dbCmd);
			int iMsgResult = Convert.ToInt32(dbCmd.GetParameterValue("@ErrMsg").ToString());
			return iMsgResult;
	  }
        public int GetQtyForLineItem(int LineItemID)


        {
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetQtyFOrLineItem";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@LineItemID", DbType.Int32, LineItemID);
			dbCmd.AddOutParameter("@Quantity", DbType.Int32, 4);
			db.ExecuteNonQuery(dbCmd);
			int iMsgResult = Convert.ToInt32(dbCmd.GetParameterValue("@Quantity").ToString());

			return iMsgResult;

        }
        /// <summary>
        /// Returns the first result table of GetJobStatusForOrder for one order and culture.
        /// </summary>
        public DataTable GetJobStatustForOrder(int iOrderID, int iCultureID)
        {
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetJobStatusForOrder";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderID", DbType.Int32, iOrderID);
			dbCmd.AddInParameter("@CultureID", DbType.Int16, iCultureID);
			DataSet dsJobStatus = db.ExecuteDataSet(dbCmd);
			return dsJobStatus.Tables[0];

        }
        public int CheckOrderStatus(int OrderID)
        {
			Database db = DatabaseFactory.CreateDatabase();
			string spName="CheckOrderStatus";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderID", DbType.Int32, OrderID);
			dbCmd.AddOutParameter("@Count", DbType.Int32, 4);
			db.ExecuteNonQuery(dbCmd);
			int iMsgResult = Convert.ToInt32(dbCmd.GetParameterValue("@Count").ToString());
			return iMsgResult;

        }

        public int UpdateReasonForJob(int JobID, string Reason)
        {
			Database db = DatabaseFactory.CreateDatabase();
			string spName="UpdateReasonForJob";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@JobID",DbType.Int32, JobID);
			dbCmd.AddInParameter("@Comments",DbType.String, Reason);
			db.ExecuteNonQuery(dbCmd);
			return 0;

        }

        /// <summary>
        /// Sends every customer field as given, "" included, unlike CreateOrder and UpdateOrder
        /// which turn "" into null; only a zero ModifiedBy becomes DBNull.
        /// </summary>
        public int UpdateEndCustInfo(int iOrderID, string sFName, string sLName, string sAddress, string sAddress1, string sCity, string sState, string sZipCode, string sPhone, string sFax, string sEmail, int iModifiedBy)
        {
			Database db = DatabaseFactory.CreateDatabase();
			string spName="UpdateEndCustInfo";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderID",DbType.Int32, iOrderID);
			dbCmd.AddInParameter("@FName",DbType.String, sFName);
			dbCmd.AddInParameter("@LName",DbType.String, sLName);
			dbCmd.AddInParameter("@Address",DbType.String, sAddress);
			dbCmd.AddInParameter("@Address1",DbType.String, sAddress1);
			dbCmd.AddInParameter("@City",DbType.String, sCity);
			dbCmd.AddInParameter("@State",DbType.String, sState);
			dbCmd.AddInParameter("@ZipCode", DbType.String, sZipCode);
			dbCmd.AddInParameter("@Phone", DbType.String, sPhone);
			dbCmd.AddInParameter("@Fax", DbType.String, sFax);
			dbCmd.AddInParameter("@Email", DbType.String, sEmail);
			if(iModifiedBy!=0)
                dbCmd.AddInParameter("@ModifiedBy", DbType.Int32, iModifiedBy);
			else
				dbCmd.AddInParameter("@ModifiedBy", DbType.Int32, System.DBNull.Value);
			dbCmd.AddOutParameter("@ErrMsg", DbType.Int32, 4);
			db.ExecuteNonQuery(dbCmd);
			// Convert.ToInt32 on the raw output object throws InvalidCastException if the
			// procedure leaves it DBNull.
			int iResult =Convert.ToInt32(dbCmd.GetParameterValue("@ErrMsg"));
			return iResult;

        }
        /// <summary>
        /// The due date is sent as given, so DateTime.MinValue isn't turned into null here as it is
        /// in CreateOrder and UpdateOrder.
        /// </summary>
        public int UpdatePriorityAndDueDate(int iOrderID, int iPriorityID, DateTime dtDueDate, int iModifiedBy)
        {
			Database db = DatabaseFactory.CreateDatabase();
			string spName="UpdatePriorityAndDueDate";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderID",DbType.Int32, iOrderID);
			dbCmd.AddInParameter("@PriorityID",DbType.Int32, iPriorityID);
			dbCmd.AddInParameter("@ExpectedDueDate",DbType.DateTime, dtDueDate);
			if(iModifiedBy!=0)
				dbCmd.AddInParameter("@ModifiedBy",DbType.Int32, iModifiedBy);
			else
				dbCmd.AddInParameter("@ModifiedBy",DbType.Int32, System.DBNull.Value);
			dbCmd.AddOutParameter("@ErrMsg",DbType.Int32,4);
			db.ExecuteNonQuery(dbCmd);
			int iResult = Convert.ToInt32(dbCmd.GetParameterValue("@ErrMsg"));
			return iResult;
        }

        public int UpdateQuantityForAllJobs(int iOrderLineItemID, int iExpectedQuantity)
        {
			Database db = DatabaseFactory.CreateDatabase();
			string spName = "UpdateQuantityForAllJobs";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderLineItemID", DbType.Int32, iOrderLineItemID);
			dbCmd.AddInParameter("@ExpextedQuantity", DbType.Int32, iExpectedQuantity);
			dbCmd.AddOutParameter("@ErrMsg",DbType.Int32,4);
			db.ExecuteNonQuery(dbCmd);
			int iResult = Convert.ToInt32(dbCmd.GetParameterValue("@ErrMsg"));
			return iResult;

        }



        public int UpdateOrderDisplayFlag(int iOrderID)
        {
			Database db = DatabaseFactory.CreateDatabase();
			string spName = "UpdateOrderDisplayFlag";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderID", DbType.Int32, iOrderID);
			dbCmd.AddOutParameter("@ErrMsg",DbType.Int32,4);
			db.ExecuteNonQuery(dbCmd);
			int iResult = Convert.ToInt32(dbCmd.GetParameterValue("@ErrMsg"));
			return iResult;

        }
        /// <summary>
        /// Returns the first result table of GetArchivedOrdersByDates for the given range.
        /// </summary>
        public DataTable GetArchivedOrdersByDates(DateTime dtStartDate, DateTime dtEndDate)
        {
			Database db = DatabaseFactory.CreateDatabase();
			string spName="GetArchivedOrdersByDates";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@StartDate", DbType.DateTime, dtStartDate);
			dbCmd.AddInParameter("@EndDate",DbType.DateTime,dtEndDate);
			DataSet dsOrder = db.ExecuteDataSet(dbCmd);
			return dsOrder.Tables[0];

        }
        public int RestoreArchivedOrders(string sList)
        {
            Database db = DatabaseFactory.CreateDatabase();
			string spName="RestoreArchivedOrders";
			DBCommandWrapper dbCmd = db.GetStoredProcCommandWrapper(spName);
			dbCmd.AddInParameter("@OrderIDList",DbType.String,sList);
			dbCmd.AddOutParameter("@OutParam",DbType.Int32,4);
			db.ExecuteNonQuery(dbCmd);
			int iResult = Convert.ToInt32(dbCmd.GetParameterValue("@OutParam"));
			return iResult;


        }

        /// <summary>
        /// Instance-level dataset that CreateXmlFile reassigns for every order ID and line item, so
        /// two CreateXmlFile calls running at once on one instance would overwrite each other's
        /// reference.
        /// </summary>
        OrderJobDS oOrder = new OrderJobDS();
        /// <summary>
        /// A value type with four public fields and no methods; the Serializable attribute lets it
        /// go through .NET serialization.
        /// </summary>
        [Serializable]
        public struct DesignInfo
        {
            public int Height;
            public int Width;
            public int StichCount;
            public string DesignColors;
        }
    }
}
