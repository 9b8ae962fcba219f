/*
 * Builds DevExpress print documents from one or more IPrintable grid views, then prints or
 * previews them. The single-view constructors put one PrintableComponentLink into a
 * PrintingSystem. The two- and six-view constructors chain links into a CompositeLink. Each
 * constructor fills exactly one of those two fields, and Print and Preview act on whichever one is
 * non-null. Every constructor stores the report name and condition before calling CreateDocument,
 * because the header handler reads them to draw a centered title and a left-aligned condition
 * block; the footer handler adds a page counter and a timestamp.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraPrinting.Preview;

namespace DotNet.WinForm
{
    public class GridControlReport
    {
        /// <summary>
        /// Set only by the three single-view constructors. It stays null for the composite
        /// constructors, which is how Print and Preview choose their branch.
        /// </summary>
        private PrintingSystem printSystem;
        /// <summary>
        /// Set only by the multi-view constructors. Print and Preview ignore it whenever
        /// printSystem is non-null.
        /// </summary>
        private CompositeLink compositeLink;

        /// <summary>
        /// Read by the header handler; an empty string suppresses the title.
        /// </summary>
        private string mReportName;
        /// <summary>
        /// Condition text, which may span several lines separated by Environment.NewLine. The
        /// header handler and the second constructor count those separators to size the block; an
        /// empty string suppresses the block.
        /// </summary>
        private string mCondition;

        /// <summary>
        /// 利用GridControl控件生成打印报表
        /// </summary>
        /// <param name="Printable">IPrintable接口的控件，如GridView,CardView,BandedGirdView等</param>
        /// <param name="ReportName">报表名称</param>
        public GridControlReport(IPrintable Printable, string ReportName)
        {
            printSystem = new PrintingSystem();
            
            mReportName = ReportName;
            // Empty, so the header handler draws only the title and skips the condition block.
            mCondition = "";

            PrintableComponentLink link = new PrintableComponentLink();
            link.CreateMarginalHeaderArea += new CreateAreaEventHandler(link_CreateMarginalHeaderArea);
            link.CreateMarginalFooterArea += new CreateAreaEventHandler(link_CreateMarginalFooterArea);

            link.Component = Printable;
            link.Landscape = true;
          
            // The link is added to printSystem before CreateDocument, so the document is built in
            // the printing system that Print and Preview use.
            printSystem.Links.Add(link);
            link.CreateDocument();

            // Both flags are false, so assigning the default printer settings below keeps the
            // margins and paper kind set here rather than the printer's own.
            PrinterSettingsUsing use = new PrinterSettingsUsing();
            use.UseMargins = false;
            use.UsePaperKind = false;

            printSystem.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            printSystem.PageSettings.PaperName = "A4";

            printSystem.PageSettings.LeftMargin = 2;
            printSystem.PageSettings.RightMargin = 2;

            printSystem.PageSettings.AssignDefaultPrinterSettings(use);
        }

        /// <summary>
        /// 利用GridControl控件生成打印报表
        /// </summary>
        /// <param name="Printable">IPrintable接口的控件，如GridView,CardView,BandedGirdView等</param>
        /// <param name="ReportName">报表名称</param>
        /// <param name="Condition">报表附加信息</param>
        public GridControlReport(IPrintable Printable, string ReportName, string Condition)
        {
            printSystem = new PrintingSystem();

            mReportName = ReportName;
            mCondition = Condition;

            PrintableComponentLink link = new PrintableComponentLink();
            link.CreateMarginalHeaderArea += new CreateAreaEventHandler(link_CreateMarginalHeaderArea);
            link.CreateMarginalFooterArea += new CreateAreaEventHandler(link_CreateMarginalFooterArea);

            link.Component = Printable;

            printSystem.Links.Add(link);

            Font font = new Font("宋体", 10);
            // Line count is the number of separators plus one. An empty condition counts as one
            // line, and two Environment.NewLine separators give three lines.
            int count = System.Text.RegularExpressions.Regex.Matches(mCondition, Environment.NewLine).Count + 1;
            // The top margin reserves one font height per condition line plus 88 for the title
            // band and spacing. With font height h, a three-line condition gives 3h + 88, which
            // covers the condition block the header draws from 50 down to 3h + 70.
            int CHeight = font.Height * count + 88;
            // Margins are given as left 2, right 2, the computed top, and bottom 50, which leaves
            // room for the footer.
            Margins margins = new Margins(2, 2, CHeight, 50);
            // Set before CreateDocument, which lays out the pages using the link's margins.
            link.Margins = margins;
            link.CreateDocument();

            PrinterSettingsUsing use = new PrinterSettingsUsing();
            // UseMargins is false so the link margins computed above are kept when the default
            // printer settings are assigned.
            use.UseMargins = false;

            printSystem.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            printSystem.PageSettings.PaperName = "A4";

            printSystem.PageSettings.LeftMargin = 2;
            printSystem.PageSettings.RightMargin = 2;

            printSystem.PageSettings.AssignDefaultPrinterSettings(use);
        }

        /// <summary>
        /// 利用GridControl控件生成打印报表
        /// </summary>
        /// <param name="Printable">IPrintable接口的控件，如GridView,CardView,BandedGirdView等</param>
        /// <param name="ReportName">报表名称</param>
        /// <param name="Condition">报表附加信息</param>
        public GridControlReport(IPrintable Printable, string ReportName, string Condition, PaperKind paperKind)
        {
            // Unlike the first two constructors, this one leaves the page in portrait, lets the
            // caller choose the paper kind and sets UseMargins to true.
            printSystem = new PrintingSystem();

            mReportName = ReportName;
            mCondition = Condition;

            PrintableComponentLink link = new PrintableComponentLink();
            link.CreateMarginalHeaderArea += new CreateAreaEventHandler(link_CreateMarginalHeaderArea);
            link.CreateMarginalFooterArea += new CreateAreaEventHandler(link_CreateMarginalFooterArea);

            link.Component = Printable;

            printSystem.Links.Add(link);
            link.CreateDocument();

            PrinterSettingsUsing use = new PrinterSettingsUsing();
            use.UseMargins = true;

            printSystem.PageSettings.PaperKind = paperKind;
            printSystem.PageSettings.LeftMargin = 2;
            printSystem.PageSettings.RightMargin = 2;

            printSystem.PageSettings.AssignDefaultPrinterSettings(use);
        }


        public GridControlReport(IPrintable Printable1, IPrintable Printable2, string ReportName, string Condition)
        {
            // The composite link gets its own new PrintingSystem, and printSystem stays null, so
            // Print and Preview take the composite branch.
            compositeLink = new CompositeLink(new PrintingSystem());

            mReportName = ReportName;
            mCondition = Condition;

            PrintableComponentLink link1 = new PrintableComponentLink();
            PrintableComponentLink link2 = new PrintableComponentLink();

            // The handlers are attached to the composite rather than to each child link, so one
            // header and footer frame the combined output.
            compositeLink.CreateMarginalHeaderArea += new CreateAreaEventHandler(link_CreateMarginalHeaderArea);
            compositeLink.CreateMarginalFooterArea += new CreateAreaEventHandler(link_CreateMarginalFooterArea);

            link1.Component = Printable1;
            // Links print in the order they are added: Printable1, then Printable2.
            compositeLink.Links.Add(link1);
            link2.Component = Printable2;
            compositeLink.Links.Add(link2);

            compositeLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
            compositeLink.Landscape = true;
            compositeLink.Margins.Left = 2;
            compositeLink.Margins.Right = 2;

            // Called last so the paper kind, orientation and margins set above apply to the
            // generated document.
            compositeLink.CreateDocument();
        }

        public GridControlReport(IPrintable Printable1, IPrintable Printable2,IPrintable Printable3
            ,IPrintable Printable4, IPrintable Printable5,IPrintable Printable6,
            string ReportName, string Condition)
        {
            // Same layout as the two-view constructor, extended to six links that print in
            // parameter order.
            compositeLink = new CompositeLink(new PrintingSystem());

            mReportName = ReportName;
            mCondition = Condition;

            PrintableComponentLink link1 = new PrintableComponentLink();
            PrintableComponentLink link2 = new PrintableComponentLink();
            PrintableComponentLink link3 = new PrintableComponentLink();
            PrintableComponentLink link4 = new PrintableComponentLink();
            PrintableComponentLink link5 = new PrintableComponentLink();
            PrintableComponentLink link6 = new PrintableComponentLink();

            compositeLink.CreateMarginalHeaderArea += new CreateAreaEventHandler(link_CreateMarginalHeaderArea);
            compositeLink.CreateMarginalFooterArea += new CreateAreaEventHandler(link_CreateMarginalFooterArea);

            link1.Component = Printable1;
            link2.Component = Printable2;
            link3.Component = Printable3;
            link4.Component = Printable4;
            link5.Component = Printable5;
            link6.Component = Printable6;
            compositeLink.Links.Add(link1);
            compositeLink.Links.Add(link2);
            compositeLink.Links.Add(link3);
            compositeLink.Links.Add(link4);
            compositeLink.Links.Add(link5);
            compositeLink.Links.Add(link6);

            compositeLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
            compositeLink.Landscape = true;
            compositeLink.Margins.Left = 2;
            compositeLink.Margins.Right = 2;

            compositeLink.CreateDocument();
        }

        /// <summary>
        /// Draws the marginal header: the report name centered, then the condition block
        /// left-aligned. Each part is drawn only when its text is non-empty.
        /// </summary>
        void link_CreateMarginalHeaderArea(object sender, CreateAreaEventArgs e)
        {
            if (mReportName != "")
            {
                //设置标题绘制所用的字体
                e.Graph.Font = new Font("宋体", 14, FontStyle.Bold);
                e.Graph.BackColor = Color.Transparent;

                //指定绘制标题的矩形区域
                //宽度：由于AutoWidth,因此不需要给出宽度,如果AutoWidth为false,必须要定义宽度
                //高度：固定,这里为上边线外边距20,标题字符高度+下边线外边距20
                RectangleF bounds = new RectangleF(0, 20, 0, e.Graph.Font.Height + 40);

                //绘制标题
                PageInfoBrick Title = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, mReportName, Color.Black, bounds, BorderSide.None);
                Title.Alignment = BrickAlignment.Center;
                Title.AutoWidth = true;
            }
            if (mCondition != "")
            {
                //设置标题绘制所用的字体
                e.Graph.Font = new Font("宋体", 10);
                e.Graph.BackColor = Color.Transparent;

                //指定绘制标题的矩形区域
                //宽度：由于AutoWidth,因此不需要给出宽度,如果AutoWidth为false,必须要定义宽度
                int count = System.Text.RegularExpressions.Regex.Matches(mCondition, Environment.NewLine).Count + 1;
                // The block's height grows with the condition line count, matching the top margin
                // the second constructor reserves. The block starts at 50, below the title's top
                // offset of 20.
                RectangleF bounds = new RectangleF(0,  50, 0, e.Graph.Font.Height * count +20);

                //绘制条件信息
                PageInfoBrick Title = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, mCondition, Color.Black, bounds, BorderSide.None);
                Title.Alignment = BrickAlignment.Near;
                Title.AutoWidth = true;                
            }
        }

        void link_CreateMarginalFooterArea(object sender, CreateAreaEventArgs e)
        {
            // Format string for PageInfo.NumberOfTotal: {0} receives the current page number and
            // {1} the total page count.
            string PageOfTotal = "第{0}页 共{1}页";

            //设置绘制所用的字体
            e.Graph.Font = new Font("宋体", 10);
            e.Graph.BackColor = Color.Transparent;

            //指定绘制区域
            //宽度：由于AutoWidth,因此不需要给出宽度
            RectangleF bounds = new RectangleF(0, 5, 0, e.Graph.Font.Height + 20);

            //第 number 页 共 pagecount  格式1
            PageInfoBrick pagePrint = e.Graph.DrawPageInfo(PageInfo.NumberOfTotal, PageOfTotal, Color.Black, bounds, BorderSide.None);
            // Both bricks share the same bounds. Far alignment puts the page counter on the right,
            // and Near alignment puts the timestamp on the left.
            pagePrint.Alignment = BrickAlignment.Far;
            pagePrint.AutoWidth = true;

            //日期，时间
            pagePrint = e.Graph.DrawPageInfo(PageInfo.DateTime, "打印时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Color.Black, bounds, BorderSide.None);
            // The timestamp text is fixed when this handler runs during CreateDocument. It
            // therefore shows when the document was built, not when Print or Preview is called
            // later.
            pagePrint.Alignment = BrickAlignment.Near;
            pagePrint.AutoWidth = true;
        }

        /// <summary>
        /// Prints whichever document the constructor built, checking printSystem first. Nothing
        /// happens if both fields are null.
        /// </summary>
        public void Print()
        {
            if (printSystem != null)
                printSystem.Print();
            else if (compositeLink != null)
            {
                compositeLink.Print();
            }
        }

        /// <summary>
        /// Shows a modal, maximized preview of the single-view document, or the composite link's
        /// own preview dialog. Either way, the call blocks until the dialog is closed.
        /// </summary>
        public void Preview()
        {
            if (printSystem != null)
            {
                printSystem.PreviewFormEx.WindowState = FormWindowState.Maximized;
                printSystem.PreviewFormEx.ShowDialog();
            }
            else if (compositeLink != null)
            {
                compositeLink.ShowPreviewDialog();
            }
        }
    }
}
