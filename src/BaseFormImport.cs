/*
 * Lets a user pick an Excel workbook, shows its first sheet in a read-only grid, and imports it
 * row by row through hooks that derived forms override. Choosing a file calls ReadSheet and keeps
 * the result in importTable, which the import button later passes to ImportRows. Both button
 * handlers check the required columns with GetMissingColumns. ImportRows calls Convert2Entity and
 * then AddItem for each row, and writes a per-row outcome into an extra column that the grid then
 * shows. The template link either copies a bundled workbook or builds a new one from the required
 * column names.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DotNet.Model;
using DotNet.Utilities;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace DotNet.WinForm
{
    /// <summary>
    /// BaseFormImport
    /// Excel 导入的基类: 选文件、读第一张表(首行为列名)、检查必需的列、逐行转换为实体并添加
    /// 派生类给出 needExistColumnName、importTemplate, 并重写 Convert2Entity 与 AddItem。
    /// </summary>
    public class BaseFormImport : BaseForm
    {
        /// <summary>
        /// 表里必须有的列
        /// </summary>
        protected string[] needExistColumnName = new string[0];

        /// <summary>
        /// 导入模板的文件名(不带扩展名), 在程序目录的 Template 文件夹里
        /// </summary>
        protected string importTemplate = string.Empty;

        /// <summary>
        /// 每行导入结果的列名
        /// </summary>
        private const string ResultColumnName = "导入结果";

        private Panel pnlTop;
        private TextBox txtFileName;
        private Button btnOpen;
        private Button btnImport;
        private LinkLabel lnkTemplate;
        private DataGridView grdImport;
        private Label lblMessage;

        /// <summary>
        /// 读出的数据
        /// </summary>
        private DataTable importTable = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseFormImport()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The grid is added to Controls first, so it is docked last and fills the space left after
        /// the top panel and the message label take their edges.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new Panel();
            this.txtFileName = new TextBox();
            this.btnOpen = new Button();
            this.btnImport = new Button();
            this.lnkTemplate = new LinkLabel();
            this.grdImport = new DataGridView();
            this.lblMessage = new Label();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();

            this.txtFileName.Location = new System.Drawing.Point(8, 10);
            this.txtFileName.Size = new System.Drawing.Size(360, 23);
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Name = "txtFileName";

            this.btnOpen.Location = new System.Drawing.Point(376, 8);
            this.btnOpen.Size = new System.Drawing.Size(80, 27);
            this.btnOpen.Text = "选择文件";
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);

            this.btnImport.Location = new System.Drawing.Point(462, 8);
            this.btnImport.Size = new System.Drawing.Size(80, 27);
            this.btnImport.Text = "导入";
            this.btnImport.Name = "btnImport";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);

            this.lnkTemplate.Location = new System.Drawing.Point(552, 13);
            this.lnkTemplate.AutoSize = true;
            this.lnkTemplate.Text = "下载模板";
            this.lnkTemplate.Name = "lnkTemplate";
            this.lnkTemplate.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkTemplate_LinkClicked);

            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Height = 44;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Controls.Add(this.txtFileName);
            this.pnlTop.Controls.Add(this.btnOpen);
            this.pnlTop.Controls.Add(this.btnImport);
            this.pnlTop.Controls.Add(this.lnkTemplate);

            this.grdImport.Dock = DockStyle.Fill;
            this.grdImport.AllowUserToAddRows = false;
            this.grdImport.AllowUserToDeleteRows = false;
            this.grdImport.ReadOnly = true;
            this.grdImport.Name = "grdImport";

            this.lblMessage.Dock = DockStyle.Bottom;
            this.lblMessage.Height = 24;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMessage.Name = "lblMessage";

            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.grdImport);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pnlTop);
            this.StartPosition = FormStartPosition.CenterParent;
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 一行数据转为实体(派生类重写)
        /// </summary>
        protected virtual BaseEntity Convert2Entity(DataRow dr)
        {
            // The base returns null; a derived form maps the row's string cells, keyed by header
            // text, to an entity for AddItem.
            return null;
        }

        /// <summary>
        /// 添加一个实体(派生类重写), 返回状态码及信息
        /// </summary>
        protected virtual void AddItem(BaseEntity entity, ref string statusCode, ref string statusMessage)
        {
        }

        /// <summary>
        /// 读 Excel 文件的第一张表, 首行为列名
        /// </summary>
        /// <param name="fileName">xls 或 xlsx 文件</param>
        public static DataTable ReadSheet(string fileName)
        {
            // Every column has type string, and each cell is read through DataFormatter, so
            // numbers and dates arrive as the text Excel would show rather than as raw values.
            DataTable dt = new DataTable();
            // FileShare.ReadWrite lets the file be opened while another program still has it open
            // for writing.
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                IWorkbook workbook;
                // Only the .xlsx extension selects the XSSF reader, and any other name goes to the
                // older HSSF format, so the extension must match the file's real format.
                if (fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                {
                    workbook = new XSSFWorkbook(stream);
                }
                else
                {
                    workbook = new HSSFWorkbook(stream);
                }
                ISheet sheet = workbook.GetSheetAt(0);
                // The first physical row is the header; a sheet whose header row cannot be read
                // yields an empty table with no columns.
                IRow headerRow = sheet.GetRow(sheet.FirstRowNum);
                if (headerRow == null)
                {
                    return dt;
                }
                DataFormatter formatter = new DataFormatter();
                // LastCellNum is one past the last cell index, so the bound is exclusive. Columns
                // come from the header row's span, and later rows are read over that same span
                // only.
                int cellCount = headerRow.LastCellNum;
                for (int i = headerRow.FirstCellNum; i < cellCount; i++)
                {
                    string columnName = formatter.FormatCellValue(headerRow.GetCell(i)).Trim();
                    // Blank or repeated headers get a positional name to keep column names unique,
                    // e.g. headers Name, (blank), Name in cells 0 to 2 become Name, Column1,
                    // Column2.
                    if (string.IsNullOrEmpty(columnName) || dt.Columns.Contains(columnName))
                    {
                        columnName = "Column" + i;
                    }
                    dt.Columns.Add(columnName, typeof(string));
                }
                // Data starts right after the header, and rows that are absent from the sheet are
                // skipped.
                for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null)
                    {
                        continue;
                    }
                    DataRow dr = dt.NewRow();
                    bool empty = true;
                    for (int i = headerRow.FirstCellNum; i < cellCount; i++)
                    {
                        string value = formatter.FormatCellValue(row.GetCell(i));
                        // The offset by FirstCellNum is needed because table columns start at 0;
                        // if the header begins in cell 2, cell 2 goes to column 0.
                        dr[i - headerRow.FirstCellNum] = value;
                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            empty = false;
                        }
                    }
                    // Rows whose cells are all blank or whitespace are dropped, so they are
                    // neither counted nor imported.
                    if (!empty)
                    {
                        dt.Rows.Add(dr);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 检查表里缺少的必需列, 没有缺少时为空串
        /// </summary>
        public string GetMissingColumns(DataTable dt)
        {
            // The names are joined with the Chinese enumeration comma, e.g. missing A and C gives
            // A、C; both button handlers proceed only on an empty result.
            string missing = string.Empty;
            foreach (string columnName in this.needExistColumnName)
            {
                if (!dt.Columns.Contains(columnName))
                {
                    missing += (missing.Length > 0 ? "、" : string.Empty) + columnName;
                }
            }
            return missing;
        }

        /// <summary>
        /// 逐行导入, 每行的结果写在结果列里; 返回成功的行数
        /// </summary>
        public int ImportRows(DataTable dt)
        {
            // The result column is added only once, so importing the same table again overwrites
            // each row's earlier outcome instead of failing on a duplicate column.
            if (!dt.Columns.Contains(ResultColumnName))
            {
                dt.Columns.Add(ResultColumnName, typeof(string));
            }
            int succeed = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // These are reset for each row so a status from one row cannot carry into the
                // next. The base AddItem sets nothing, so without an override every row ends up
                // marked as failed.
                string statusCode = string.Empty;
                string statusMessage = string.Empty;
                try
                {
                    // Any exception from conversion or saving is caught for that row and recorded
                    // as an ERROR status with its message, and the loop continues with the next
                    // row.
                    BaseEntity entity = this.Convert2Entity(dr);
                    this.AddItem(entity, ref statusCode, ref statusMessage);
                }
                catch (Exception ex)
                {
                    statusCode = StatusCode.ERROR.ToString();
                    statusMessage = ex.Message;
                }
                // Only OKAdd and OK count as success; any other code, including an empty one,
                // writes 失败 followed by the message.
                if (statusCode == StatusCode.OKAdd.ToString() || statusCode == StatusCode.OK.ToString())
                {
                    succeed++;
                    dr[ResultColumnName] = "成功";
                }
                else
                {
                    dr[ResultColumnName] = "失败 " + statusMessage;
                }
            }
            return succeed;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Excel 文件|*.xls;*.xlsx";
                if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    // The path is shown before reading, so it stays visible even when reading
                    // fails.
                    this.txtFileName.Text = openFileDialog.FileName;
                    this.importTable = ReadSheet(openFileDialog.FileName);
                    this.grdImport.DataSource = this.importTable;
                    // Missing columns only produce a message here; the import button repeats the
                    // check and refuses to run.
                    string missing = this.GetMissingColumns(this.importTable);
                    this.lblMessage.Text = string.IsNullOrEmpty(missing)
                        ? "共 " + this.importTable.Rows.Count + " 行"
                        : "缺少列: " + missing;
                }
                catch (Exception ex)
                {
                    // The table is cleared on failure so the import button cannot run on a table
                    // from an earlier file.
                    this.importTable = null;
                    this.ProcessException(ex);
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // A file with only a header row also counts as nothing to import.
            if (this.importTable == null || this.importTable.Rows.Count == 0)
            {
                this.ListBoxAdd_Value = "请先选择要导入的文件";
                return;
            }
            string missing = this.GetMissingColumns(this.importTable);
            if (!string.IsNullOrEmpty(missing))
            {
                this.ListBoxAdd_Value = "导入的表缺少列: " + missing;
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                int succeed = this.ImportRows(this.importTable);
                // Rebinding through null makes the grid build its columns again, so the result
                // column added by ImportRows appears.
                this.grdImport.DataSource = null;
                this.grdImport.DataSource = this.importTable;
                this.lblMessage.Text = "共 " + this.importTable.Rows.Count + " 行, 成功 " + succeed + " 行";
            }
            finally
            {
                // The cursor is restored in finally, so an exception escaping ImportRows does not
                // leave the wait cursor on.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 保存导入模板: 有 Template 文件夹里的模板时复制它, 否则按必需的列生成一个
        /// </summary>
        private void lnkTemplate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Excel 文件|*.xls";
                // The dialog offers only .xls, which matches both the bundled template's extension
                // and the HSSF workbook built below.
                saveFileDialog.FileName = this.importTemplate + ".xls";
                if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    // A file named after importTemplate in the Template folder under the startup
                    // path takes precedence and is copied over any existing target.
                    string templateFile = Path.Combine(BaseSystemInfo.StartupPath, "Template", this.importTemplate + ".xls");
                    if (File.Exists(templateFile))
                    {
                        File.Copy(templateFile, saveFileDialog.FileName, true);
                        return;
                    }
                    HSSFWorkbook workbook = new HSSFWorkbook();
                    // The generated sheet is named after the form's title and has one header row
                    // with the required columns in array order, e.g. {"编号","名称"} fills A1 and B1.
                    ISheet sheet = workbook.CreateSheet(this.Text);
                    IRow row = sheet.CreateRow(0);
                    for (int i = 0; i < this.needExistColumnName.Length; i++)
                    {
                        row.CreateCell(i).SetCellValue(this.needExistColumnName[i]);
                    }
                    using (FileStream stream = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.Write))
                    {
                        workbook.Write(stream);
                    }
                }
                catch (Exception ex)
                {
                    this.ProcessException(ex);
                }
            }
        }
    }
}
