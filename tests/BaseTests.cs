/*
 * Unit tests for four base libraries: file and folder helpers, thumbnail creation, choosing a
 * culture from the process locale and translating form captions, and error handling. Each test
 * instance gets its own temporary folder, created in the constructor and removed in Dispose. Tests
 * that depend on the locale set LC_ALL only while their action runs.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using FileManager;
using IXSANIX.ExceptionHelper;
using LocalizationD;
using NorroVel;
using Xunit;

namespace Tests
{
	/// <summary>IXSANIX.ExceptionHelper, FileManager, LocalizationD and NorroVel.</summary>
	public class BaseTests : IDisposable
	{
		/// <summary>
		/// xUnit creates a new instance for each test, so every test works in its own fresh folder.
		/// </summary>
		private string sTemp = Path.Combine(Path.GetTempPath(), "ixbase" + Guid.NewGuid().ToString("N"));

		public BaseTests()
		{
			Directory.CreateDirectory(sTemp);
		}

		public void Dispose()
		{
			// Attributes such as ReadOnly are reset first, so that a file a test left with them is
			// removed too.
			foreach (string sFile in Directory.GetFiles(sTemp, "*", SearchOption.AllDirectories))
				File.SetAttributes(sFile, FileAttributes.Normal);
			Directory.Delete(sTemp, true);
		}

		private string TempPath(string sName)
		{
			return Path.Combine(sTemp, sName);
		}

		// The Win32 stand-in reads LC_ALL through getenv in this process.
		private static void WithLocale(string sLocale, Action objAction)
		{
			// The old value is restored in finally even when the action's assertion throws, so
			// later tests see the original locale; a null old value removes the variable again.
			string sOld = Environment.GetEnvironmentVariable("LC_ALL");
			Environment.SetEnvironmentVariable("LC_ALL", sLocale);
			try { objAction(); }
			finally { Environment.SetEnvironmentVariable("LC_ALL", sOld); }
		}

		// FileManager

		[Fact]
		public void CopyFileOverwritesUnlessTold()
		{
			File.WriteAllText(TempPath("a.txt"), "new");
			File.WriteAllText(TempPath("b.txt"), "old");
			FileManager.FileManager.CopyFile(TempPath("a.txt"), TempPath("b.txt"));
			Assert.Equal("new", File.ReadAllText(TempPath("b.txt")));
			// With false as the third argument overwriting is refused, so copying onto the
			// existing b.txt throws; the two-argument call above overwrites.
			Assert.Throws<IOException>(() => FileManager.FileManager.CopyFile(TempPath("a.txt"), TempPath("b.txt"), false));
		}

		[Fact]
		public void RenameDirectoryMovesFolder()
		{
			FileManager.FileManager.CreateDirectory(TempPath("old"));
			File.WriteAllText(TempPath("old/f.txt"), "x");
			FileManager.FileManager.RenameDirectory(TempPath("old"), TempPath("new"));
			Assert.False(FileManager.FileManager.DirectoryExists(TempPath("old")));
			Assert.True(FileManager.FileManager.FileExists(TempPath("new/f.txt")));
			FileManager.FileManager.RenameFile(TempPath("new/f.txt"), TempPath("new/g.txt"));
			Assert.True(FileManager.FileManager.FileExists(TempPath("new/g.txt")));
		}

		[Fact]
		public void CopyDirectoryCopiesTreeAndSizeInEachUnit()
		{
			Directory.CreateDirectory(TempPath("src/a/b"));
			File.WriteAllBytes(TempPath("src/top.bin"), new byte[524288]);
			File.WriteAllBytes(TempPath("src/a/b/deep.bin"), new byte[1048576]);
			// into a folder that is already there
			Directory.CreateDirectory(TempPath("dst"));
			FileManager.FileManager.CopyDirectory(TempPath("src"), TempPath("dst"));
			Assert.True(File.Exists(TempPath("dst/top.bin")));
			Assert.True(File.Exists(TempPath("dst/a/b/deep.bin")));
			// Exactly two files must arrive, so the copy into the existing folder adds no extra
			// files.
			Assert.Equal(2, Directory.GetFiles(TempPath("dst"), "*", SearchOption.AllDirectories).Length);

			// 1,572,864 bytes
			Assert.Equal(1572864, FileManager.FileManager.GetDirectorySize(TempPath("dst"), DirectorySize.Bytes));
			// Each unit divides by 1024 once more: 1572864 / 1024 = 1536 Kb, / 1024 = 1.5 Mb, /
			// 1024 ≈ 0.0014648 Gb, which the assertion expects as 0.00146, five decimals.
			Assert.Equal(1536, FileManager.FileManager.GetDirectorySize(TempPath("dst"), DirectorySize.Kb));
			Assert.Equal(1.5, FileManager.FileManager.GetDirectorySize(TempPath("dst"), DirectorySize.Mb));
			Assert.Equal(0.00146, FileManager.FileManager.GetDirectorySize(TempPath("dst"), DirectorySize.Gb));
		}

		[Fact]
		public void SetAttributeReplacesAttributes()
		{
			FileManager.FileManager.CreateFile(TempPath("f.txt"));
			FileManager.FileManager.SetAttribute(TempPath("f.txt"), FileAttributesTypes.ReadOnly);
			// GetAttribute returns the attribute name; after Normal only "Normal" must remain, so
			// SetAttribute replaces the flags rather than adding to them.
			Assert.Equal("ReadOnly", FileManager.FileManager.GetAttribute(TempPath("f.txt")));
			FileManager.FileManager.SetAttribute(TempPath("f.txt"), FileAttributesTypes.Normal);
			Assert.Equal("Normal", FileManager.FileManager.GetAttribute(TempPath("f.txt")));
		}

		// NorroVel

		[Theory]
		[InlineData("png")]
		[InlineData("gif")] // indexed: Graphics.FromImage throws, the fallback draws on 32bpp
		public void ThumbNailIs110x148(string sExt)
		{
			using (Bitmap objSource = new Bitmap(300, 200))
			{
				using (Graphics objG = Graphics.FromImage(objSource)) objG.Clear(Color.Red);
				objSource.Save(TempPath("org." + sExt), sExt == "gif" ? ImageFormat.Gif : ImageFormat.Png);
			}
			if (sExt == "gif")
				using (Image objGif = Image.FromFile(TempPath("org.gif")))
					Assert.Equal(PixelFormat.Format8bppIndexed, objGif.PixelFormat);

			// The 300x200 source must become exactly 110x148 whatever its proportions; (55,74) is
			// the thumbnail's centre, checked with tolerances.
			new ThumbGenerator().CreateThumbNail(sTemp, sTemp, "org." + sExt, "tn.png", ImageFormat.Png);

			using (Bitmap objThumb = new Bitmap(TempPath("tn.png")))
			{
				Assert.Equal(new Size(110, 148), objThumb.Size);
				Color objPixel = objThumb.GetPixel(55, 74); // the GIF palette has no pure red
				Assert.True(objPixel.R > 240 && objPixel.G < 16 && objPixel.B < 16, objPixel.ToString());
			}
			// A missing source gives its own error
			Assert.Throws<FileNotFoundException>(() => new ThumbGenerator().CreateThumbNail(sTemp, sTemp, "none." + sExt, "tn.png", ImageFormat.Png));
		}

		// LocalizationD

		[Theory]
		[InlineData("de_CH.UTF-8", "de-DE")]
		[InlineData("ko_KR.UTF-8", "en-US")]
		public void LocaleMapsToSupportedCulture(string sLocale, string sCulture)
		{
			// By the inline data, de_CH.UTF-8 gives de-DE and ko_KR.UTF-8 falls back to en-US.
			WithLocale(sLocale, () => Assert.Equal(sCulture, new Localization().GetCurrentCultureInfoObject()));
		}

		private class TagForm : BaseForm
		{
			public Label lblCaption = new Label();

			public TagForm()
			{
				lblCaption.Text = "designer";
				// The Tag is the key that BaseForm looks up; the caption only becomes "Cancel" if
				// the language file's text replaces "designer".
				lblCaption.Tag = "Cancel";
				Controls.Add(lblCaption);
			}
		}

		[Fact]
		public void BaseFormShowsCaptionsFromLanguageFile()
		{
			// C.UTF-8 is a real C locale (en_US.UTF-8 may not be); the stand-in gives en-US for it.
			WithLocale("C.UTF-8", () =>
			{
				using (TagForm frm = new TagForm())
				{
					frm.Show();
					// Lets the showing and loading messages be handled before the caption is
					// checked.
					Application.DoEvents();
					Assert.True(frm.Visible);
					Assert.Equal("Cancel", frm.lblCaption.Text);
				}
			});
		}

		// IXSANIX.ExceptionHelper

		[Fact]
		public void HandleErrorRethrowsOnlyWithRaise()
		{
			// With raise false the error is handled silently; with true an Exception of exactly
			// that type, carrying the original message, is thrown.
			ExceptionManager.HandleError(new InvalidOperationException("quiet"), "BaseTests", "Handle", false);
			Exception objEx = Assert.Throws<Exception>(() =>
				ExceptionManager.HandleError(new InvalidOperationException("loud"), "BaseTests", "Handle", true));
			Assert.Equal("loud", objEx.Message);
		}
	}
}
