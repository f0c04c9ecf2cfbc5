// Stand-in for CrystalDecisions.ReportSource (Crystal Reports): the cached-report interface that
// the Cached* report components implement.
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.ReportSource
{
	public interface ICachedReport
	{
		bool IsCacheable { get; set; }
		bool ShareDBLogonInfo { get; set; }
		TimeSpan CacheTimeOut { get; set; }
		ReportDocument CreateReport();
		string GetCustomizedCacheKey(RequestContext request);
	}

	public class CachedReportConstants
	{
		public static readonly TimeSpan DEFAULT_TIMEOUT;
	}
}
