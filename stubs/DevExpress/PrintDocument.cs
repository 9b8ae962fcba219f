// Stand-in for DevExpress's XtraPrinting document layout, written from the program's callers (GridControlReport):
// lays the grids (header, rows, footer summaries) and charts of a link out on pages of the set paper, margins and
// orientation, and draws the recorded marginal header/footer texts with the page number and page count.
namespace DevExpress.XtraPrinting
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraCharts;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// 打印文档：把链接的表格和图表排成页
    /// </summary>
    internal class GridPrintDocument : PrintDocument
    {
        private readonly LinkBase link;

        private readonly Font font = new Font(FontFamily.GenericSansSerif, 9);

        private List<List<Line>> pages = new List<List<Line>>();

        private int pageIndex;

        /// <summary>
        /// 页面（百分之一英寸）
        /// </summary>
        private readonly Rectangle pageBounds;

        /// <summary>
        /// 页边距以内
        /// </summary>
        private readonly Rectangle marginBounds;

        public GridPrintDocument(LinkBase link, XtraPageSettings settings)
        {
            this.link = link;
            this.DocumentName = "Report";
            PaperSize paper = FindPaperSize(this.PrinterSettings, settings.PaperKind, settings.PaperName);
            this.pageBounds = settings.Landscape ? new Rectangle(0, 0, paper.Height, paper.Width) : new Rectangle(0, 0, paper.Width, paper.Height);
            this.marginBounds = Rectangle.FromLTRB(settings.LeftMargin, settings.TopMargin, this.pageBounds.Width - settings.RightMargin, this.pageBounds.Height - settings.BottomMargin);
            if (this.PrinterSettings.IsValid)
            {
                PageSettings page = this.DefaultPageSettings;
                page.Landscape = settings.Landscape;
                page.Margins = new Margins(settings.LeftMargin, settings.RightMargin, settings.TopMargin, settings.BottomMargin);
                page.PaperSize = paper;
            }
        }

        /// <summary>
        /// 一行打印内容
        /// </summary>
        private class Line
        {
            public string[] Texts;

            public float[] Widths;

            public bool Bold;

            public Image Image;

            public float Height;

            public Line Header;
        }

        private static PaperSize FindPaperSize(PrinterSettings printer, PaperKind kind, string name)
        {
            if (printer.IsValid)
            {
                foreach (PaperSize size in printer.PaperSizes)
                {
                    if (size.Kind == kind)
                    {
                        return size;
                    }
                }
            }
            // When the printer does not list the kind, this stub gives every kind other than A3,
            // A5 and Letter the A4 dimensions, keeping the given name. DevExpress sizes each
            // PaperKind by its real dimensions.
            switch (kind)
            {
                case PaperKind.A3:
                    return new PaperSize("A3", 1169, 1654);
                case PaperKind.A5:
                    return new PaperSize("A5", 583, 827);
                case PaperKind.Letter:
                    return new PaperSize("Letter", 850, 1100);
                default:
                    return new PaperSize(string.IsNullOrEmpty(name) ? "A4" : name, 827, 1169);
            }
        }

        /// <summary>
        /// 页数（排版后）
        /// </summary>
        public int PageCount
        {
            get { return this.pages.Count; }
        }

        /// <summary>
        /// 页面大小（百分之一英寸）
        /// </summary>
        public Size PageSize
        {
            get { return this.pageBounds.Size; }
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            this.pageIndex = 0;
            this.Paginate();
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            this.DrawPage(e.Graphics, this.pageIndex);
            this.pageIndex++;
            e.HasMorePages = this.pageIndex < this.pages.Count;
        }

        /// <summary>
        /// 把表格和图表排成页
        /// </summary>
        public void Paginate()
        {
            float width = this.marginBounds.Width;
            float height = this.marginBounds.Height;
            float lineHeight = this.font.GetHeight(100) + 8;
            List<Line> lines = new List<Line>();
            if (this.link != null)
            {
                foreach (object printable in this.link.GetPrintables())
                {
                    this.AddLines(printable, lines, width, height, lineHeight);
                }
            }
            this.pages = new List<List<Line>>();
            List<Line> current = new List<Line>();
            float used = 0;
            foreach (Line line in lines)
            {
                if (used + line.Height > height && current.Count > 0)
                {
                    this.pages.Add(current);
                    current = new List<Line>();
                    used = 0;
                    if (line.Header != null && line.Header != line)
                    {
                        current.Add(line.Header);
                        used += line.Header.Height;
                    }
                }
                current.Add(line);
                used += line.Height;
            }
            this.pages.Add(current);
        }

        private void AddLines(object printable, List<Line> lines, float width, float height, float lineHeight)
        {
            GridView view = printable as GridView;
            GridControl gridControl = printable as GridControl;
            if (gridControl != null)
            {
                view = gridControl.MainView as GridView;
            }
            if (view != null && view.GridControl != null)
            {
                DataGridView grid = view.GridControl.Grid;
                List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>()
                    .Where(c => c.Visible && c.Tag is GridColumn)
                    .OrderBy(c => c.DisplayIndex)
                    .ToList();
                if (columns.Count == 0)
                {
                    return;
                }
                float total = columns.Sum(c => (float)c.Width);
                float scale = total > width ? width / total : 1;
                float[] widths = columns.Select(c => c.Width * scale).ToArray();
                Line header = new Line { Texts = columns.Select(c => c.HeaderText).ToArray(), Widths = widths, Bold = true, Height = lineHeight };
                header.Header = header;
                lines.Add(header);
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // This stub prints only each cell's formatted text. DevExpress grid printing
                    // also carries group rows and appearance such as colours.
                    string[] texts = columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue)).ToArray();
                    lines.Add(new Line { Texts = texts, Widths = widths, Height = lineHeight, Header = header });
                }
                if (columns.Any(c => ((GridColumn)c.Tag).Summary.Count > 0))
                {
                    string[] sums = columns.Select(c => view.SummaryText((GridColumn)c.Tag)).ToArray();
                    lines.Add(new Line { Texts = sums, Widths = widths, Bold = true, Height = lineHeight, Header = header });
                }
                lines.Add(new Line { Height = lineHeight });
                return;
            }
            ChartControl chart = printable as ChartControl;
            if (chart != null && chart.Width > 0 && chart.Height > 0)
            {
                Bitmap image = new Bitmap(chart.Width, chart.Height);
                chart.DrawToBitmap(image, new Rectangle(0, 0, chart.Width, chart.Height));
                float scale = Math.Min(1, Math.Min(width / image.Width, height / image.Height));
                lines.Add(new Line { Image = image, Height = image.Height * scale, Widths = new[] { image.Width * scale } });
                lines.Add(new Line { Height = lineHeight });
            }
        }

        /// <summary>
        /// 把一页画成图片（每百分之一英寸一个像素）
        /// </summary>
        public Bitmap DrawPageImage(int index)
        {
            Bitmap image = new Bitmap(this.pageBounds.Width, this.pageBounds.Height);
            image.SetResolution(100, 100);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                this.DrawPage(g, index);
            }
            return image;
        }

        /// <summary>
        /// 打印到默认打印机; 没有安装打印机时把各页存成 PNG, 放在程序目录的 Print 文件夹里, 返回该文件夹
        /// </summary>
        public string PrintOrSave()
        {
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                this.Print();
                return null;
            }
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Print");
            Directory.CreateDirectory(folder);
            string stamp = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            this.Paginate();
            for (int i = 0; i < this.PageCount; i++)
            {
                using (Bitmap image = this.DrawPageImage(i))
                {
                    image.Save(Path.Combine(folder, stamp + "-" + (i + 1) + ".png"), ImageFormat.Png);
                }
            }
            return folder;
        }

        /// <summary>
        /// 画一页：页眉页脚的文字和该页的行（单位为百分之一英寸）
        /// </summary>
        public void DrawPage(Graphics g, int index)
        {
            Rectangle margin = this.marginBounds;
            List<Line> lines = index < this.pages.Count ? this.pages[index] : new List<Line>();
            if (this.link != null)
            {
                this.DrawBricks(g, this.link.HeaderBricks, margin, 0, index);
                this.DrawBricks(g, this.link.FooterBricks, margin, margin.Bottom, index);
            }
            float y = margin.Top;
            using (Font bold = new Font(this.font, FontStyle.Bold))
            using (StringFormat format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center })
            {
                foreach (Line line in lines)
                {
                    if (line.Image != null)
                    {
                        g.DrawImage(line.Image, margin.Left, y, line.Widths[0], line.Height);
                    }
                    else if (line.Texts != null)
                    {
                        float x = margin.Left;
                        for (int i = 0; i < line.Texts.Length; i++)
                        {
                            RectangleF cell = new RectangleF(x, y, line.Widths[i], line.Height);
                            g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                            RectangleF text = new RectangleF(cell.X + 2, cell.Y, cell.Width - 4, cell.Height);
                            g.DrawString(line.Texts[i], line.Bold ? bold : this.font, Brushes.Black, text, format);
                            x += line.Widths[i];
                        }
                    }
                    y += line.Height;
                }
            }
        }

        private void DrawBricks(Graphics g, List<PageInfoBrick> bricks, Rectangle margin, float top, int index)
        {
            foreach (PageInfoBrick brick in bricks)
            {
                string text = brick.GetText(index + 1, this.pages.Count);
                RectangleF rect = new RectangleF(margin.Left + brick.Rect.X, top + brick.Rect.Y, brick.AutoWidth || brick.Rect.Width <= 0 ? margin.Width : brick.Rect.Width, brick.Rect.Height);
                using (StringFormat format = new StringFormat())
                using (Brush brush = new SolidBrush(brick.ForeColor))
                {
                    format.Alignment = brick.Alignment == BrickAlignment.Center ? StringAlignment.Center : brick.Alignment == BrickAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
                    format.LineAlignment = StringAlignment.Center;
                    g.DrawString(text, brick.Font, brush, rect, format);
                }
            }
        }
    }
}
