/*
 * Lists purchase in-stock and purchase-return records, newest first. In pick mode (b选择 set by the
 * caller before showing the form), the operator confirms a row by double-click or OK. The chosen
 * 入库单号 is stored and the form closes with DialogResult.OK. Outside pick mode the grid is only for
 * viewing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm采购入库
    /// 采购入库单 (PurchaseInStockMain, 采购入库与退货) 列表; b选择 时双击或确定交回 入库单号
    /// </summary>
    public class Frm采购入库 : BaseForm
    {
        /// <summary>
        /// 选取模式
        /// </summary>
        public bool b选择 = false;

        /// <summary>
        /// 选中的入库单号
        /// </summary>
        public string 入库单号 = string.Empty;

        private DataGridViewExtend grid;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm采购入库()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid = new DataGridViewExtend();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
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
            this.btnOK.Location = new Point(480, 6);
            this.btnOK.Size = new Size(90, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(580, 6);
            this.btnCancel.Size = new Size(90, 28);
            bottom.Controls.Add(this.btnOK);
            bottom.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grid);
            this.Controls.Add(bottom);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(700, 460);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "采购入库单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 列出入库与退货单
        /// </summary>
        public override void FormOnLoad()
        {
            // The OK button is shown only in pick mode. The Close button always cancels.
            this.btnOK.Visible = this.b选择;
            // OperType 1 is labelled as a return, and 0 or null as an in-stock. Any other type is
            // excluded by the isnull filter. The left joins keep records whose supplier, warehouse
            // or operator is missing, showing a null name.
            string sql = @"select a.id as 入库单号, case a.OperType when 1 then '采购退货' else '采购入库' end as 类型,
                           c.name as 入库仓库, b.Name as 供应商, a.PayMoney1 as 采购金额, a.OperateDT as 入库时间, d.Realname as 操作人员, a.Description as 备注信息
                           from PurchaseInStockMain a
                           left join social_ini b on a.GongYingID = b.id
                           left join MerchantInfo c on a.CanKuID = c.id
                           left join BaseUser d on a.Operator = d.id
                           where isnull(a.OperType,0) in (0,1) order by a.OperateDT desc";
            this.grid.DataSource = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which is ignored.
            if (e.RowIndex >= 0 && this.b选择)
            {
                this.btnOK_Click(sender, e);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.grid.CurrentRow == null)
            {
                this.ListBoxAdd("请选择入库单", true);
                return;
            }
            // The cell is looked up by the 入库单号 alias from the SQL, so that alias and this name
            // must match.
            this.入库单号 = Convert.ToString(this.grid.CurrentRow.Cells["入库单号"].Value);
            this.DialogResult = DialogResult.OK;
        }
    }
}
