// Stand-in for ZWPrint.dll, the native report library (print, preview, design of stored report templates) that
// the program's ReportCenter calls. The library ran the report SQL itself on the connection string it got; here
// the SQL goes through the program's own data access (the Fill delegate that ReportCenter sets, so the T-SQL is
// translated like every other query), and the rows print as a plain table through Windows Forms printing
// (the pages drawn into a preview window, or a PrintDocument straight to the named printer; with no printer installed
// the pages are saved as PNG files in the Print folder beside the program). There is no template designer:
// "design" shows the preview of the data the template would get.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ZWPrint
{
    /// <summary>
    /// 报表打印库替身 (ZWPrint.dll 的各个导出函数)
    /// </summary>
    public static class ZWPrintLibrary
    {
        /// <summary>
        /// 执行查询: (数据库连接串, SQL) → 结果表; 由调用方 (ReportCenter) 设置
        /// </summary>
        public static Func<string, string, DataTable> Fill;

        public static bool ReportToPrint(StringBuilder constr, StringBuilder sSQL, StringBuilder Reportid, StringBuilder PrinterName, bool IsPrew)
        {
            return Print(Reportid.ToString(), PrinterName.ToString(), IsPrew, Query(constr, sSQL));
        }

        public static bool ReportToPrint25(StringBuilder constr, StringBuilder sSQL, StringBuilder Reportid, bool IsPrew)
        {
            return Print(Reportid.ToString(), "", IsPrew, Query(constr, sSQL));
        }

        public static bool ReportToDesign(StringBuilder constr, StringBuilder sSQL, StringBuilder Reportid)
        {
            return Print(Reportid.ToString(), "", true, Query(constr, sSQL));
        }

        public static bool ReportToDesign25(StringBuilder constr, StringBuilder sSQL, StringBuilder Reportid)
        {
            return Print(Reportid.ToString(), "", true, Query(constr, sSQL));
        }

        public static bool ReportToPrint1(StringBuilder constr, StringBuilder sSQL, StringBuilder detailSQL, StringBuilder Reportid, StringBuilder PrinterName, bool IsPrew)
        {
            return Print(Reportid.ToString(), PrinterName.ToString(), IsPrew, Query(constr, sSQL), Query(constr, detailSQL));
        }

        public static bool ReportToPrint251(StringBuilder constr, StringBuilder sSQL, StringBuilder detailSQL, StringBuilder Reportid, bool IsPrew)
        {
            return Print(Reportid.ToString(), "", IsPrew, Query(constr, sSQL), Query(constr, detailSQL));
        }

        public static bool ReportToDesign1(StringBuilder constr, StringBuilder sSQL, StringBuilder detailSQL, StringBuilder Reportid)
        {
            return Print(Reportid.ToString(), "", true, Query(constr, sSQL), Query(constr, detailSQL));
        }

        public static bool ReportToDesign251(StringBuilder constr, StringBuilder sSQL, StringBuilder detailSQL, StringBuilder Reportid)
        {
            return Print(Reportid.ToString(), "", true, Query(constr, sSQL), Query(constr, detailSQL));
        }

        /// <summary>
        /// 文件中的报表: _Variable 是它的数据查询
        /// </summary>
        public static bool ReportToDesignInFile(StringBuilder Connstr, StringBuilder _FileName, StringBuilder _Variable)
        {
            return Print(_FileName.ToString(), "", true, Query(Connstr, _Variable));
        }

        public static bool ReportToPrintInFile(StringBuilder _FileName, StringBuilder _Variable, bool IsPrew, StringBuilder PrinterName)
        {
            return Print(_FileName.ToString(), PrinterName.ToString(), IsPrew, Query(new StringBuilder(), _Variable));
        }

        private static DataTable Query(StringBuilder constr, StringBuilder sql)
        {
            if (Fill == null)
            {
                throw new InvalidOperationException("ZWPrintLibrary.Fill is not set");
            }
            return Fill(constr.ToString(), sql.ToString()) ?? new DataTable();
        }

        /// <summary>
        /// 打印或预览各表 (主表, 明细表)
        /// </summary>
        private static bool Print(string title, string printerName, bool preview, params DataTable[] tables)
        {
            using (PrintDocument document = new PrintDocument())
            {
                TablePages pages = new TablePages(title, tables);
                document.DocumentName = title;
                document.BeginPrint += (s, e) => pages.Reset();
                document.PrintPage += pages.PrintPage;
                if (preview)
                {
                    // 预览自己把各页画成图片 (Windows Forms 的预览要有打印机才能排页)
                    using (Form dialog = new Form())
                    {
                        FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };
                        foreach (Bitmap image in Pages(document, pages))
                        {
                            panel.Controls.Add(new PictureBox { Image = image, Size = image.Size });
                        }
                        ToolStrip toolStrip = new ToolStrip();
                        toolStrip.Items.Add("打印", null, (s, e) =>
                        {
                            string folder = Output(document, pages, printerName);
                            if (folder != null)
                            {
                                MessageBox.Show(dialog, "没有安装打印机, 各页已存为图片: " + folder, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        });
                        toolStrip.Items.Add("关闭", null, (s, e) => dialog.Close());
                        dialog.Controls.Add(panel);
                        dialog.Controls.Add(toolStrip);
                        dialog.Text = title;
                        dialog.Size = new Size(900, 700);
                        dialog.ShowDialog();
                    }
                }
                else
                {
                    Output(document, pages, printerName);
                }
            }
            return true;
        }

        /// <summary>
        /// 打印到指定 (或默认) 打印机; 没有打印机时各页存成图片, 放在程序目录的 Print 文件夹里, 返回该文件夹
        /// </summary>
        private static string Output(PrintDocument document, TablePages pages, string printerName)
        {
            if (PrinterSettings.InstalledPrinters.Count == 0)
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Print");
                Directory.CreateDirectory(folder);
                string stamp = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                int n = 0;
                foreach (Bitmap image in Pages(document, pages))
                {
                    image.Save(Path.Combine(folder, stamp + "-" + (++n) + ".png"), ImageFormat.Png);
                    image.Dispose();
                }
                return folder;
            }
            if (!string.IsNullOrEmpty(printerName))
            {
                document.PrinterSettings.PrinterName = printerName;
            }
            document.Print();
            return null;
        }

        /// <summary>
        /// 把各页画成 A4 大小的图片
        /// </summary>
        private static IEnumerable<Bitmap> Pages(PrintDocument document, TablePages pages)
        {
            Rectangle pageBounds = new Rectangle(0, 0, 827, 1169);
            Rectangle marginBounds = new Rectangle(50, 50, 727, 1069);
            pages.Reset();
            bool more = true;
            while (more)
            {
                Bitmap image = new Bitmap(pageBounds.Width, pageBounds.Height);
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(Color.White);
                    PrintPageEventArgs e = new PrintPageEventArgs(graphics, marginBounds, pageBounds, null);
                    pages.PrintPage(document, e);
                    more = e.HasMorePages;
                }
                yield return image;
            }
        }

        /// <summary>
        /// 把表逐行排到页上: 标题, 列头, 行, 页脚 "第n页"
        /// </summary>
        private class TablePages
        {
            private readonly string title;
            private readonly List<string[]> lines = new List<string[]>();
            private int next;
            private int page;

            public TablePages(string title, DataTable[] tables)
            {
                this.title = title;
                foreach (DataTable table in tables)
                {
                    string[] header = new string[table.Columns.Count];
                    for (int i = 0; i < header.Length; i++)
                    {
                        header[i] = table.Columns[i].ColumnName;
                    }
                    this.lines.Add(header);
                    foreach (DataRow row in table.Rows)
                    {
                        string[] cells = new string[header.Length];
                        for (int i = 0; i < header.Length; i++)
                        {
                            cells[i] = Convert.ToString(row[i]);
                        }
                        this.lines.Add(cells);
                    }
                    this.lines.Add(new string[0]);
                }
            }

            public void Reset()
            {
                this.next = 0;
                this.page = 0;
            }

            public void PrintPage(object sender, PrintPageEventArgs e)
            {
                Rectangle bounds = e.MarginBounds;
                using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
                using (Font titleFont = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold))
                {
                    this.page++;
                    float y = bounds.Top;
                    e.Graphics.DrawString(this.title, titleFont, Brushes.Black, bounds.Left, y);
                    y += titleFont.GetHeight(e.Graphics) + 8;
                    float lineHeight = font.GetHeight(e.Graphics) + 2;
                    while (this.next < this.lines.Count && y + lineHeight <= bounds.Bottom - lineHeight)
                    {
                        string[] cells = this.lines[this.next++];
                        float width = cells.Length == 0 ? 0 : (float)bounds.Width / cells.Length;
                        for (int i = 0; i < cells.Length; i++)
                        {
                            e.Graphics.DrawString(cells[i], font, Brushes.Black, new RectangleF(bounds.Left + (width * i), y, width, lineHeight));
                        }
                        y += lineHeight;
                    }
                    e.Graphics.DrawString("第" + this.page + "页", font, Brushes.Black, bounds.Left, bounds.Bottom);
                    e.HasMorePages = this.next < this.lines.Count;
                }
            }
        }
    }
}
