// Stand-in for DevExpress's XtraPrinting and XtraPrintingLinks libraries, written from the program's callers.
// A link records the marginal header/footer texts its handlers draw, and prints or previews its grids
// (their visible columns, rows and footer summaries) and charts through System.Drawing.Printing; the preview
// shows the same pages drawn as images, so that it works where no printer is installed.
namespace DevExpress.XtraPrinting
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting.Preview;

    /// <summary>
    /// 可打印的控件（表格、视图、图表）
    /// </summary>
    public interface IPrintable
    {
    }

    /// <summary>
    /// 页信息种类
    /// </summary>
    public enum PageInfo
    {
        NumberOfTotal,
        DateTime
    }

    /// <summary>
    /// 对齐
    /// </summary>
    public enum BrickAlignment
    {
        None,
        Near,
        Center,
        Far
    }

    /// <summary>
    /// 边框
    /// </summary>
    [Flags]
    public enum BorderSide
    {
        None = 0
    }

    /// <summary>
    /// 页信息文字块
    /// </summary>
    public class PageInfoBrick
    {
        internal PageInfoBrick(PageInfo pageInfo, string format, Color foreColor, RectangleF rect, Font font)
        {
            this.PageInfo = pageInfo;
            this.Format = format;
            this.ForeColor = foreColor;
            this.Rect = rect;
            this.Font = font;
        }

        internal PageInfo PageInfo { get; }

        internal string Format { get; }

        internal Color ForeColor { get; }

        internal RectangleF Rect { get; }

        internal Font Font { get; }

        public BrickAlignment Alignment { get; set; }

        public bool AutoWidth { get; set; }

        /// <summary>
        /// 某页上的文字：NumberOfTotal 时 {0} 为页号、{1} 为总页数
        /// </summary>
        internal string GetText(int page, int pageCount)
        {
            try
            {
                if (this.PageInfo == PageInfo.DateTime)
                {
                    return string.Format(this.Format, DateTime.Now);
                }
                return string.Format(this.Format, page, pageCount);
            }
            catch (FormatException)
            {
                return this.Format;
            }
        }
    }

    /// <summary>
    /// 页眉页脚区域的绘图对象：记下画上去的文字块
    /// </summary>
    public class BrickGraphics
    {
        internal List<PageInfoBrick> Bricks { get; } = new List<PageInfoBrick>();

        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 9);

        public Color BackColor { get; set; }

        /// <summary>
        /// The sides argument is ignored, so no border is drawn around the brick, and BorderSide
        /// offers only None. In DevExpress, DrawPageInfo draws borders on the sides it is given.
        /// </summary>
        public PageInfoBrick DrawPageInfo(PageInfo pageInfo, string format, Color foreColor, RectangleF rect, BorderSide sides)
        {
            PageInfoBrick brick = new PageInfoBrick(pageInfo, format, foreColor, rect, this.Font);
            this.Bricks.Add(brick);
            return brick;
        }
    }

    /// <summary>
    /// 创建区域
    /// </summary>
    public class CreateAreaEventArgs : EventArgs
    {
        internal CreateAreaEventArgs(BrickGraphics graph)
        {
            this.Graph = graph;
        }

        public BrickGraphics Graph { get; }
    }

    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    /// <summary>
    /// 取用打印机默认设置的开关
    /// </summary>
    public class PrinterSettingsUsing
    {
        public bool UseMargins { get; set; }

        public bool UsePaperKind { get; set; }
    }

    /// <summary>
    /// 页面设置
    /// </summary>
    public class XtraPageSettings
    {
        public PaperKind PaperKind { get; set; } = PaperKind.A4;

        public string PaperName { get; set; } = string.Empty;

        public int LeftMargin { get; set; } = 100;

        public int RightMargin { get; set; } = 100;

        internal int TopMargin { get; set; } = 100;

        internal int BottomMargin { get; set; } = 100;

        internal bool Landscape { get; set; }

        /// <summary>
        /// 按开关取用默认打印机的页边距、纸张（没有打印机时不变）
        /// </summary>
        public void AssignDefaultPrinterSettings(PrinterSettingsUsing settingsUsing)
        {
            PrinterSettings printer = new PrinterSettings();
            if (!printer.IsValid)
            {
                return;
            }
            PageSettings defaults = printer.DefaultPageSettings;
            if (settingsUsing.UseMargins)
            {
                this.LeftMargin = defaults.Margins.Left;
                this.RightMargin = defaults.Margins.Right;
                this.TopMargin = defaults.Margins.Top;
                this.BottomMargin = defaults.Margins.Bottom;
            }
            if (settingsUsing.UsePaperKind)
            {
                this.PaperKind = defaults.PaperSize.Kind;
                this.PaperName = defaults.PaperSize.PaperName;
            }
        }
    }

    /// <summary>
    /// 链接的基类：纸张、页边距、页眉页脚，打印和预览
    /// </summary>
    public class LinkBase : Component
    {
        private PrintingSystem printingSystem;

        public PaperKind PaperKind { get; set; } = PaperKind.A4;

        public bool Landscape { get; set; }

        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

        public event CreateAreaEventHandler CreateMarginalHeaderArea;

        public event CreateAreaEventHandler CreateMarginalFooterArea;

        internal List<PageInfoBrick> HeaderBricks { get; } = new List<PageInfoBrick>();

        internal List<PageInfoBrick> FooterBricks { get; } = new List<PageInfoBrick>();

        internal PrintingSystem PrintingSystemCore
        {
            get { return this.printingSystem ?? (this.printingSystem = new PrintingSystem()); }
            set { this.printingSystem = value; }
        }

        /// <summary>
        /// 要打印的控件，按顺序
        /// </summary>
        internal virtual IEnumerable<object> GetPrintables()
        {
            yield break;
        }

        /// <summary>
        /// 生成文档：请页眉页脚的处理程序画出其文字
        /// </summary>
        public void CreateDocument()
        {
            this.HeaderBricks.Clear();
            this.FooterBricks.Clear();
            BrickGraphics header = new BrickGraphics();
            this.CreateMarginalHeaderArea?.Invoke(this, new CreateAreaEventArgs(header));
            this.HeaderBricks.AddRange(header.Bricks);
            BrickGraphics footer = new BrickGraphics();
            this.CreateMarginalFooterArea?.Invoke(this, new CreateAreaEventArgs(footer));
            this.FooterBricks.AddRange(footer.Bricks);
            XtraPageSettings settings = this.PrintingSystemCore.PageSettings;
            settings.PaperKind = this.PaperKind;
            settings.Landscape = this.Landscape;
            settings.LeftMargin = this.Margins.Left;
            settings.RightMargin = this.Margins.Right;
            settings.TopMargin = this.Margins.Top;
            settings.BottomMargin = this.Margins.Bottom;
            this.PrintingSystemCore.Document = this;
        }

        /// <summary>
        /// Print and ShowPreviewDialog use whichever link last called CreateDocument on the
        /// printing system, or else its first link. DevExpress links create their document first
        /// when it has not been created yet. Here, a link that never called CreateDocument gets no
        /// marginal header or footer text.
        /// </summary>
        public void Print()
        {
            this.PrintingSystemCore.Print();
        }

        public void ShowPreviewDialog()
        {
            this.PrintingSystemCore.PreviewFormEx.ShowDialog();
        }
    }

    /// <summary>
    /// 一个可打印控件的链接
    /// </summary>
    public class PrintableComponentLink : LinkBase
    {
        public IPrintable Component { get; set; }

        internal override IEnumerable<object> GetPrintables()
        {
            if (this.Component != null)
            {
                yield return this.Component;
            }
        }
    }

    /// <summary>
    /// 链接集合
    /// </summary>
    public class LinkCollection : Collection<LinkBase>
    {
        private readonly PrintingSystem owner;

        internal LinkCollection(PrintingSystem owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, LinkBase item)
        {
            if (this.owner != null)
            {
                item.PrintingSystemCore = this.owner;
            }
            base.InsertItem(index, item);
        }
    }

    /// <summary>
    /// 打印系统：页面设置、打印、预览窗体
    /// </summary>
    public class PrintingSystem : Component
    {
        private PrintPreviewFormEx previewForm;

        public PrintingSystem()
        {
            this.Links = new LinkCollection(this);
        }

        public LinkCollection Links { get; }

        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();

        /// <summary>
        /// 最后生成文档的链接
        /// </summary>
        internal LinkBase Document { get; set; }

        /// <summary>
        /// 预览窗体
        /// </summary>
        public PrintPreviewFormEx PreviewFormEx
        {
            // Each read attaches a new print document built from the current link and page
            // settings. The form only lists the pages as images with Print and Close buttons,
            // which is far less than DevExpress's preview with its zoom, navigation and export
            // tools.
            get
            {
                if (this.previewForm == null || this.previewForm.IsDisposed)
                {
                    this.previewForm = new PrintPreviewFormEx();
                }
                this.previewForm.Document = this.CreatePrintDocument();
                return this.previewForm;
            }
        }

        /// <summary>
        /// 直接打印到默认打印机
        /// </summary>
        public void Print()
        {
            this.CreatePrintDocument().PrintOrSave();
        }

        private GridPrintDocument CreatePrintDocument()
        {
            LinkBase link = this.Document ?? (this.Links.Count > 0 ? this.Links[0] : null);
            return new GridPrintDocument(link, this.PageSettings);
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// 打印预览窗体：把文档的每一页画成图片依次列出，可打印到默认打印机（没有打印机时各页存为 PNG）
    /// </summary>
    public class PrintPreviewFormEx : Form
    {
        private readonly FlowLayoutPanel pagesPanel = new FlowLayoutPanel();

        public PrintPreviewFormEx()
        {
            this.Text = "打印预览";
            this.Size = new Size(900, 700);
            this.StartPosition = FormStartPosition.CenterScreen;
            ToolStrip toolStrip = new ToolStrip();
            toolStrip.Items.Add("打印", null, (s, e) => this.PrintDocument());
            toolStrip.Items.Add("关闭", null, (s, e) => this.Close());
            this.pagesPanel.Dock = DockStyle.Fill;
            this.pagesPanel.AutoScroll = true;
            this.pagesPanel.FlowDirection = FlowDirection.TopDown;
            this.pagesPanel.WrapContents = false;
            this.pagesPanel.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.pagesPanel);
            this.Controls.Add(toolStrip);
        }

        /// <summary>
        /// 要预览的文档
        /// </summary>
        internal GridPrintDocument Document { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.pagesPanel.Controls.Clear();
            if (this.Document == null)
            {
                return;
            }
            this.Document.Paginate();
            Size size = this.Document.PageSize;
            for (int i = 0; i < this.Document.PageCount; i++)
            {
                PictureBox page = new PictureBox();
                page.Image = this.Document.DrawPageImage(i);
                page.Size = size;
                page.Margin = new Padding(10);
                this.pagesPanel.Controls.Add(page);
            }
        }

        private void PrintDocument()
        {
            try
            {
                string folder = this.Document.PrintOrSave();
                if (folder != null)
                {
                    MessageBox.Show(this, "没有安装打印机, 各页已存为图片: " + folder, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (InvalidPrinterException exception)
            {
                MessageBox.Show(this, exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using DevExpress.XtraPrinting;

    /// <summary>
    /// 组合链接：依次打印多个链接，页眉页脚和页码贯穿全部
    /// </summary>
    public class CompositeLink : LinkBase
    {
        public CompositeLink(PrintingSystem printingSystem)
        {
            this.PrintingSystemCore = printingSystem;
        }

        public Collection<LinkBase> Links { get; } = new Collection<LinkBase>();

        internal override IEnumerable<object> GetPrintables()
        {
            foreach (LinkBase link in this.Links)
            {
                foreach (object printable in link.GetPrintables())
                {
                    yield return printable;
                }
            }
        }
    }
}
