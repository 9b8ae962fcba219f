/*
 * Lets the user pick one row from a table: selects the configured columns under header aliases,
 * shows them in a read-only single-row grid, and narrows the rows as the user types. Callers set
 * ColDBName, ColName, TableName, sSQlWhere and ColNeedReturns before the form loads. FormOnLoad
 * builds and runs the select into table. The filter box rewrites the view's RowFilter. OK or a
 * double-click copies the chosen row's cells, looked up by header name, into ColReturns and closes
 * the form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmNameSelectNew
    /// 从一张表里选一行: 列出 TableName 中满足 sSQlWhere 的行的 ColDBName 列(表头 ColName),
    /// 确认后 ColReturns 依次为所选行在 ColNeedReturns (表头名) 各列的值.
    /// </summary>
    public class FrmNameSelectNew : BaseForm
    {
        /// <summary>
        /// 要列出的列 (库里的列名)
        /// </summary>
        public List<string> ColDBName = new List<string>();

        /// <summary>
        /// 列的表头, 与 ColDBName 一一对应
        /// </summary>
        public List<string> ColName = new List<string>();

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName = string.Empty;

        /// <summary>
        /// 条件 (不含 where)
        /// </summary>
        public string sSQlWhere = string.Empty;

        /// <summary>
        /// 要交回的列 (表头名)
        /// </summary>
        public List<string> ColNeedReturns = new List<string>();

        /// <summary>
        /// 交回的值, 与 ColNeedReturns 一一对应
        /// </summary>
        public List<object> ColReturns = new List<object>();

        private TextBox txtFilter;
        private DataGridView grid;
        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// Stays null if loading fails; the filter handler checks for this.
        /// </summary>
        private DataTable table;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmNameSelectNew()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtFilter = new TextBox();
            this.grid = new DataGridView();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.txtFilter.Location = new Point(12, 12);
            this.txtFilter.Size = new Size(300, 23);
            this.txtFilter.TextChanged += new EventHandler(this.txtFilter_TextChanged);
            this.grid.Location = new Point(12, 42);
            this.grid.Size = new Size(460, 300);
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.MultiSelect = false;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Location = new Point(296, 350);
            this.btnOK.Size = new Size(85, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(387, 350);
            this.btnCancel.Size = new Size(85, 28);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(484, 390);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 读出各行
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                List<string> columns = new List<string>();
                for (int i = 0; i < this.ColDBName.Count; i++)
                {
                    // When ColName is shorter than ColDBName, the header falls back to the
                    // column's own name.
                    string header = i < this.ColName.Count ? this.ColName[i] : this.ColDBName[i];
                    // The "]" is stripped so the alias stays one bracketed name; for example,
                    // UserName with header 姓名 becomes "UserName as [姓名]", and that alias becomes
                    // the grid column name.
                    columns.Add(this.ColDBName[i] + " as [" + header.Replace("]", "") + "]");
                }
                string sql = "select " + string.Join(",", columns) + " from " + this.TableName
                    + (string.IsNullOrWhiteSpace(this.sSQlWhere) ? string.Empty : " where " + this.sSQlWhere);
                this.table = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                // Binding to DefaultView lets the RowFilter set in txtFilter_TextChanged narrow
                // the grid.
                this.grid.DataSource = this.table.DefaultView;
            }
            catch (Exception ex)
            {
                // The error is listed and table stays null, so the grid stays empty and typing
                // filters nothing.
                this.ListBoxAdd(ex.Message, true);
            }
        }

        /// <summary>
        /// 按输入的字在各列里筛选
        /// </summary>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            if (this.table == null)
            {
                return;
            }
            // The text is escaped for a DataView LIKE pattern: quotes are doubled and [, % and *
            // are bracketed to match literally; for example, 50% becomes 50[%].
            string text = this.txtFilter.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            List<string> filters = new List<string>();
            if (text != string.Empty)
            {
                foreach (DataColumn column in this.table.Columns)
                {
                    // Each column is converted to a string so numbers and dates can match too;
                    // typing 12 yields Convert([编号], 'System.String') like '%12%', joined by or
                    // for each column.
                    filters.Add("Convert([" + column.ColumnName + "], 'System.String') like '%" + text + "%'");
                }
            }
            // Empty text gives an empty filter, which shows all rows again.
            this.table.DefaultView.RowFilter = string.Join(" or ", filters);
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking the header does nothing.
            if (e.RowIndex >= 0)
            {
                this.btnOK_Click(sender, e);
            }
        }

        /// <summary>
        /// 交回所选行
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.grid.CurrentRow == null)
            {
                this.ListBoxAdd("请选择一行", true);
                return;
            }
            // A new list replaces the values from any earlier confirm.
            this.ColReturns = new List<object>();
            foreach (string name in this.ColNeedReturns)
            {
                // Cells is indexed by grid column name, which is the header alias, so
                // ColNeedReturns must use header names, not database column names.
                this.ColReturns.Add(this.grid.CurrentRow.Cells[name].Value);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
