/*
 * Sets up the table-picking screen: on load it reads the store and its first settlement printer,
 * builds three status filter buttons and renders the table list. Choosing a filter stores its code
 * in 餐桌状态 and re-renders the tables. Choosing a table loads it into CanYinTableEntity and switches
 * to the ordering page. The filter buttons and table buttons are tracked in SelectTicket2Lst and
 * SelectTicket4Lst.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.AutoSale_WinForm.自定义控件;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm点餐选桌: 打开、选桌与清空购物车
    /// </summary>
    public partial class Frm点餐选桌 : BaseForm
    {
        /// <summary>
        /// 餐桌筛选: -1 全部, 0 空闲, 1 在用
        /// </summary>
        private int 餐桌状态 = -1;

        /// <summary>
        /// 读门店、结算打印机, 建状态筛选与菜品分类, 显示餐桌
        /// </summary>
        public override void FormOnLoad()
        {
            if (this.当前门店 == null)
            {
                // Falls back to an empty entity so the reads of Name and ActModel below never see
                // null.
                this.当前门店 = DBServiceHelper.MerchantInfoService.GetEntity(this.UserInfo, this.UserInfo.MerchantID.ToString()) ?? new MerchantInfoEntity();
            }
            this.Edt门店名称.Text = this.当前门店.Name;
            this.labelExtend3.Text = this.UserInfo.EquipCode;
            this.buttonForPos6.MyText = this.当前门店.ActModel == 1 ? "下单+" : "结账+";
            // Only the first matching row is used as the settlement printer; if none match, 结算打印设备
            // keeps its prior value.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, "select * from tequip_ini where isnull(DeletionStateCode,0)=0 and equip_type=9 and MerchantInfoID=" + this.UserInfo.MerchantID.ToString());
            if (dt.Rows.Count > 0)
            {
                this.结算打印设备 = new tequipiniEntity(dt.Rows[0]);
            }
            foreach (string 状态 in new[] { "全部", "空闲", "在用" })
            {
                SelectTicket2 vSelect = new SelectTicket2();
                vSelect.Name = 状态;
                // Index minus one gives the filter codes: 全部 at 0 becomes -1, 空闲 becomes 0 and 在用
                // becomes 1, matching the values 显示商品 compares against.
                vSelect.Code = (Array.IndexOf(new[] { "全部", "空闲", "在用" }, 状态) - 1).ToString();
                vSelect.Dock = DockStyle.Top;
                vSelect.RefreshUI();
                // Only 全部 starts selected, which agrees with the initial 餐桌状态 of -1.
                vSelect.选择 = 状态 == "全部";
                vSelect.CheckDelegate_Event += new SelectTicket2.CheckDelegate(this.餐桌状态选择);
                this.p_大类载体.Controls.Add(vSelect);
                vSelect.BringToFront();
                this.SelectTicket2Lst.Add(vSelect);
            }
            this.LoadTree2();
            this.tabControl1.SelectedTab = this.tabPage1;
            this.显示商品();
            this.CountAll();
            this.timer1.Enabled = true;
            this.timer2.Enabled = true;
        }

        private void 餐桌状态选择(object sender, EventArgs e)
        {
            foreach (SelectTicket2 vSelect in this.SelectTicket2Lst)
            {
                // Single selection: only the clicked button stays selected.
                vSelect.选择 = vSelect == sender;
            }
            this.餐桌状态 = ConvertUtil.ToInt(((SelectTicket2)sender).Code);
            this.显示商品();
        }

        /// <summary>
        /// 第一页显示餐桌 (按所选状态), 标出空闲与在用的张数
        /// </summary>
        private void 显示商品()
        {
            // Reads every table regardless of the filter, so the totals below always cover all
            // tables.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, "select * from CanYinTable where isnull(DeletionStateCode,0)=0 order by Code");
            int 空闲 = 0;
            this.p_商品.Controls.Clear();
            this.SelectTicket4Lst.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                CanYinTableEntity table = new CanYinTableEntity(dr);
                bool b在用 = table.State.GetValueOrDefault() == 1;
                // Counted before the filter check, so hidden tables still count toward the free
                // total.
                空闲 += b在用 ? 0 : 1;
                // Example: with filter 0 (free), an in-use table gives 0 != 1 and is skipped; with
                // filter -1 nothing is skipped.
                if (this.餐桌状态 >= 0 && this.餐桌状态 != (b在用 ? 1 : 0))
                {
                    continue;
                }
                SelectTicket3 vTable = new SelectTicket3();
                vTable.ID = table.Id.ToString();
                vTable.Code = table.Code;
                vTable.Name = table.Code + (b在用 ? "(在用)" : string.Empty);
                vTable.RefreshUI();
                // In-use tables are drawn already selected.
                vTable.选择 = b在用;
                vTable.CheckDelegate_Event += new SelectTicket3.CheckDelegate(this.餐桌选择);
                this.p_商品.Controls.Add(vTable);
                this.SelectTicket4Lst.Add(vTable);
            }
            this.label8.Text = "全部:" + dt.Rows.Count;
            this.label5.Text = "空闲:" + 空闲;
            // In-use is derived as total minus free, e.g. 10 rows with 7 free shows 在用:3.
            this.label6.Text = "在用:" + (dt.Rows.Count - 空闲);
        }

        /// <summary>
        /// 选桌: 空闲桌给新的批次标志 (下单时才占用), 转到点菜页
        /// </summary>
        private void 餐桌选择(object sender, EventArgs e)
        {
            SelectTicket3 vTable = (SelectTicket3)sender;
            this.CanYinTableEntity = DBServiceHelper.CanYinTableService.GetEntity(this.UserInfo, vTable.ID);
            // An in-use table that already has a batch flag keeps it; a free table, or one with an
            // empty flag, gets a fresh id.
            if (this.CanYinTableEntity.State.GetValueOrDefault() != 1 || string.IsNullOrEmpty(this.CanYinTableEntity.BatchBZ))
            {
                this.CanYinTableEntity.BatchBZ = StringUtil.GetNewObjId();
            }
            // 小票的就餐人数是数字 (未登记人数记 0)
            if (string.IsNullOrEmpty(this.CanYinTableEntity.Peoplecount))
            {
                this.CanYinTableEntity.Peoplecount = "0";
            }
            this.Edt餐桌.Text = "餐桌:" + this.CanYinTableEntity.Code;
            this.tabControl1.SelectedTab = this.tabPage2;
        }

        /// <summary>
        /// 清空购物车与提示
        /// </summary>
        private void 销售数据清空()
        {
            this.dataGridView1.Rows.Clear();
            // Recomputes the totals after the grid is emptied.
            this.CountAll();
        }

        /// <summary>
        /// 全屏遮住任务栏时重画 (本界面不锁屏, 无需处理)
        /// </summary>
        private void 刷新全屏()
        {
        }
    }
}
