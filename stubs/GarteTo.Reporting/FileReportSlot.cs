// Stand-in for the GarteTo Reporting report slot over a template file: DesignTemplate opens the
// (plain) designer modally on the file; a file that is not there gives an empty designer.
using System.ComponentModel;
using System.IO;
using GarteTo.Framework.Serialization;
using GarteTo.Reporting.Designer;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Components
{
	public class FileReportSlot : Component
	{
		public string FilePath { get; set; }

		public void DesignTemplate()
		{
			using (DesignerForm form = new DesignerForm())
			{
				if (File.Exists(FilePath))
					form.Designer.AttachDocument(FilePath, (Document)XSerializationManager.Read(FilePath));
				form.ShowDialog();
			}
		}
	}
}
