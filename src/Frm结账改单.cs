/*
 * Shows the pending dishes of one table's batch and lets the cashier remove dishes, set a
 * discount, settle or clear the table. The caller must set CanYinTableEntity, plus 门店名称 and 餐桌 for
 * the title, before the form loads. LoadDetail refills the grid and then recomputes the totals,
 * and every change calls it again, so the totals always match the grid. Settling only closes with
 * OK and 折扣 set. Clearing also returns OK but sets b已清台 true, so the caller tells the two apart by
 * that flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm结账改单
    /// 餐桌结账前: 列出该桌批次 (BatchBZ) 待结算的菜品, 可退菜 (改单) 与打折 (折扣, 1 为不打折) 后结账,
    /// 或清台 (撤销待结算的单据并空出餐桌, b已清台)
    /// </summary>
    public class Frm结账改单 : BaseForm
    {
        /// <summary>
        /// 门店名称
        /// </summary>
        public string 门店名称 = string.Empty;

        /// <summary>
        /// 餐桌
        /// </summary>
        public string 餐桌 = string.Empty;

        /// <summary>
        /// 下单设备
        /// </summary>
        public string 下单设备 = string.Empty;

        /// <summary>
        /// 结算小票的云打印机
        /// </summary>
        public tequipiniEntity 结算打印设备 = null;

        /// <summary>
        /// 结账的餐桌
        /// </summary>
        public CanYinTableEntity CanYinTableEntity = null;

        /// <summary>
        /// 已清台 (不再收款)
        /// </summary>
        public bool b已清台 = false;

        /// <summary>
        /// 折扣 (金额乘以它, 1 为不打折)
        /// </summary>
        public decimal 折扣 = 1;

        private Label lbl标题;
        private DataGridView grd菜品;
        private NumericUpDown num折扣;
        private Label lbl合计;
        private Button btn退菜;
        private Button btn结账;
        private Button btn清台;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm结账改单()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbl标题 = new Label();
            this.grd菜品 = new DataGridView();
            this.num折扣 = new NumericUpDown();
            this.lbl合计 = new Label();
            this.btn退菜 = new Button();
            this.btn结账 = new Button();
            this.btn清台 = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lbl标题.Name = "lbl标题";
            this.lbl标题.Dock = DockStyle.Top;
            this.lbl标题.Height = 36;
            this.lbl标题.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.lbl标题.TextAlign = ContentAlignment.MiddleCenter;
            this.grd菜品.Name = "grd菜品";
            this.grd菜品.Dock = DockStyle.Fill;
            this.grd菜品.AllowUserToAddRows = false;
            this.grd菜品.ReadOnly = true;
            this.grd菜品.RowHeadersVisible = false;
            this.grd菜品.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grd菜品.MultiSelect = false;
            Panel panel = new Panel { Dock = DockStyle.Bottom, Height = 90 };
            panel.Controls.Add(new Label { Text = "折扣(折)", Location = new Point(10, 12), Size = new Size(60, 20) });
            this.num折扣.Name = "num折扣";
            this.num折扣.DecimalPlaces = 1;
            this.num折扣.Minimum = 0.1M;
            this.num折扣.Maximum = 10;
            this.num折扣.Value = 10;
            this.num折扣.Location = new Point(72, 9);
            this.num折扣.Size = new Size(70, 23);
            this.num折扣.ValueChanged += new EventHandler(this.num折扣_ValueChanged);
            this.lbl合计.Name = "lbl合计";
            this.lbl合计.Font = new Font("宋体", 12F, FontStyle.Bold);
            this.lbl合计.ForeColor = Color.OrangeRed;
            this.lbl合计.Location = new Point(160, 10);
            this.lbl合计.Size = new Size(300, 22);
            this.btn退菜.Name = "btn退菜";
            this.btn退菜.Text = "退菜";
            this.btn退菜.Location = new Point(10, 46);
            this.btn退菜.Size = new Size(90, 34);
            this.btn退菜.Click += new EventHandler(this.btn退菜_Click);
            this.btn清台.Name = "btn清台";
            this.btn清台.Text = "清台";
            this.btn清台.Location = new Point(110, 46);
            this.btn清台.Size = new Size(90, 34);
            this.btn清台.Click += new EventHandler(this.btn清台_Click);
            this.btn结账.Name = "btn结账";
            this.btn结账.Text = "结账";
            this.btn结账.Location = new Point(260, 46);
            this.btn结账.Size = new Size(100, 34);
            this.btn结账.Click += new EventHandler(this.btn结账_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "返回";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(370, 46);
            this.btnCancel.Size = new Size(90, 34);
            panel.Controls.AddRange(new Control[] { this.num折扣, this.lbl合计, this.btn退菜, this.btn清台, this.btn结账, this.btnCancel });
            this.Controls.Add(this.grd菜品);
            this.Controls.Add(this.lbl标题);
            this.Controls.Add(panel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(480, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "结账改单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 读该桌待结算的菜品
        /// </summary>
        public override void FormOnLoad()
        {
            this.lbl标题.Text = this.门店名称 + " " + this.餐桌;
            this.LoadDetail();
        }

        private void LoadDetail()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null BatchBZ becomes an empty string, so the query then matches only bills whose
            // BatchBZ is empty.
            parameters.Add("@BatchBZ", this.CanYinTableEntity.BatchBZ ?? string.Empty);
            // Lists only details that are not deleted and whose main bill is in this batch, is not
            // deleted and has no Orderno (null or 0). Once a bill gets an Orderno, its dishes drop
            // out of the list.
            this.grd菜品.DataSource = DBServiceHelper.businessDbHelper.Fill("select a.Id, a.Kind_nm as 菜品, a.Guigenm as 规格, a.Price as 单价, a.Salenum as 数量, a.Salemoney as 金额 from tMobileBillDetail a"
                + " where a.mainid in (select Id from tMobileBillMain where BatchBZ = @BatchBZ and isnull(Orderno,0)=0 and isnull(DeletionStateCode,0)=0) and isnull(a.DeletionStateCode,0)=0", parameters);
            // Id stays in the grid but hidden, because btn退菜_Click reads it to mark the row.
            this.grd菜品.Columns["Id"].Visible = false;
            this.num折扣_ValueChanged(null, null);
        }

        private void num折扣_ValueChanged(object sender, EventArgs e)
        {
            // The control is in 折 (0.1 to 10, one decimal), so dividing by 10 gives the
            // multiplier. For example, 8.5 折 becomes 0.85, and a total of 200.00 shows 应收 170.00.
            // The default of 10 gives 1, which means no discount.
            this.折扣 = this.num折扣.Value / 10;
            decimal total = 0;
            foreach (DataGridViewRow dr in this.grd菜品.Rows)
            {
                total += ConvertUtil.ToDecimal(dr.Cells["金额"].Value.ToString());
            }
            this.lbl合计.Text = "合计 " + total.ToString("N2") + "  应收 " + (total * this.折扣).ToString("N2");
        }

        /// <summary>
        /// 退掉选中的菜 (明细标为删除)
        /// </summary>
        private void btn退菜_Click(object sender, EventArgs e)
        {
            if (this.grd菜品.CurrentRow == null)
            {
                return;
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Id", this.grd菜品.CurrentRow.Cells["Id"].Value);
            // This is a soft delete. LoadDetail's DeletionStateCode filter then hides the row when
            // the grid reloads.
            DBServiceHelper.businessDbHelper.ExecuteNonQuery("update tMobileBillDetail set DeletionStateCode=1 where Id=@Id", parameters);
            this.LoadDetail();
        }

        /// <summary>
        /// 清台: 撤销该桌待结算的单据并空出餐桌
        /// </summary>
        private void btn清台_Click(object sender, EventArgs e)
        {
            if (FrmShowMessagePos.Show("确定清台吗? 未结算的菜品将被撤销", ShowMessageButton.OKCancel) != DialogResult.OK)
            {
                return;
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@BatchBZ", this.CanYinTableEntity.BatchBZ ?? string.Empty);
            parameters.Add("@Id", this.CanYinTableEntity.Id);
            string message;
            // Both updates run through DBServiceHelper.Run, which reports success and a message.
            // On failure the dialog stays open and b已清台 remains false.
            if (!DBServiceHelper.Run(() =>
            {
                // Only the batch's bills with no Orderno (null or 0) are voided, which matches the
                // bills LoadDetail shows.
                DBServiceHelper.businessDbHelper.ExecuteNonQuery("update tMobileBillMain set DeletionStateCode=1 where BatchBZ=@BatchBZ and isnull(Orderno,0)=0", parameters);
                // Frees the table by setting State to 0 and clearing BatchBZ, so its next orders
                // start a new batch.
                DBServiceHelper.businessDbHelper.ExecuteNonQuery("update CanYinTable set State=0, BatchBZ='' where Id=@Id", parameters);
            }, out message))
            {
                this.ListBoxAdd(message, true);
                return;
            }
            this.b已清台 = true;
            this.DialogResult = DialogResult.OK;
        }

        private void btn结账_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
