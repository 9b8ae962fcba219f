/*
 * Shows active retail items (VIPMode 2) with a leading checkbox column and a text filter above the
 * grid. The caller may set 过滤Sql to narrow the query. OK collects the ids of every checked row
 * into 选择票类IDLst and closes with DialogResult.OK. The filter only changes the view, so checked
 * rows stay selected while hidden.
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
    /// Frm零售商品管理
    /// 零售商品 (VIPMode 2) 列表; 模式 2 为多选: 勾选后确定, 交回 选择票类IDLst; 过滤Sql 为另加的条件 (别名 a = ticket_kind)
    /// </summary>
    public class Frm零售商品管理 : BaseForm
    {
        /// <summary>
        /// 模式: 2 多选
        /// </summary>
        public int 模式 = 0;

        /// <summary>
        /// 另加的条件, 如 " and a.StockType=3 and a.id not in (0,1)"
        /// </summary>
        public string 过滤Sql = string.Empty;

        /// <summary>
        /// 勾选的商品ID
        /// </summary>
        public List<string> 选择票类IDLst = new List<string>();

        private TextBox txtFilter;
        private DataGridViewExtend grid;
        private Button btnOK;
        private Button btnCancel;
        private DataTable dt;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm零售商品管理()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtFilter = new TextBox();
            this.grid = new DataGridViewExtend();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.txtFilter.Dock = DockStyle.Top;
            this.txtFilter.TextChanged += new EventHandler(this.txtFilter_TextChanged);
            this.grid.Dock = DockStyle.Fill;
            this.grid.AllowUserToAddRows = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 40;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Location = new Point(380, 6);
            this.btnOK.Size = new Size(90, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(480, 6);
            this.btnCancel.Size = new Size(90, 28);
            bottom.Controls.Add(this.btnOK);
            bottom.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(bottom);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(600, 460);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择零售商品";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 列出商品
        /// </summary>
        public override void FormOnLoad()
        {
            // 过滤Sql is inserted as-is before the ORDER BY. It must begin with " and" and refer to
            // the table as a.
            string sql = "select a.id, a.Code as 商品编号, a.Name as 商品名称, a.TicketPrice as 商品价格, a.Qrcode as 商品条码, a.IndexValue as 检索拼音 "
                + " from ticket_kind a where ISNULL(a.DeletionStateCode,0)=0 and a.VIPMode=2 " + this.过滤Sql + " order by a.SortCode";
            this.dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
            // The DefaultValue covers rows added later. The loop below sets the rows already
            // loaded, so the bool cast in btnOK_Click never meets DBNull.
            this.dt.Columns.Add("选择", typeof(bool)).DefaultValue = false;
            this.dt.Columns["选择"].SetOrdinal(0);
            foreach (DataRow row in this.dt.Rows)
            {
                row["选择"] = false;
            }
            this.grid.DataSource = this.dt;
            foreach (DataGridViewColumn column in this.grid.Columns)
            {
                // Only the checkbox column can be edited.
                column.ReadOnly = column.Name != "选择";
            }
            this.txtFilter.Focus();
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            if (this.dt == null)
            {
                return;
            }
            // Doubling a quote keeps the text inside the string literal. Bracketing [, % and *
            // makes them literal in LIKE, so "50%" becomes "50[%]".
            string text = this.txtFilter.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            // A row matches when name, pinyin or barcode contains the text. Empty text clears the
            // filter.
            this.dt.DefaultView.RowFilter = text == string.Empty ? string.Empty : "商品名称 like '%" + text + "%' or 检索拼音 like '%" + text + "%' or 商品条码 like '%" + text + "%'";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit, so the last click is counted.
            this.grid.EndEdit();
            this.选择票类IDLst.Clear();
            // Scans the table rather than the filtered view, so checked rows hidden by the filter
            // are still returned.
            foreach (DataRow row in this.dt.Rows)
            {
                if ((bool)row["选择"])
                {
                    this.选择票类IDLst.Add(Convert.ToString(row["id"]));
                }
            }
            // With nothing checked, the dialog stays open.
            if (this.选择票类IDLst.Count == 0)
            {
                this.ListBoxAdd("请先选择商品", true);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
