/*
 * Gives static entry points that print reports or open a report designer, either by report ID with
 * SQL queries or from an XML report file. Each public method returns false when a required string
 * is null or empty. Otherwise it wraps its strings in StringBuilder objects, adds the business
 * connection string from BaseSystemInfo when the target call takes one, and forwards to a private
 * one-line wrapper around the matching ZWPrintLibrary method. The static constructor sets
 * ZWPrintLibrary's Fill delegate before any of these calls run. Error handling differs: five of
 * the nine public methods turn exceptions into false, ReportDesign also shows the message,
 * ReportPrint1 lets exceptions escape, and ReportDesign1 and ReportDesign251 rethrow.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DotNet.Utilities;
using ZWPrint;

namespace DotNet.WinForm
{
    /// <summary>
    /// 报表中心
    /// 应用方法如：ReportCenter.ReportPrint(sql, Reportid);
    /// </summary>
    public class ReportCenter
    {
        /// <summary>
        /// 报表库 (替身) 的查询走业务库的数据访问
        /// </summary>
        static ReportCenter()
        {
            // The runtime runs this once, before the first use of any ReportCenter member, so the
            // delegate is set before any wrapper below calls into ZWPrintLibrary. The lambda
            // ignores its connection argument. Whatever connection value the library hands to
            // Fill, the SQL is run by businessDbHelper.Fill, and that result is what the delegate
            // returns.
            ZWPrintLibrary.Fill = (connection, sql) => DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(sql);
        }

        #region DLL导入
        //功能:打印报表
        //参数一:数据库连接字串,string
        //参数二:主查询sql,string
        //参数三:报表编号,string
        //参数四:打印机名称,string
        //参数五:是否显示报表,bool
        static private bool ReportToPrint(StringBuilder constr, StringBuilder sSQL, StringBuilder Reportid, StringBuilder PrinterName, bool IsPrew)
            => ZWPrintLibrary.ReportToPrint(constr, sSQL, Reportid, PrinterName, IsPrew);



        //功能:打印报表
        //参数一:数据库连接字串,string
        //参数二:主查询sql,string
        //参数三:报表编号,string
        //参数四:是否显示报表,bool
        static private bool ReportToPrint25(StringBuilder constr, StringBuilder sSQL, StringBuilder Reportid, bool IsPrew)
            => ZWPrintLibrary.ReportToPrint25(constr, sSQL, Reportid, IsPrew);

        //Function:定制报表格式
        //传入参数One:sql数据库连接字符串
        //传入参数Two:打印sql
        //传入参数Three:报表编号
        static private bool ReportToDesign(StringBuilder constr, StringBuilder sSQL, StringBuilder Reportid)
            => ZWPrintLibrary.ReportToDesign(constr, sSQL, Reportid);
        /// <summary>
        /// Takes the same three arguments as ReportToDesign and forwards them unchanged to
        /// ZWPrintLibrary.ReportToDesign25.
        /// </summary>
        static private bool ReportToDesign25(StringBuilder constr, StringBuilder sSQL, StringBuilder Reportid)
            => ZWPrintLibrary.ReportToDesign25(constr, sSQL, Reportid);

        //Function:打印带一组明细的报表
        //传入参数One:sql数据库连接字符串
        //传入参数Two:主查询sql
        //传入参数Three:明细查询sql
        //传入参数Four:报表编号
        //传入参数Five:打印机名称
        //传入参数Six:是否显示报表
        static private bool ReportToPrint1(StringBuilder constr, StringBuilder sSQL, StringBuilder detailSQL, StringBuilder Reportid, StringBuilder PrinterName, bool IsPrew)
            => ZWPrintLibrary.ReportToPrint1(constr, sSQL, detailSQL, Reportid, PrinterName, IsPrew);


        //Function:打印带一组明细的报表
        //传入参数One:sql数据库连接字符串
        //传入参数Two:主查询sql
        //传入参数Three:明细查询sql
        //传入参数Four:报表编号
        //传入参数Five:是否显示报表
        static private bool ReportToPrint251(StringBuilder constr, StringBuilder sSQL, StringBuilder detailSQL, StringBuilder Reportid, bool IsPrew)
            => ZWPrintLibrary.ReportToPrint251(constr, sSQL, detailSQL, Reportid, IsPrew);


        //Function:定制报表格式
        //传入参数One:sql数据库连接字符串
        //传入参数Two:打印sql
        //传入参数Three:patienDetailSql
        //传入参数四:报表编号
        static private bool ReportToDesign1(StringBuilder constr, StringBuilder sSQL, StringBuilder detailSQL, StringBuilder Reportid)
            => ZWPrintLibrary.ReportToDesign1(constr, sSQL, detailSQL, Reportid);



        //Function:定制报表格式
        //传入参数One:sql数据库连接字符串
        //传入参数Two:打印sql
        //传入参数Three:patienDetailSql
        //传入参数四:报表编号
        static private bool ReportToDesign251(StringBuilder constr, StringBuilder sSQL, StringBuilder detailSQL, StringBuilder Reportid)
            => ZWPrintLibrary.ReportToDesign251(constr, sSQL, detailSQL, Reportid);

                /// <summary>
        /// 调整数据库中的报表--直接加载文件
        /// </summary>
        /// <param name="Connstr">数据连接配置</param>
        /// <param name="_FileName">报表名称用xml</param>
        /// <param name="_Variable">打印传入参数 null</param>
        /// <returns></returns>
        static private bool ReportToDesignInFile(StringBuilder Connstr, StringBuilder _FileName, StringBuilder _Variable)
            => ZWPrintLibrary.ReportToDesignInFile(Connstr, _FileName, _Variable);
        /// <summary>
        /// 打印文件中的报表
        /// </summary>
        /// <param name="_FileName">报表名称用xml</param>
        /// <param name="_Variable">打印传入参数 null</param>
        /// <param name="IsPrew">是否显示窗体</param>
        /// <param name="PrinterName">打印机名称</param>
        /// <returns></returns>
        static private bool ReportToPrintInFile(StringBuilder _FileName, StringBuilder _Variable, bool IsPrew, StringBuilder PrinterName)
            => ZWPrintLibrary.ReportToPrintInFile(_FileName, _Variable, IsPrew, PrinterName);


        #endregion

        #region 单实例报表操作
        /// <summary>
        /// 打开XML报表调整
        /// </summary>
        /// <param name="FileName">XML路径及名称</param>
        /// <param name="Variable">参数加@链接，去掉前面的参数</param>
        /// <returns></returns>
        public static bool FileReportDesign(string FileName, string Variable)
        {
            // flag starts false and is only replaced by the library's result. Every early return
            // and every swallowed exception therefore reports failure.
            bool flag = false;
            try
            {

                // A null or empty file name or parameter string returns false without calling the
                // library.
                if (string.IsNullOrEmpty(FileName)) return flag;
                if (string.IsNullOrEmpty(Variable)) return flag;

                StringBuilder _FileName = new StringBuilder(FileName);
                StringBuilder _Variable = new StringBuilder(Variable);

                // The connection string is read from BaseSystemInfo on every call, so a changed
                // setting takes effect on the next call without any caching here.
                StringBuilder strCon = new StringBuilder(BaseSystemInfo.BusinessDbConnection);

                flag = ReportToDesignInFile(strCon, _FileName, _Variable);
            }
            catch
            {

            }
            // This line is reached after a library result, or after the empty catch has discarded
            // an exception thrown by the call, in which case flag was never assigned and stays
            // false.
            return flag;
        }

        /// <summary>
        /// 打印报表XML
        /// </summary>
        /// <param name="FileName">对应的XML名称及路径</param>
        /// <param name="Variable">参数，用@相连接，去掉第一个参数</param>
        /// <param name="IsPrew">是否显示再打印</param>
        /// <param name="_PrinterName">打印机名称</param>
        /// <returns></returns>
        public static bool FileReportPrint(string FileName, string Variable, bool IsPrew, string _PrinterName)
        {
            bool flag = false;
            try
            {

                // Same required-argument rule as FileReportDesign. The printer name is not
                // checked, so null or empty values go through.
                if (string.IsNullOrEmpty(FileName)) return flag;
                if (string.IsNullOrEmpty(Variable)) return flag;

                StringBuilder _FileName = new StringBuilder(FileName);
                StringBuilder _Variable = new StringBuilder(Variable);
                // StringBuilder treats a null string as empty, so a null printer name becomes an
                // empty builder rather than an exception.
                StringBuilder _PrinterNames = new StringBuilder(_PrinterName);

                // No connection string is passed to file printing. The wrapper's order puts IsPrew
                // before the printer name, unlike this method's own signature.
                flag = ReportToPrintInFile(_FileName, _Variable, IsPrew, _PrinterNames);
            }
            catch
            {

            }
            return flag;
        }



        /// <summary>
        /// 打印单主表报表
        /// </summary>
        /// <param name="sql">查询报表的语句</param>
        /// <param name="Reportid">报表编号配置文件的ID</param>
        /// <param name="PrinterName">打印机名称,默认为空</param>
        /// <param name="IsPrew">是否显示报表</param>
        /// <returns></returns>
        public static bool ReportPrint(string sql, string Reportid, string PrinterName = "", bool IsPrew = true)
        {
            // With the defaults, ReportPrint(sql, id) passes an empty printer-name builder and
            // IsPrew = true.
            bool flag = false;
            try
            {
                // Only sql and Reportid are required. PrinterName is wrapped as given, with no
                // check.
                if (string.IsNullOrEmpty(sql)) return flag;
                if (string.IsNullOrEmpty(Reportid)) return flag;

                StringBuilder _sql = new StringBuilder(sql);
                StringBuilder _Reportid = new StringBuilder(Reportid);
                StringBuilder _PrinterName = new StringBuilder(PrinterName);
                StringBuilder strCon = new StringBuilder(BaseSystemInfo.BusinessDbConnection);

                // The result is the library's boolean. Any exception in building the arguments or
                // in the call falls to the empty catch and yields false.
                flag = ReportToPrint(strCon, _sql, _Reportid, _PrinterName, IsPrew);
            }
            catch
            {

            }
            return flag;
        }

        /// <summary>
        /// 打印单主表报表
        /// </summary>
        /// <param name="sql">查询报表的语句</param>
        /// <param name="Reportid">报表编号配置文件的ID</param>
        /// <param name="IsPrew">是否显示</param>
        /// <returns></returns>

        public static bool ReportPrint25(string sql, string Reportid, bool IsPrew = true)
        {
            bool flag = false;
            try
            {
                if (string.IsNullOrEmpty(sql)) return flag;
                if (string.IsNullOrEmpty(Reportid)) return flag;

                // This variant has no printer argument. Only the connection, query, report ID and
                // preview flag reach ReportToPrint25.
                StringBuilder _sql = new StringBuilder(sql);
                StringBuilder _Reportid = new StringBuilder(Reportid);
                StringBuilder strCon = new StringBuilder(BaseSystemInfo.BusinessDbConnection);

                flag = ReportToPrint25(strCon, _sql, _Reportid, IsPrew);
            }
            catch
            {

            }
            // As in ReportPrint, exceptions are discarded and false is returned.
            return flag;
        }

        /// <summary>
        /// 设计单主表报表
        /// </summary>
        /// <param name="sql">查询报表的语句</param>
        /// <param name="Reportid">报表编号配置文件的ID</param>
        /// <returns></returns>
        public static bool ReportDesign(string sql, string Reportid)
        {
            bool flag = false;
            try
            {
                if (string.IsNullOrEmpty(sql)) return flag;
                if (string.IsNullOrEmpty(Reportid)) return flag;

                StringBuilder _sql = new StringBuilder(sql);
                StringBuilder _Reportid = new StringBuilder(Reportid);

                StringBuilder strCon = new StringBuilder(BaseSystemInfo.BusinessDbConnection);

                // Designing takes no preview flag or printer. The library gets only the
                // connection, the main query and the report ID.
                flag = ReportToDesign(strCon, _sql, _Reportid);
            }
            catch (Exception ee)
            {
                // Unlike the print methods, a failure here is shown with the full exception text
                // through FrmShowMessage. The method then returns false because flag was never
                // assigned.
                FrmShowMessage.Show(ee.ToString(), false);
            }
            return flag;
        }

        /// <summary>
        /// 打印单从表报表
        /// </summary>
        /// <param name="sql">查询报表的语句,基本上还是只打开主表语句</param>
        /// <param name="detailsql">明细查询的语句</param>
        /// <param name="Reportid">报表编号配置文件的ID</param>
        /// <param name="PrinterName">打印机名称</param>
        /// <param name="IsPrew">是否显示报表</param>
        /// <returns></returns>
        public static bool ReportPrint1(string sql, string detailsql, string Reportid, string PrinterName = "", bool IsPrew = true)
        {
            // This method has no try block. Exceptions from the library or from reading
            // BaseSystemInfo reach the caller instead of becoming false.
            bool flag = false;
            if (string.IsNullOrEmpty(sql)) return flag;
            // All three strings are required. The detail query is handed to the library as a
            // second query next to the main one.
            if (string.IsNullOrEmpty(detailsql)) return flag;
            if (string.IsNullOrEmpty(Reportid)) return flag;
            StringBuilder _sql = new StringBuilder(sql);
            StringBuilder _detailsql = new StringBuilder(detailsql);
            StringBuilder _Reportid = new StringBuilder(Reportid);
            // As in ReportPrint, a default empty PrinterName goes through as an empty builder.
            StringBuilder _PrinterName = new StringBuilder(PrinterName);
            StringBuilder strCon = new StringBuilder(BaseSystemInfo.BusinessDbConnection);

            // Argument order for ReportToPrint1 is connection, main query, detail query, report
            // ID, printer, then preview flag.
            flag = ReportToPrint1(strCon, _sql, _detailsql, _Reportid, _PrinterName, IsPrew);

            return flag;
        }

        /// <summary>
        /// 打印单从表报表
        /// </summary>
        /// <param name="sql">查询报表的语句,基本上还是只打开主表语句</param>
        /// <param name="detailsql">详细查询的语句</param>
        /// <param name="Reportid">报表编号配置文件的ID</param>
        /// <param name="IsPrew">是否显示报表</param>
        /// <returns></returns>

        public static bool ReportPrint251(string sql, string detailsql, string Reportid, bool IsPrew = true)
        {
            bool flag = false;
            try
            {
                // Same three required strings as ReportPrint1, but here every check and the call
                // sit inside the try.
                if (string.IsNullOrEmpty(sql)) return flag;
                if (string.IsNullOrEmpty(detailsql)) return flag;
                if (string.IsNullOrEmpty(Reportid)) return flag;
                StringBuilder _sql = new StringBuilder(sql);
                StringBuilder _detailsql = new StringBuilder(detailsql);
                StringBuilder _Reportid = new StringBuilder(Reportid);
                StringBuilder strCon = new StringBuilder(BaseSystemInfo.BusinessDbConnection);

                // ReportToPrint251 takes no printer name, only the connection, the two queries,
                // the report ID and the preview flag.
                flag = ReportToPrint251(strCon, _sql, _detailsql, _Reportid, IsPrew);
               

                
            }
            catch (Exception)
            {

            }
            // An exception from the call is swallowed by the empty catch, so callers cannot tell a
            // thrown error from a false library result.
            return flag;
        }

        /// <summary>
        /// 设计单从表报表
        /// </summary>
        /// <param name="sql">查询报表的语句,基本上还是只打开主表语句</param>
        /// <param name="detailsql">明细查询的语句</param>
        /// <param name="Reportid">报表编号配置文件的ID</param>
        /// <returns></returns>
        public static bool ReportDesign1(string sql, string detailsql, string Reportid)
        {
            bool flag = false;
            try
            {
                // Main query, detail query and report ID are all required. Any missing one returns
                // false before the connection string is read.
                if (string.IsNullOrEmpty(sql)) return flag;
                if (string.IsNullOrEmpty(detailsql)) return flag;
                if (string.IsNullOrEmpty(Reportid)) return flag;
                StringBuilder _sql = new StringBuilder(sql);
                StringBuilder _detailsql = new StringBuilder(detailsql);
                StringBuilder _Reportid = new StringBuilder(Reportid);
                StringBuilder strCon = new StringBuilder(BaseSystemInfo.BusinessDbConnection);

                // The designer receives both queries, so the detail section can be designed
                // against real data.
                flag = ReportToDesign1(strCon, _sql, _detailsql, _Reportid);
            }
            catch (Exception e)
            {
                // The exception is caught and thrown again. A caller therefore sees the failure
                // rather than false, and false comes only from the argument checks or the
                // library's own result.
                throw e;
            }
            return flag;
        }


        /// <summary>
        /// 设计单从表报表
        /// </summary>
        /// <param name="sql">查询报表的语句,基本上还是只打开主表语句</param>
        /// <param name="detailsql">明细查询的语句</param>
        /// <param name="Reportid">报表编号配置文件的ID</param>
        /// <returns></returns>
        public static bool ReportDesign251(string sql, string detailsql, string Reportid)
        {
            bool flag = false;
            try
            {
                // Same argument rules as ReportDesign1. Only the library entry point differs.
                if (string.IsNullOrEmpty(sql)) return flag;
                if (string.IsNullOrEmpty(detailsql)) return flag;
                if (string.IsNullOrEmpty(Reportid)) return flag;
                StringBuilder _sql = new StringBuilder(sql);
                StringBuilder _detailsql = new StringBuilder(detailsql);
                StringBuilder _Reportid = new StringBuilder(Reportid);
                StringBuilder strCon = new StringBuilder(BaseSystemInfo.BusinessDbConnection);

                flag = ReportToDesign251(strCon, _sql, _detailsql, _Reportid);
            }
            catch (Exception e)
            {
                // As in ReportDesign1, exceptions are rethrown to the caller rather than turned
                // into false.
                throw e;
            }
            return flag;
        }


        #endregion

    }
}
