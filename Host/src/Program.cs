using System;
using System.IO;

namespace Host
{
	/// <summary>
	/// The host program's part: creates the COM classes directly (no COM registry here) and calls
	/// them with the command-line arguments, printing what they return.
	/// </summary>
	class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			switch (args.Length > 0 ? args[0] : "")
			{
				case "event":
					return LogEvent(args);

				case "users":
					// SecurityUI's user list (add and edit users of the local database).
					System.Windows.Forms.Application.Run(new SecurityUI.Users());
					return 0;

				case "sync":
					// Central and local users both ways through the web service; 0 = done, -1 = failed.
					int iSync = new SecuritySvr.Security().SynchronizeUsersProfiles();
					Console.WriteLine(iSync);
					return iSync == 0 ? 0 : 1;

				case "reports":
					// ReportUI's report launcher for user <userID> (0: no purge); RunTime is modeless, so
					// the messages run until it closes.
					ReportUI.Reports objReports = new ReportUI.Reports();
					objReports.UserID = args.Length > 1 ? Convert.ToInt32(args[1]) : 0;
					objReports.GetReports();
					if (System.Windows.Forms.Application.OpenForms.Count > 0)
						System.Windows.Forms.Application.Run(System.Windows.Forms.Application.OpenForms[0]);
					return 0;

				case "orders":
					// OrderJobUI's Order Details form: orders <source 0|1> [userID] (0 or none: login first).
					new OrderJobUI.OrderJob().LoadOrder(Convert.ToInt32(args[1]), args.Length > 2 ? Convert.ToInt32(args[2]) : 0);
					return 0;

				case "design":
					// The job's design file into Temp\<jobID>.ofm, the job marked loaded; prints the path.
					Console.WriteLine(new OrderJobUI.OrderJob().LoadDesignToAmaya(Convert.ToInt32(args[1]), true));
					return 0;

				case "upload":
					// upload <design file> <jobID>: the file becomes the job's design file on the service.
					Console.WriteLine(new OrderJobUI.OrderJob().SaveFileToIXSANIX(args[1], Convert.ToInt32(args[2])));
					return 0;

				case "reject":
				case "lock":
					Console.WriteLine(new OrderJobUI.OrderJob().RejectOrLockJob(Convert.ToInt32(args[1]),
						(int)(args[0] == "reject" ? CommonComponents.Constants.JobStatus.Rejected : CommonComponents.Constants.JobStatus.Locked)));
					return 0;

				case "locked":
					Console.WriteLine(new OrderJobUI.OrderJob().IsJobLocked(Convert.ToInt32(args[1])));
					return 0;

				case "unlock":
					Console.WriteLine(new OrderJobUI.OrderJob().UnlockJob(Convert.ToInt32(args[1])));
					return 0;

				case "instruction":
					Console.WriteLine(new OrderJobUI.OrderJob().GetWorkInstruction(Convert.ToInt32(args[1])));
					return 0;

				case "instruction-code":
					Console.WriteLine(new OrderJobUI.OrderJob().GetWorkInstructionByOrderCode(args[1]));
					return 0;

				case "ofm":
					// ofm <design file> [userID] (0 or none: login first): Add/Edit Order with the design, for a new order.
					new OrderJobUI.OrderJob().LoadOfmFile(args[1], args.Length > 2 ? Convert.ToInt32(args[2]) : 0);
					return 0;

				default:
					Console.WriteLine("Usage: Host.exe event system|error|maintenance|run <xml file> | users | sync | reports <userID>"
						+ " | orders <source> [userID] | design <jobID> | upload <file> <jobID> | reject|lock|locked|unlock <jobID>"
						+ " | instruction <orderID> | instruction-code <code> | ofm <file> [userID]");
					return 1;
			}
		}

		/// <summary>
		/// event system|error|maintenance|run &lt;xml file&gt;: EventMgmt.Event with the file's text.
		/// </summary>
		static int LogEvent(string[] args)
		{
			if (args.Length < 3)
			{
				Console.WriteLine("Usage: Host.exe event system|error|maintenance|run <xml file>");
				return 1;
			}
			string sXml = File.ReadAllText(args[2]);
			EventMgmt.Event objEvent = new EventMgmt.Event();
			bool bResult;
			switch (args[1])
			{
				case "system": bResult = objEvent.LogSystemEvent(sXml); break;
				case "error": bResult = objEvent.LogErrorEvent(sXml); break;
				case "maintenance": bResult = objEvent.LogMaintenceEvent(sXml); break;
				case "run": bResult = objEvent.LogRunEvent(sXml); break;
				default:
					Console.WriteLine("Unknown event kind: " + args[1]);
					return 1;
			}
			Console.WriteLine(bResult);
			return bResult ? 0 : 1;
		}
	}
}
