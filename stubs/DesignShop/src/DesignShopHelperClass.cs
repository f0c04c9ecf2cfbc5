// Stand-in for the design-file library's COM API (the renderer of .ofm embroidery designs), which
// can't be had here. GetDesignDetails writes blank placeholder pictures where the renderer writes
// the design picture and its thumbnail, and reports their size; the stitch count stays 0.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DESIGNSHOPAPILib
{
	public class DesignShopHelperClass
	{
		/// <summary>
		/// Writes &lt;outDir&gt;\&lt;design base&gt;.png and &lt;outDir&gt;\&lt;thumbFile&gt; (the paths may come in quotes).
		/// </summary>
		public void GetDesignDetails(string sInputFile, string sOutputDir, string sThumbFile, ref int iStitchCount, ref int iWidth, ref int iHeight,
			int iResolution, int iJumpStitch, int iDetailFlag, ref int iBorder, double dZoom, double dMaxDim)
		{
			string sDir = sOutputDir.Trim('"').Replace('\\', Path.DirectorySeparatorChar);
			iWidth = 200;
			iHeight = 200;
			using (Bitmap objPicture = new Bitmap(iWidth, iHeight))
				objPicture.Save(Path.Combine(sDir, Path.GetFileNameWithoutExtension(sInputFile.Trim('"')) + ".png"), ImageFormat.Png);
			using (Bitmap objThumb = new Bitmap(50, 50))
				objThumb.Save(Path.Combine(sDir, sThumbFile.Trim('"')), ImageFormat.Png);
		}
	}
}
