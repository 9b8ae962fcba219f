/*
 * Holds one print request's settings: two SQL strings, a report id, a printer name, and a preview
 * flag that defaults to true.
 */
namespace DotNet.WinForm
{
    class ReportPrintPara
    {
        public ReportPrintPara()
        { 
        
        }

        public string PrintSql = string.Empty;

        public string detailsql = string.Empty;

        public string Reportid = string.Empty;

        public string PrinterName = string.Empty;

        public bool IsPrew = true;
    }
}
