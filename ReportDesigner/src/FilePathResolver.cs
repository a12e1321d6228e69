/*
 * Loads subreport templates from .rst files in the executable's folder. A name maps to name.rst in
 * that folder and is deserialized into a Document, and the listing returns the names of those
 * files without extension.
 */
using System.IO;
using System.Collections.Specialized;
using System.Windows.Forms;

using GarteTo.Reporting.Rendering;
using GarteTo.Reporting.DOM;

namespace ReportDesigner
{
    class FilePathResolver : IResolveSubReport
    {
        public Document GetSubReportTemplate(string name)
        {
            // The .rst extension is added here, so callers pass the bare name that the listing
            // returns; a missing file gives null.
            name=Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), name+".rst");
            if(File.Exists(name))
            {
                return (Document)GarteTo.Framework.Serialization.XSerializationManager.Read(name);
            }
            return null;
        }
        public StringCollection GetAvailableTemplateNames()
        {
            string directoryName=Path.GetDirectoryName(Application.ExecutablePath);
            string[] fileNames=Directory.GetFiles(directoryName, "*.rst");
            StringCollection names=new StringCollection();
            foreach(string fileName in fileNames)
            {
                names.Add(Path.GetFileNameWithoutExtension(fileName));
            }
            return names;
        }
    }
}
