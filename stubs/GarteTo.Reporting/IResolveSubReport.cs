// Stand-in for the GarteTo Reporting sub-report resolution: the host names the templates a report
// may embed and hands each one over by name.
using System.Collections.Specialized;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Rendering
{
	public interface IResolveSubReport
	{
		Document GetSubReportTemplate(string name);
		StringCollection GetAvailableTemplateNames();
	}
}
