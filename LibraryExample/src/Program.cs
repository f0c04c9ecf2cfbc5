/*
 * Runs one maintenance or data call chosen by the command line, writes its result to the console,
 * and returns 0 for a recognised command or 1 otherwise. The first switch tries the first two
 * arguments as a two-word command. Anything unmatched there falls to a second switch on the first
 * argument alone, so "role add" and "role update" reach the role case, while "role list" and "role
 * delete" are handled earlier.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.IO.Compression;
using BusinessLayer;
using CommonComponents;
using QueueMgmt;

namespace LibraryExample
{
	/// <summary>
	/// Runs one library call with the command-line arguments and prints what it returns:
	///   zip ARCHIVE|EXPORT|PURGE &lt;orderIDs&gt; &lt;root&gt;    deletefiles &lt;root&gt;    purge &lt;days&gt;
	///   manualpurge &lt;orderStatusIDs&gt; &lt;eventTypeIDs&gt; &lt;before yyyy-MM-dd&gt;    excel &lt;file&gt; (the roles)
	///   garmenttype|garmentview list | save &lt;id, 0 = new&gt; &lt;name&gt; &lt;description&gt; | delete &lt;id&gt;
	///   role list | add &lt;name&gt; &lt;description&gt; &lt;privilegeIDs&gt; | update &lt;id&gt; &lt;name&gt; &lt;description&gt; &lt;privilegeIDs&gt; | delete &lt;roleIDs&gt;
	/// </summary>
	class Program
	{
		static int Main(string[] args)
		{
			Scheduler objScheduler = new Scheduler();
			// With one argument, such as "purge", the key is just that argument and no case here
			// matches; "zip EXPORT 12,15 /data" gives "zip EXPORT".
			switch (args[0] + (args.Length > 1 ? " " + args[1] : ""))
			{
				case "zip ARCHIVE":
				case "zip EXPORT":
				case "zip PURGE":
					// Enum.Parse is case-sensitive here, so the mode must match a
					// Common.ArchiveMode name exactly; args[2] is the comma-separated order list
					// and args[3] the root folder.
					objScheduler.ZipOrders((int)Enum.Parse(typeof(Common.ArchiveMode), args[1]), args[2], args[3]);
					foreach (string sOrderID in args[2].Split(','))
					{
						// ARCHIVE and PURGE both list from the archived folder and only EXPORT
						// from the export folder, each order as its ID plus ".Zip".
						string sZip = Path.Combine(Path.Combine(args[3], args[1] == "EXPORT" ? Constants.Const_ExportFolder : Constants.Const_ArchivedFolder), sOrderID + ".Zip");
						Console.WriteLine(sZip);
						// OpenRead throws when an expected archive is absent, so the command ends
						// in an exception rather than a listing.
						using (ZipArchive objZip = ZipFile.OpenRead(sZip))
							foreach (ZipArchiveEntry objEntry in objZip.Entries)
								Console.WriteLine("  " + objEntry.FullName);
					}
					return 0;

				case "garmenttype list": Print(new GarmentType().GetGarmentTypes()); return 0;
				case "garmenttype save": Console.WriteLine(new GarmentType().SaveGarmentType(Convert.ToInt32(args[2]), args[3], args[4], new DataTable(), new Hashtable())); return 0;
				case "garmenttype delete": Console.WriteLine(new GarmentType().DeleteGarmentType(Convert.ToInt32(args[2]))); return 0;
				case "garmentview list": Print(new GarmentView().GetGarmentsViews()); return 0;
				case "garmentview save": Console.WriteLine(new GarmentView().SaveGarmentViews(Convert.ToInt32(args[2]), args[3], args[4])); return 0;
				case "garmentview delete": Console.WriteLine(new GarmentView().DeleteView(Convert.ToInt32(args[2]))); return 0;
				case "role list": Print(new Role().GetAllRoleDetails()); return 0;
				case "role delete": Console.WriteLine(new Role().DeleteRoles(args[2])); return 0;
			}
			switch (args[0])
			{
				case "deletefiles":
					// The files of the orders archived or purged since the last call.
					DataTable dtFiles = objScheduler.DeletePurgeFiles();
					// The table is printed before DeleteFiles receives it, so the output shows
					// what the deletion is given.
					Print(dtFiles);
					objScheduler.DeleteFiles(args[1], dtFiles);
					return 0;

				case "purge":
					Console.WriteLine(Scheduler.PurgingStatus(Convert.ToInt32(args[1])));
					return 0;

				case "manualpurge":
					Console.WriteLine(objScheduler.ManauallyPurging_Events_Orders(args[1], args[2], DateTime.Parse(args[3])));
					return 0;

				case "excel":
					Console.WriteLine(new Common().ConvertToExcel(new Role().GetAllRoleDetails(), args[1]));
					return 0;

				case "role":
					RoleDS.RolesRow drRole = new RoleDS().Roles.NewRolesRow();
					// i is where the role name sits: 3 for update because args[2] holds the role
					// ID, otherwise 2, e.g. "role update 5 Admin Full 1,2" sets RoleID 5, name
					// Admin, description Full and privileges "1,2".
					int i = args[1] == "update" ? 3 : 2;
					if (i == 3)
						drRole.RoleID = Convert.ToInt32(args[2]);
					drRole.RoleName = args[i];
					drRole.RoleDescription = args[i + 1];
					drRole.Privileges = args[i + 2];
					Console.WriteLine(i == 3 ? new Role().UpdateRoles(drRole) : new Role().SaveRoles(drRole));
					return 0;
			}
			Console.Error.WriteLine("unknown command");
			return 1;
		}

		/// <summary>
		/// DBNull values print as empty text through Convert.ToString.
		/// </summary>
		static void Print(DataTable dtTable)
		{
			foreach (DataColumn objColumn in dtTable.Columns)
				Console.Write(objColumn.ColumnName + "\t");
			Console.WriteLine();
			foreach (DataRow drRow in dtTable.Rows)
				Console.WriteLine(string.Join("\t", Array.ConvertAll(drRow.ItemArray, Convert.ToString)));
		}
	}
}
