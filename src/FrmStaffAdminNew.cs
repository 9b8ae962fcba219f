/*
 * Lets the operator pick one or more enabled staff from BaseStaffNew, newest Id first. The list is
 * filtered in memory by name, ID number or phone. bSaleTicketMode, set before the form loads,
 * decides whether more than one row may be selected. On confirm the Id of every selected row goes
 * into SelList, and the form closes with OK only if at least one Id was collected.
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
    /// FrmStaffAdminNew
    /// 人员库选人 (售票录证件、会员卡办卡人): 列出有效人员 (BaseStaffNew), 可按姓名、证件号、电话筛选;
    /// bSaleTicketMode 为 1 时只选一人, 2 时可多选; 确定后 SelList 为所选人员的主键
    /// </summary>
    public class FrmStaffAdminNew : BaseForm
    {
        /// <summary>
        /// 售票选人方式: 1 选一人, 2 选多人
        /// </summary>
        public int bSaleTicketMode = 0;

        /// <summary>
        /// 所选人员主键
        /// </summary>
        public List<string> SelList = new List<string>();

        private TextBox txtFilter;
        private DataGridViewExtend grid;
        private Button btnOK;
        private Button btnCancel;
        private DataTable dt;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmStaffAdminNew()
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
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 40;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Location = new Point(400, 6);
            this.btnOK.Size = new Size(90, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(500, 6);
            this.btnCancel.Size = new Size(90, 28);
            bottom.Controls.Add(this.btnOK);
            bottom.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.txtFilter);
            this.Controls.Add(bottom);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(600, 460);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "人员库";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 列出人员
        /// </summary>
        public override void FormOnLoad()
        {
            // Only mode 1 limits the grid to one row; the default 0, like 2, allows multiple
            // selection.
            this.grid.MultiSelect = this.bSaleTicketMode != 1;
            // A null Enabled counts as enabled, while a null DeletionStateCode counts as not
            // deleted.
            this.dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, "select Id, Name as 姓名, IDNumber as 证件号码, Phone as 电话, Address as 地址 from BaseStaffNew where ISNULL(DeletionStateCode,0)=0 and ISNULL(Enabled,1)=1 order by Id desc");
            this.grid.DataSource = this.dt;
            this.txtFilter.Focus();
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            if (this.dt == null)
            {
                return;
            }
            // Quotes and LIKE wildcards are escaped as in the unit picker; for example "13*"
            // becomes "13[*]".
            string text = this.txtFilter.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            this.dt.DefaultView.RowFilter = text == string.Empty ? string.Empty : "姓名 like '%" + text + "%' or 证件号码 like '%" + text + "%' or 电话 like '%" + text + "%'";
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.btnOK_Click(sender, e);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The list is cleared first, so pressing OK again after a failed try does not add
            // duplicate Ids.
            this.SelList.Clear();
            foreach (DataGridViewRow row in this.grid.SelectedRows)
            {
                // Each Id is inserted at index 0, so SelList holds them in reverse of the
                // SelectedRows enumeration order.
                this.SelList.Insert(0, Convert.ToString(row.Cells["Id"].Value));
            }
            if (this.SelList.Count == 0)
            {
                // With nothing selected a hint is shown, DialogResult is left unset and the form
                // stays open.
                this.ListBoxAdd("请选择人员", true);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
