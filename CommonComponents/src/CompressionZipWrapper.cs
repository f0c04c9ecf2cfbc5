using System;
using System.IO;
using System.IO.Compression;

namespace Compression
{
	/// <summary>
	/// Writes one zip file. Each entry keeps the name of the folder it came from
	/// (DesignImages\7.png and GarmentImages\7.png are two entries).
	/// </summary>
	public class CompressionZipWrapper
	{
		private string sZipFilePath;
		private System.Collections.ArrayList alFiles = new System.Collections.ArrayList();

		public CompressionZipWrapper(string sZipFilePath)
		{
			this.sZipFilePath = sZipFilePath;
		}

		public void AddFile(string sFilePath)
		{
			alFiles.Add(sFilePath);
		}

		/// <summary>
		/// Writes the zip; with no file added it is an empty, valid zip.
		/// </summary>
		public void SaveFile()
		{
			using (ZipArchive objZip = ZipFile.Open(sZipFilePath, ZipArchiveMode.Create))
			{
				foreach (string sFilePath in alFiles)
				{
					string[] sParts = sFilePath.Split('\\', '/');
					string sEntryName = sParts.Length > 1 ? sParts[sParts.Length - 2] + "/" + sParts[sParts.Length - 1] : sParts[0];
					objZip.CreateEntryFromFile(sFilePath, sEntryName);
				}
			}
		}
	}
}
