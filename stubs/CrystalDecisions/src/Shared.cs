// Stand-in for CrystalDecisions.Shared (Crystal Reports): only the types the reports code names.
namespace CrystalDecisions.Shared
{
	public interface IParameterField
	{
	}

	public class ExportOptions
	{
	}

	public class RequestContext
	{
	}
}
