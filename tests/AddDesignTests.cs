extern alias common;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using OrderJobUI;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
	/// <summary>
	/// OrderJobUI, the Add/Edit Order form (AddDesign) through the running web service: a new order,
	/// its edit, the validations, and a new order from a design file (OrderJob.LoadOfmFile).
	/// </summary>
	public class AddDesignTests : IDisposable
	{
		private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
		private static Hashtable htMessages = common::CommonComponents.Common.GetMessagesHashTableForDeskTop("strings", Application.StartupPath, "en-US");
		private static string sWeb = Path.Combine(Application.StartupPath, "..", "IxsanixData", "web", "IXSANIXData");
		private string sCode = "A" + Guid.NewGuid().ToString("N").Substring(0, 12);
		private string sDir = Path.Combine(Path.GetTempPath(), "adt" + Guid.NewGuid().ToString("N").Substring(0, 8));
		private List<string> colText = new List<string>();

		public AddDesignTests()
		{
			Directory.CreateDirectory(sDir);
			using (Bitmap objGarment = new Bitmap(480, 388))
				objGarment.Save(Path.Combine(sDir, "shirt.png"), ImageFormat.Png);
			File.WriteAllBytes(Path.Combine(sDir, sCode + ".ofm"), new byte[] { 1, 2, 3 });
		}

		public void Dispose()
		{
			Directory.Delete(sDir, true);
		}

		[DllImport("libX11")]
		private static extern IntPtr XOpenDisplay(string sDisplay);
		[DllImport("libX11")]
		private static extern int XSetInputFocus(IntPtr pDisplay, IntPtr pWindow, int iRevertTo, IntPtr pTime);
		[DllImport("libX11")]
		private static extern int XCloseDisplay(IntPtr pDisplay);

		private static void SetInputFocus(IntPtr pWindow, int iRevertTo)
		{
			IntPtr pDisplay = XOpenDisplay(null);
			XSetInputFocus(pDisplay, pWindow, iRevertTo, IntPtr.Zero);
			XCloseDisplay(pDisplay);
		}

		// Keystrokes through SendKeys, each after the last is handled. SendKeys types into the form
		// that has X's input focus, which without a window manager only this gives (the pointer's
		// window has it again afterwards, so that the forms stay in the order they were opened).
		private static void TypeKeys(Form frm, params string[] aKeys)
		{
			SetInputFocus(frm.Handle, 2);
			try
			{
				foreach (string sKeys in aKeys)
					SendKeys.SendWait(sKeys);
			}
			finally
			{
				SetInputFocus((IntPtr)1, 1);
			}
		}

		private static string Msg(string sKey)
		{
			return common::CommonComponents.Common.GetMessageValue(htMessages, sKey);
		}

		private static void Click(Form frm, string sButton)
		{
			((Button)Find(frm, sButton)).PerformClick();
		}

		private (string, Action<Form>) MessageBox()
		{
			return ("MessageBoxForm", frm =>
			{
				colText.Add((string)frm.GetType().GetField("msgbox_text", Any).GetValue(frm));
				frm.Close();
			});
		}

		// The file dialog's answer: the path typed into its file name box, then Open. Mono's dialog makes
		// thumbnails of the folder's pictures on a thread that waits for the UI thread, and closing it
		// while one is being made deadlocks: as a user would, Open waits until the file is listed and
		// every picture has its thumbnail (the last one's redraw then runs too).
		private static (string, Action<Form>) Choose(string sPath)
		{
			return ("DialogForm", frm =>
			{
				object objDialog = frm.GetType().GetField("owner", Any).GetValue(frm);
				ListView lvFiles = (ListView)typeof(FileDialog).GetField("mwfFileView", Any).GetValue(objDialog);
				for (int i = 0; i < 100 && !Listed(lvFiles, sPath); i++)
				{
					Thread.Sleep(50);
					Application.DoEvents();
				}
				Thread.Sleep(200);
				Application.DoEvents();
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(objDialog)).Text = sPath;
				typeof(FileDialog).GetMethod("OnClickOpenSaveButton", Any).Invoke(objDialog, new object[] { null, EventArgs.Empty });
			});
		}

		private static bool Listed(ListView lvFiles, string sPath)
		{
			bool bListed = false;
			foreach (ListViewItem objItem in lvFiles.Items)
			{
				object objEntry = objItem.GetType().GetProperty("FSEntry").GetValue(objItem);
				Type tEntry = objEntry.GetType();
				bListed |= (string)tEntry.GetProperty("FullName").GetValue(objEntry) == sPath;
				if ((bool)tEntry.GetMethod("IsImageFile", Any).Invoke(objEntry, null) && tEntry.GetProperty("Image", Any).GetValue(objEntry) == null)
					return false;
			}
			return bListed;
		}

		private void FillOrder(Form frm, DateTime dtDue, string sEmail)
		{
			Find(frm, "txtOrderCode").Text = sCode;
			Find(frm, "txtCustomerFname").Text = "Ann";
			Find(frm, "txtCustomerLname").Text = "Lee";
			Find(frm, "txtCity").Text = "Leeds";
			Find(frm, "txtPhone").Text = "555-123-4567";
			Find(frm, "txtEmail").Text = sEmail;
			((DateTimePicker)Find(frm, "dtpDueDate")).Value = dtDue;
			Click(frm, "btnNext");
		}

		// A new order through the form opened by objOpen: order tab, Save & Next, line item with two
		// sizes, garment image, the design file unless handed over, Save, then aMore; the message that
		// answers Save.
		private string NewOrder(Action objOpen, bool bPickDesign, Action<Form> objFirst, params (string, Action<Form>)[] aMore)
		{
			List<(string, Action<Form>)> colSteps = new List<(string, Action<Form>)>();
			colSteps.Add(("AddDesign", frm => { objFirst(frm); FillOrder(frm, DateTime.Today.AddDays(5), ""); }));
			colSteps.Add(("AddDesign", frm =>
			{
				Find(frm, "txtGarmentName").Text = "Polo";
				Find(frm, "txtColorName").Text = "Red";
				Find(frm, "txtDesignLocation").Text = "Chest";
				// The sizes are typed into the grid as a user does.
				Find(frm, "dgSizeQuantity").Focus();
				TypeKeys(frm, "M", "{TAB}", "10", "{TAB}", "L", "{TAB}", "5", "{TAB}");
				// Mono's file dialog refuses a start folder that is gone (the last one, if deleted).
				((FileDialog)frm.GetType().GetField("openFileDialog1", Any).GetValue(frm)).InitialDirectory = sDir;
				Click(frm, "btnGarmentImage");
			}));
			colSteps.Add(Choose(Path.Combine(sDir, "shirt.png")));
			if (bPickDesign)
			{
				colSteps.Add(("AddDesign", frm => Click(frm, "btnDesignName")));
				colSteps.Add(Choose(Path.Combine(sDir, sCode + ".ofm")));
			}
			colSteps.Add(("AddDesign", frm => Click(frm, "btnSave")));
			colSteps.Add(MessageBox());
			colSteps.AddRange(aMore);
			colSteps.Add(("AddDesign", frm => frm.Close()));
			int iFirst = colText.Count;
			Drive(objOpen, colSteps.ToArray());
			return colText[iFirst];
		}

		private string NewOrder()
		{
			return NewOrder(() => new AddDesign("New Order", 0, 1).ShowDialog(), true, frm => { });
		}

		// The job's five files on the service.
		private void AssertFiles()
		{
			int iJobID = Convert.ToInt32(LineItemScalar("SELECT j.JobID FROM Jobs j JOIN OrderLineItem l ON l.OrderLineItemID = j.OrderLineItemID"));
			foreach (string sFile in new[] { "GarmentImages/", "GarmentImages/tn_", "DesignImages/", "DesignImages/tn_" })
				Assert.True(File.Exists(Path.Combine(sWeb, sFile + iJobID + ".png")), sFile);
			Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(sWeb, "DesignFiles", iJobID + ".ofm")));
		}

		private int OrderID()
		{
			return Convert.ToInt32(Scalar("SELECT OrderID FROM Orders WHERE OrderCode = @V", sCode));
		}

		private object LineItemScalar(string sSql)
		{
			return Scalar(sSql + " WHERE l.OrderID = @V", OrderID());
		}

		[Fact]
		public void NewOrderIsSavedWithItsFilesAndTheSameCodeAgainIsRefused()
		{
			// Save & Next pressed once more after going back to the order tab and clearing the email
			Assert.Equal(Msg("msgOrderCreated"), NewOrder(() => new AddDesign("New Order", 0, 1).ShowDialog(), true, frm =>
			{
				FillOrder(frm, DateTime.Today.AddDays(5), "ann@example.com");
				((TabControl)Find(frm, "tbOrderJob")).SelectedIndex = 0;
			}));

			Assert.Equal("Leeds", Scalar("SELECT City FROM Orders WHERE OrderCode = @V", sCode));
			Assert.Equal("", Scalar("SELECT IFNULL(Email, '') FROM Orders WHERE OrderCode = @V", sCode));
			Assert.Equal("M10L5", LineItemScalar("SELECT GROUP_CONCAT(SizeName, Quantity ORDER BY SizeName DESC SEPARATOR '') FROM OrderLineItemSizeQty q JOIN OrderLineItem l ON l.OrderLineItemID = q.OrderLineItemID"));
			Assert.Equal(15, Convert.ToInt32(LineItemScalar("SELECT j.ExpectedQuantity FROM Jobs j JOIN OrderLineItem l ON l.OrderLineItemID = j.OrderLineItemID")));
			AssertFiles();

			Assert.Equal(Msg("msgDuplicateOrderCode"), NewOrder());
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Orders WHERE OrderCode = @V", sCode));
		}

		[Fact]
		public void NewOrderIsEditedInTheSameForm()
		{
			NewOrder(() => new AddDesign("New Order", 0, 1).ShowDialog(), true, frm => { },
				("AddDesign", frm =>
				{
					((TabControl)Find(frm, "tbOrderJob")).SelectedIndex = 0;
					Find(frm, "txtCity").Text = "York";
					Click(frm, "btnNext");
				}),
				MessageBox(),
				("AddDesign", frm =>
				{
					((ComboBox)Find(frm, "cmbGarment")).SelectedIndex = 0;
					DataTable dtSizes = (DataTable)((DataGrid)Find(frm, "dgSizeQuantity")).DataSource;
					dtSizes.Rows[0]["Quantity"] = 4;
					dtSizes.Rows[1].Delete();
					Click(frm, "btnSave");
				}),
				MessageBox());

			Assert.Equal(new[] { Msg("msgOrderCreated"), Msg("msgOrderSaved"), Msg("msgUpdated") }, colText);
			Assert.Equal("York", Scalar("SELECT City FROM Orders WHERE OrderCode = @V", sCode));
			Assert.Equal("M4", LineItemScalar("SELECT GROUP_CONCAT(SizeName, Quantity SEPARATOR '') FROM OrderLineItemSizeQty q JOIN OrderLineItem l ON l.OrderLineItemID = q.OrderLineItemID"));
			Assert.Equal(4, Convert.ToInt32(LineItemScalar("SELECT j.ExpectedQuantity FROM Jobs j JOIN OrderLineItem l ON l.OrderLineItemID = j.OrderLineItemID")));
		}

		// A further line item of the open order: garment, one size, garment image and design, Save.
		private IEnumerable<(string, Action<Form>)> NewLineItem(string sGarment, string sSize)
		{
			yield return ("AddDesign", frm =>
			{
				Find(frm, "txtGarmentName").Focus();
				Find(frm, "txtGarmentName").Text = sGarment;
				Find(frm, "txtColorName").Text = "Blue";
				Find(frm, "txtDesignLocation").Text = "Back";
				Find(frm, "dgSizeQuantity").Focus();
				TypeKeys(frm, sSize, "{TAB}", "1", "{TAB}");
				Click(frm, "btnGarmentImage");
			});
			yield return Choose(Path.Combine(sDir, "shirt.png"));
			yield return ("AddDesign", frm => Click(frm, "btnDesignName"));
			yield return Choose(Path.Combine(sDir, sCode + ".ofm"));
			yield return ("AddDesign", frm => Click(frm, "btnSave"));
			yield return MessageBox();
		}

		[Fact]
		public void LineItemsAddedToTheNewOrderGetOnlyTheirOwnSizes()
		{
			List<(string, Action<Form>)> colMore = new List<(string, Action<Form>)>(NewLineItem("Cap", "S"));
			colMore.AddRange(NewLineItem("Bag", "XL"));
			NewOrder(() => new AddDesign("New Order", 0, 1).ShowDialog(), true, frm => { }, colMore.ToArray());

			Assert.Equal(new[] { Msg("msgOrderCreated"), Msg("msgNewLineItemCreated"), Msg("msgNewLineItemCreated") }, colText);
			Assert.Equal("Bag:XL1", LineItemScalar("SELECT GROUP_CONCAT(l.GarmentName, ':', SizeName, Quantity SEPARATOR ' ') FROM OrderLineItemSizeQty q JOIN OrderLineItem l ON l.OrderLineItemID = q.OrderLineItemID AND l.GarmentName = 'Bag'"));
		}

		[Fact]
		public void OrderTabRefusesABadEmailThenAPastDueDate()
		{
			int iTab = -1;
			Drive(() => new AddDesign("New Order", 0, 1).ShowDialog(),
				("AddDesign", frm => FillOrder(frm, DateTime.Today.AddDays(-1), "ann@")),
				MessageBox(),
				("AddDesign", frm =>
				{
					Find(frm, "txtEmail").Text = "ann@example.com";
					Click(frm, "btnNext");
				}),
				MessageBox(),
				("AddDesign", frm =>
				{
					iTab = ((TabControl)Find(frm, "tbOrderJob")).SelectedIndex;
					frm.Close();
				}));

			Assert.Equal(new[] { Msg("msgInvalidEmail") + "\n", Msg("msgreaterthantodaydate") }, colText);
			Assert.Equal(0, iTab);
		}

		[Fact]
		public void LoadOfmFileOpensNewOrderWithTheDesignWhichIsSavedWithoutPickingItAgain()
		{
			string sName = null;
			Image objPicture = null;
			Assert.Equal(Msg("msgOrderCreated"), NewOrder(() => new OrderJob().LoadOfmFile(Path.Combine(sDir, sCode + ".ofm"), 1), false, frm =>
			{
				sName = Find(frm, "txtDesignName").Text;
				objPicture = ((PictureBox)Find(frm, "picBoxDesign")).Image;
			}));

			Assert.Equal(sCode + ".ofm", sName);
			Assert.NotNull(objPicture);
			Assert.Equal(sCode + ".ofm", LineItemScalar("SELECT j.DesignFileName FROM Jobs j JOIN OrderLineItem l ON l.OrderLineItemID = j.OrderLineItemID"));
			AssertFiles();
		}
	}
}
