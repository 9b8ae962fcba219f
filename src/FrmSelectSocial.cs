/*
 * Lets the operator pick one enabled, not-deleted unit from social_ini. The list is loaded once
 * into a DataTable and narrowed in memory as the operator types. OK, Enter or a double-click
 * copies the current row's code and name into public fields and closes the form with OK. Callers
 * set swhere before the form loads and read 单位编号 and 单位名称 afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmSelectSocial
    /// 选购票单位: 列出有效的单位 (social_ini, 另加 swhere 条件), 可按名称或拼音筛选; 确定后交回 单位编号 与 单位名称
    /// </summary>
    public class FrmSelectSocial : BaseForm
    {
        /// <summary>
        /// 另加的条件 (如 " and clienttype !='gys'")
        /// </summary>
        public string swhere = string.Empty;

        /// <summary>
        /// 选中的单位编号 (social_ini.Code)
        /// </summary>
        public string 单位编号 = string.Empty;

        /// <summary>
        /// 选中的单位名称
        /// </summary>
        public string 单位名称 = string.Empty;

        private TextBox txtFilter;
        private DataGridViewExtend grid;
        private Button btnOK;
        private Button btnCancel;
        private DataTable dt;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSelectSocial()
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
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.MultiSelect = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 40;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Location = new Point(200, 6);
            this.btnOK.Size = new Size(90, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(300, 6);
            this.btnCancel.Size = new Size(90, 28);
            bottom.Controls.Add(this.btnOK);
            bottom.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(bottom);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(400, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择购票单位";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 列出单位
        /// </summary>
        public override void FormOnLoad()
        {
            // swhere is placed after the Enabled condition and before ORDER BY, so it must begin
            // with " and " or be empty.
            string sql = "select code as 单位编号, Name as 单位名称, py as 拼音 from social_ini where ISNULL(DeletionStateCode,0)=0 and Enabled =1 " + this.swhere + " order by SortCode, Name";
            this.dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
            this.grid.DataSource = this.dt;
            this.txtFilter.Focus();
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            if (this.dt == null)
            {
                return;
            }
            // Quotes are doubled and [, % and * are wrapped in brackets so that the RowFilter LIKE
            // treats them as literal characters; for example "a%b" becomes "a[%]b".
            string text = this.txtFilter.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            // Filtering by name or pinyin uses the in-memory view only, so no query runs again.
            // Empty text clears the filter and shows every row.
            this.dt.DefaultView.RowFilter = text == string.Empty ? string.Empty : "单位名称 like '%" + text + "%' or 拼音 like '%" + text + "%'";
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // A double-click on a header row has RowIndex -1 and is ignored.
                this.btnOK_Click(sender, e);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the filter leaves no rows. In that case a hint is shown and
            // the form stays open.
            if (this.grid.CurrentRow == null)
            {
                this.ListBoxAdd("请选择购票单位", true);
                return;
            }
            this.单位编号 = Convert.ToString(this.grid.CurrentRow.Cells["单位编号"].Value);
            this.单位名称 = Convert.ToString(this.grid.CurrentRow.Cells["单位名称"].Value);
            this.DialogResult = DialogResult.OK;
        }
    }
}
