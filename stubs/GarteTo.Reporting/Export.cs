// Stand-in for the GarteTo Reporting export filters: the launcher only creates them, so they are
// constructors only.
namespace GarteTo.Reporting.Export.Csv { public class CsvExportFilter { } }
namespace GarteTo.Reporting.Export.Pdf { public class PdfExportFilter { } }
namespace GarteTo.Reporting.Export.Excel { public class ExcelExportFilter { } }
namespace GarteTo.Reporting.Export.ExcelXml { public class ExcelXmlExportFilter { } }
namespace GarteTo.Reporting.Export.Html { public class HtmlExportFilter { } }
namespace GarteTo.Reporting.Export.Rtf { public class RtfExportFilter { } }
