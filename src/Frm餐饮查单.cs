/*
 * Loads today's catering bills into the upper grid and, whenever the current bill changes, loads
 * that bill's dishes into the lower grid. FormOnLoad fills grd单据 with bills whose JobType is 2,
 * are not deleted and were created since midnight, limited to one table when 桌子ID is set. The
 * hidden Id column of the selected row is the key the selection handler uses to query
 * tMobileBillDetail. Both grids are read-only and are rebuilt from the database each time, so
 * nothing is edited here.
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
    /// Frm餐饮查单
    /// 查今天的餐饮单据 (tMobileBillMain JobType 2, 给了 桌子ID 时只查该桌), 选中单据显示其明细
    /// </summary>
    public class Frm餐饮查单 : BaseForm
    {
        /// <summary>
        /// 只查这张餐桌 (为空查全部)
        /// </summary>
        public string 桌子ID = string.Empty;

        private DataGridView grd单据;
        private DataGridView grd明细;
        private Button btnClose;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm餐饮查单()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// grd明细 is added before grd单据 and the button so that it docks last and the Fill grid takes
        /// whatever space the Top grid and Bottom button leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.grd单据 = new DataGridView();
            this.grd明细 = new DataGridView();
            this.btnClose = new Button();
            this.SuspendLayout();
            foreach (DataGridView grid in new[] { this.grd单据, this.grd明细 })
            {
                grid.AllowUserToAddRows = false;
                grid.ReadOnly = true;
                grid.RowHeadersVisible = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            this.grd单据.Name = "grd单据";
            this.grd单据.Dock = DockStyle.Top;
            this.grd单据.Height = 260;
            this.grd单据.SelectionChanged += new EventHandler(this.grd单据_SelectionChanged);
            this.grd明细.Name = "grd明细";
            this.grd明细.Dock = DockStyle.Fill;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "返回";
            this.btnClose.Dock = DockStyle.Bottom;
            this.btnClose.Height = 40;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.grd明细);
            this.Controls.Add(this.grd单据);
            this.Controls.Add(this.btnClose);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(760, 520);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "餐饮查单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 读今天的单据
        /// </summary>
        public override void FormOnLoad()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Today", DateTime.Today);
            // A bill whose Orderno is null or 0 shows as 待结算, and any other value shows as 已结算;
            // CreateOn >= @Today keeps only rows from midnight onward.
            string sql = "select a.Id, a.Code as 单号, b.Code as 餐桌, case when isnull(a.Orderno,0)=0 then '待结算' else '已结算' end as 状态, a.Orderno as 结算单号, a.Totalnum as 数量, a.Paymoney as 金额, a.CreateOn as 时间, a.Terminal as 设备"
                + " from tMobileBillMain a left join CanYinTable b on a.TableID = b.Id"
                + " where a.JobType = 2 and isnull(a.DeletionStateCode,0)=0 and a.CreateOn >= @Today";
            if (!string.IsNullOrEmpty(this.桌子ID))
            {
                sql += " and a.TableID = @TableID";
                parameters.Add("@TableID", this.桌子ID);
            }
            this.grd单据.DataSource = DBServiceHelper.businessDbHelper.Fill(sql + " order by a.Id desc", parameters);
            // The Id column is needed by the selection handler, so it is only hidden, never
            // removed from the query.
            this.grd单据.Columns["Id"].Visible = false;
        }

        private void grd单据_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the query returned no bills or while the grid is rebinding,
            // so there is nothing to look up.
            if (this.grd单据.CurrentRow == null)
            {
                return;
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@MainID", this.grd单据.CurrentRow.Cells["Id"].Value.ToString());
            this.grd明细.DataSource = DBServiceHelper.businessDbHelper.Fill("select Kind_nm as 菜品, Guigenm as 规格, Price as 单价, Salenum as 数量, Salemoney as 金额, Description as 说明 from tMobileBillDetail where mainid = @MainID and isnull(DeletionStateCode,0)=0", parameters);
        }
    }
}
