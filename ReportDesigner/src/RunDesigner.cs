/*
 * Entry point of the designer application. It creates the export filters and opens a designer
 * window whose subreports resolve through FilePathResolver. It can also load a template named on
 * the command line. When that template's root element has no version attribute, it is first
 * converted in memory to the 2.x format and the user is told. The stream is then deserialized and
 * attached, and the window runs maximized.
 */
using System;
using System.Windows.Forms;

using GarteTo.Reporting.DOM;
using GarteTo.Reporting.Designer;
using GarteTo.Framework.Serialization;
using GarteTo.Reporting.Export.Csv;
using GarteTo.Reporting.Export.Excel;
using GarteTo.Reporting.Export.ExcelXml;
using GarteTo.Reporting.Export.Html;
using GarteTo.Reporting.Export.Pdf;
using GarteTo.Reporting.Export.Rtf;

using System.IO;
using System.Xml;
using GarteTo.Framework.Localization;

namespace ReportDesigner
{
    class RunDesigner
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.DoEvents();

            // Для локализации форм дизайнера надо создавать фильтры экспорта
            new CsvExportFilter();
            new PdfExportFilter();
            new ExcelExportFilter();
            new ExcelXmlExportFilter();
            new HtmlExportFilter();
            new RtfExportFilter();

            DesignerForm designerForm = new DesignerForm();
            designerForm.Designer.SubReportsResolver = new FilePathResolver();

            string templatePath=String.Empty;
            if(args.Length>0)
            {
                templatePath=args[0];
            }
            // Arguments after the first are joined back with single spaces, so an unquoted path
            // such as C:\My Reports\a.rst that arrives as two arguments becomes one path again;
            // runs of several spaces become one.
            for(int i=1;i<args.Length;i++)
            {
                templatePath+=" "+args[i];
            }

            Document document=null;
            if(templatePath.Length!=0 && System.IO.File.Exists(templatePath))
            {
                using(System.IO.FileStream streamFrom=new System.IO.FileStream(templatePath,System.IO.FileMode.Open,System.IO.FileAccess.Read))
                {
                    Stream uploadStream=streamFrom;

                    // Узнаём версию документа
                    XmlReader reader=new XmlTextReader(streamFrom){ XmlResolver=null };
                    // Reading stops at the first element, the document root, so the version
                    // attribute read next is the root's; if there is no element at all, the
                    // attribute is null and conversion is chosen.
                    while(reader.Read())
                    {
                        if(reader.NodeType==XmlNodeType.Element)
                        {
                            break;
                        }
                    }
                    string version=reader.GetAttribute("version");
                    // The same file stream feeds either the converter or the deserializer, so it
                    // must be rewound to the start after the version check.
                    streamFrom.Position=0;

                    // Если версия пустая или же нет, то производим сконвертирование в 2.x формат
                    if(version==null || version.Length==0)
                    {
                        MemoryStream convertedDocument=new MemoryStream();
                        GarteTo.Reporting.Designer.DocumentConverter.Convert(streamFrom, convertedDocument);
                        convertedDocument.Position=0;
                        uploadStream=convertedDocument;

                        // Уведомляем
                        string message=Language.CurrentLanguage.GetString("Reporting.Designer.ReportDesigner", "TemplateHasBeenConverted2.xformat!", "The template has been converted to Report Sharp-Shooter 2.x format!");
                        MessageBox.Show(message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    document=(Document)XSerializationManager.Read(uploadStream);
                }
                // The path from the command line is attached even when the content came from the
                // converted copy in memory.
                designerForm.Designer.AttachDocument(templatePath, document);
            }
            designerForm.WindowState=FormWindowState.Maximized;
            designerForm.ShowInTaskbar=true;
            Application.Run(designerForm);
        }
    }
}
