/*
 * A dine-in POS screen: on load it resolves the current store and its cloud printer, lays out
 * order or checkout buttons by store mode, builds the dish-category buttons and shows the tables.
 * Picking a table loads its record, gives it a batch marker if needed and switches to the ordering
 * tab, which replays the last chosen category. A category or search fills a pool of reused dish
 * buttons. A dish click runs the spec dialog and a stock check, then adds or merges a cart row.
 * CountAll recomputes every total after each cart change and mirrors the cart to the second screen
 * when one is open.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DotNet.AutoSale_WinForm.自定义控件;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm点餐选桌_POS: 打开、选桌、菜品分类与菜品、购物车与合计
    /// </summary>
    public partial class Frm点餐选桌_POS : BaseForm
    {
        /// <summary>
        /// 餐桌筛选: -1 全部, 0 空闲, 1 在用
        /// </summary>
        private int 餐桌状态 = -1;

        /// <summary>
        /// 读门店、云打印机, 按门店模式 (ActModel 1 餐桌下单, 否则当场结账带折扣) 摆按钮, 建菜品分类, 显示餐桌
        /// </summary>
        public override void FormOnLoad()
        {
            // The store is looked up only once per form. A null lookup is replaced by an empty
            // entity, so later reads of Name and ActModel still have an object.
            if (this.当前门店 == null)
            {
                this.当前门店 = DBServiceHelper.MerchantInfoService.GetEntity(this.UserInfo, this.UserInfo.MerchantID.ToString()) ?? new MerchantInfoEntity();
            }
            this.Edt门店名称.Text = this.当前门店.Name;
            this.labelExtend3.Text = this.UserInfo.EquipCode;
            this.DT_云打印机 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, "select * from tequip_ini where isnull(DeletionStateCode,0)=0 and equip_type=9");
            // The first cloud-printer row whose MerchantInfoID matches the current merchant
            // becomes the settlement printer. If no row matches, 结算打印设备 keeps whatever it already
            // held.
            foreach (DataRow dr in this.DT_云打印机.Rows)
            {
                if (dr["MerchantInfoID"].ToString() == this.UserInfo.MerchantID.ToString())
                {
                    this.结算打印设备 = new tequipiniEntity(dr);
                    break;
                }
            }
            // Only ActModel 1 counts as order mode. Every other value shows the discount field and
            // labels the button 结账+.
            bool b下单 = this.当前门店.ActModel == 1;
            this.L折扣.Visible = !b下单;
            this.Edt折扣.Visible = !b下单;
            this.buttonForPos19.Visible = b下单;
            this.buttonForPos6.MyText = b下单 ? "下单+" : "结账+";
            // LoadTree also sets ButtonForPos3Sel to the first category, which table selection
            // later uses to fill the dish page.
            this.LoadTree();
            this.tabControl1.SelectedTab = this.tabPage1;
            this.显示商品();
            // With an empty grid this shows 0.00 and 0.
            this.CountAll();
            this.timer1.Enabled = true;
            this.t_LoadData.Enabled = true;
        }

        #region 餐桌
        private void 餐桌状态选择(object sender, EventArgs e)
        {
            // The sender is compared by reference: l空闲 gives 0 and l在用 gives 1. Any other sender,
            // including l全部, gives -1, which shows all tables.
            this.餐桌状态 = sender == this.l空闲 ? 0 : (sender == this.l在用 ? 1 : -1);
            this.显示商品();
        }

        /// <summary>
        /// 第一页显示餐桌 (按所选状态), 标出空闲与在用的张数
        /// </summary>
        private void 显示商品()
        {
            // Every call, including a filter change, reloads all tables from the database.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, "select * from CanYinTable where isnull(DeletionStateCode,0)=0 order by Code");
            int 空闲 = 0;
            this.p_商品.Controls.Clear();
            this.餐桌Lst.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                CanYinTableEntity table = new CanYinTableEntity(dr);
                bool b在用 = table.State.GetValueOrDefault() == 1;
                // The free count covers every table, not just the filtered ones. With 10 tables, 3
                // in use and the 在用 filter, 3 controls are shown and the labels read 全部:10, 空闲:7,
                // 在用:3.
                空闲 += b在用 ? 0 : 1;
                // Filter 0 keeps only free tables and filter 1 keeps only in-use tables. Filter -1
                // never skips.
                if (this.餐桌状态 >= 0 && this.餐桌状态 != (b在用 ? 1 : 0))
                {
                    continue;
                }
                SelectTicket3 vTable = new SelectTicket3();
                vTable.ID = table.Id.ToString();
                vTable.Code = table.Code;
                vTable.Name = table.Code + (b在用 ? "(在用)" : string.Empty);
                vTable.RefreshUI();
                // In-use tables are created with 选择 already true.
                vTable.选择 = b在用;
                vTable.CheckDelegate_Event += new SelectTicket3.CheckDelegate(this.餐桌选择);
                this.p_商品.Controls.Add(vTable);
                this.餐桌Lst.Add(vTable);
            }
            this.l全部.Text = "全部:" + dt.Rows.Count;
            this.l空闲.Text = "空闲:" + 空闲;
            this.l在用.Text = "在用:" + (dt.Rows.Count - 空闲);
        }

        /// <summary>
        /// 选桌: 空闲桌给新的批次标志 (下单时才占用), 转到点菜页
        /// </summary>
        private void 餐桌选择(object sender, EventArgs e)
        {
            SelectTicket3 vTable = (SelectTicket3)sender;
            this.CanYinTableEntity = DBServiceHelper.CanYinTableService.GetEntity(this.UserInfo, vTable.ID);
            // An in-use table that already has a marker keeps it, so new dishes join its existing
            // batch. Any other table gets a fresh marker.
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
            // ButtonForPos3Sel is null when LoadTree found no categories; the dish page is then
            // left as it was.
            if (this.ButtonForPos3Sel != null)
            {
                this.菜品分类选择(this.ButtonForPos3Sel, null);
            }
        }
        #endregion

        #region 菜品
        /// <summary>
        /// 菜品分类: 顶级目录 (code 4) 下本门店有菜品的分类, 各一个按钮
        /// </summary>
        private void LoadTree()
        {
            // Only the first matching top-level catalogue row is used.
            DataTable dt_顶级 = DBServiceHelper.businessDbHelper.Fill("select id from tGoodsCatalogue where isnull(DeletionStateCode,0)=0 and code=4 and ParentID=0 order by ParentID,SortCode");
            if (dt_顶级.Rows.Count == 0)
            {
                this.AddTip("系统未配置零售商品分类", 2);
                return;
            }
            // Categories are limited to children of that catalogue that hold at least one
            // non-deleted product linked to this shop through ticket_kind_Shop.
            string sql = "select id, Code, isnull(parentid,0) as parentid, name from tGoodsCatalogue where isnull(DeletionStateCode,0)=0 and parentid=" + dt_顶级.Rows[0]["id"].ToString()
                + " and id in (select distinct a.TicketGroup from ticket_kind_Shop c left join ticket_kind a on c.kindno=a.id where isnull(a.DeletionStateCode,0)=0 and c.ShopID=" + this.UserInfo.MerchantID.ToString() + ")"
                + " order by ParentID,SortCode";
            foreach (DataRow item in DBServiceHelper.businessDbHelper.Fill(sql).Rows)
            {
                ButtonForPos3 vMyButton = new ButtonForPos3();
                vMyButton.MyText = item["name"].ToString();
                vMyButton.Click += new EventHandler(this.菜品分类选择);
                vMyButton.Dock = DockStyle.Top;
                vMyButton.Height = 50;
                vMyButton.oData = item;
                vMyButton.BaseColor = Color.Teal;
                vMyButton.Image2 = DotNet.WinForm.Properties.Resources.向右三角形;
                this.p_大类载体2.Controls.Add(vMyButton);
                // Top-docked controls dock in reverse z-order. Bringing each new button to the
                // front stacks it below the earlier ones, so the list reads in SortCode order.
                vMyButton.BringToFront();
                this.菜品分类Lst.Add(vMyButton);
                // The first category becomes the default selection.
                if (this.ButtonForPos3Sel == null)
                {
                    this.ButtonForPos3Sel = vMyButton;
                }
            }
        }

        /// <summary>
        /// 选中分类, 显示其菜品
        /// </summary>
        private void 菜品分类选择(object sender, EventArgs e)
        {
            ButtonForPos3 vButtonForPos3 = (ButtonForPos3)sender;
            this.ButtonForPos3Sel = vButtonForPos3;
            // Only the clicked button ends up marked 选中.
            foreach (ButtonForPos3 vButton in this.菜品分类Lst)
            {
                vButton.选中 = vButton == vButtonForPos3;
            }
            this.显示菜品(((DataRow)vButtonForPos3.oData)["id"].ToString(), string.Empty);
        }

        /// <summary>
        /// 显示一个分类 (ParentID) 或按名称/编号/条码标识检索 (检索) 的本门店菜品; 按钮隐藏后重用
        /// </summary>
        private void 显示菜品(string ParentID, string 检索)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@ShopID", this.UserInfo.MerchantID);
            string sql = "select a.id, a.code as 商品编号, a.Name as 商品名称, a.ticketPrice as 商品价格, a.VipPicCount as 制餐门店ID"
                + " from ticket_kind_Shop c left join ticket_kind a on c.kindno=a.id"
                + " where c.ShopID=@ShopID and isnull(a.DeletionStateCode,0)=0";
            // An empty search string filters by category id. Otherwise ParentID is ignored and the
            // keyword, wrapped in wildcards, is matched against the name, the code cast to text,
            // or charstart.
            if (string.IsNullOrEmpty(检索))
            {
                sql += " and a.TicketGroup=@TicketGroup";
                parameters.Add("@TicketGroup", ParentID);
            }
            else
            {
                sql += " and (a.Name like @Key or cast(a.code as varchar(50)) like @Key or a.charstart like @Key)";
                parameters.Add("@Key", "%" + 检索 + "%");
            }
            DataTable 菜品DT = DBServiceHelper.businessDbHelper.Fill(sql + " order by a.SortCode", parameters);
            // All pooled buttons are hidden and deselected first. Any left over beyond the current
            // result count stay hidden.
            foreach (ButtonForPos vButton in this.菜品Lst)
            {
                vButton.Visible = false;
                vButton.选择 = false;
            }
            int i = 0;
            foreach (DataRow dr in 菜品DT.Rows)
            {
                ButtonForPos vMyButton;
                // Buttons are reused by index, and new ones are created only when results
                // outnumber the pool. The pool never shrinks.
                if (i < this.菜品Lst.Count)
                {
                    vMyButton = this.菜品Lst[i];
                }
                else
                {
                    vMyButton = new ButtonForPos();
                    vMyButton.Size = new Size(116, 120);
                    vMyButton.ZitiFont = new Font("宋体", 12);
                    vMyButton.Margin = new Padding(this.菜品Margin, this.菜品Margin, 0, 0);
                    vMyButton.BaseColor = Color.Thistle;
                    vMyButton.IsItem = true;
                    vMyButton.Click += new EventHandler(this.选择菜品);
                    this.菜品Lst.Add(vMyButton);
                    this.p_商品2.Controls.Add(vMyButton);
                }
                vMyButton.ID = dr["id"].ToString();
                vMyButton.Code = dr["商品编号"].ToString();
                vMyButton.Name = dr["商品名称"].ToString();
                vMyButton.价格 = dr["商品价格"].ToString();
                vMyButton.MyText = dr["商品名称"].ToString();
                vMyButton.MyUpText = "￥" + dr["商品价格"].ToString();
                vMyButton.制餐门店ID = dr["制餐门店ID"].ToString();
                vMyButton.Visible = true;
                i++;
            }
            // The column count is the width divided by (116 + margin), at least 1. The row count
            // is i / columns + 1, and the height is never below the base panel. With width 800 and
            // margin 8 that gives 6 columns; 13 dishes give 3 rows, so the height is 3 × 128 =
            // 384.
            this.p_商品2.Height = Math.Max(this.p_商品底层2.Height, (i / Math.Max(1, this.p_商品2.Width / (116 + this.菜品Margin)) + 1) * (120 + this.菜品Margin));
        }

        /// <summary>
        /// 选规格与数量后加进购物车 (同菜同规格合并数量, 查库存)
        /// </summary>
        private void 选择菜品(object sender, EventArgs e)
        {
            this.刷新全屏();
            ButtonForPos vBtn菜品 = (ButtonForPos)sender;
            using (Frm选规格 mForm = new Frm选规格())
            {
                mForm.商品ID = vBtn菜品.ID;
                mForm.价格 = ConvertUtil.ToDecimal(vBtn菜品.价格);
                // Cancelling leaves the cart untouched.
                if (mForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string 规格ID = mForm.所选规格ID;
                string str消息;
                foreach (DataGridViewRow dr in this.dataGridView1.Rows)
                {
                    // A row matches only on both product ID and spec ID, so the same dish with
                    // another spec gets its own row.
                    if (dr.Cells[this.Col商品ID.Name].Value.ToString() == vBtn菜品.ID && dr.Cells[this.Col规格ID.Name].Value.ToString() == 规格ID)
                    {
                        // Stock is checked against the combined quantity: an existing 2 plus 3
                        // from the dialog checks 5. On failure the row is unchanged, and the
                        // method still returns without adding a second row.
                        int 合计数量 = ConvertUtil.ToInt(dr.Cells[this.Col数量.Name].Value.ToString()) + mForm.数量;
                        if (this.CheckStock(this.UserInfo, vBtn菜品.ID, 合计数量, out str消息))
                        {
                            dr.Cells[this.Col数量.Name].Value = 合计数量;
                            this.dataGridView1.CurrentCell = dr.Cells[0];
                        }
                        this.CountAll();
                        return;
                    }
                }
                if (this.CheckStock(this.UserInfo, vBtn菜品.ID, mForm.数量, out str消息))
                {
                    // The values must follow the grid's column order: number, name, spec name,
                    // price, quantity, subtotal, product ID, spec ID, 制餐门店ID. The row number is
                    // provisional because CountAll renumbers every row.
                    int index = this.dataGridView1.Rows.Add(this.dataGridView1.Rows.Count + 1, vBtn菜品.Name, mForm.所选规格名称, mForm.价格.ToString("N2"), mForm.数量, (mForm.价格 * mForm.数量).ToString("N2"), vBtn菜品.ID, 规格ID, vBtn菜品.制餐门店ID);
                    this.dataGridView1.Rows[index].Height = 45;
                    this.dataGridView1.CurrentCell = this.dataGridView1.Rows[index].Cells[0];
                }
                this.CountAll();
            }
        }
        #endregion

        #region 购物车
        /// <summary>
        /// 重排序号、算小计与合计; 当场结账 (ActModel 0 或外带) 时金额按折扣 (十分制, 超出 (0,10] 按 10) 打折
        /// </summary>
        public void CountAll()
        {
            int COUNT1 = 0;
            decimal COUNT2 = 0;
            int 序号 = 1;
            foreach (DataGridViewRow dr in this.dataGridView1.Rows)
            {
                // Quantity and subtotal are rebuilt from cell text on every call, so any edited
                // quantity is picked up here.
                int 数量 = ConvertUtil.ToInt(dr.Cells[this.Col数量.Name].Value.ToString());
                decimal 小计 = 数量 * ConvertUtil.ToDecimal(dr.Cells[this.Col单价.Name].Value.ToString());
                dr.Cells[this.Col小计.Name].Value = 小计.ToString("N2");
                dr.Cells[0].Value = 序号++;
                COUNT1 += 数量;
                COUNT2 += 小计;
            }
            // The discount applies in mode 0 or for takeaway orders; any other ActModel leaves the
            // total undiscounted. A total of 120 with 折扣 8.5 becomes 102.00, while 0 or 12 leaves
            // 120.00.
            if (this.当前门店 != null && (this.当前门店.ActModel == 0 || this.b外带下单))
            {
                decimal iZK = ConvertUtil.ToDecimal(this.Edt折扣.Text);
                if (iZK > 0 && iZK <= 10)
                {
                    COUNT2 = COUNT2 * iZK / 10;
                }
            }
            // Only the total amount is discounted; row subtotals stay at the undiscounted price.
            this.Edt金额.Text = COUNT2.ToString("N2");
            this.Edt数量.Text = COUNT1.ToString();
            // The second screen gets the displayed, possibly discounted, amount text alongside
            // undiscounted unit prices per row.
            if (this.Frm双屏显示 != null)
            {
                csOderBuyTicketMain vOderBuyTicketMain = new csOderBuyTicketMain();
                vOderBuyTicketMain.下单时间 = this.labelExtend7.Text;
                vOderBuyTicketMain.金额 = this.Edt金额.Text;
                vOderBuyTicketMain.数量 = this.Edt数量.Text;
                foreach (DataGridViewRow dr in this.dataGridView1.Rows)
                {
                    csOderBuyTicket oOderBuyTicket = new csOderBuyTicket();
                    oOderBuyTicket.ticketno = dr.Cells[this.Col商品ID.Name].Value.ToString();
                    oOderBuyTicket.ticketname = dr.Cells[this.Col商品.Name].Value.ToString();
                    oOderBuyTicket.price = ConvertUtil.ToDecimal(dr.Cells[this.Col单价.Name].Value.ToString());
                    oOderBuyTicket.salenum = ConvertUtil.ToInt(dr.Cells[this.Col数量.Name].Value.ToString());
                    vOderBuyTicketMain.csOderBuyTicketLst.Add(oOderBuyTicket);
                }
                this.Frm双屏显示.SetList(vOderBuyTicketMain);
            }
        }

        /// <summary>
        /// 提示: 0 一般, 1 成功, 2 失败
        /// </summary>
        private void AddTip(string message, int type)
        {
            this.Edt提示.Text = message;
            // Type 1 shows green and type 2 shows red. Every other value shows black.
            this.Edt提示.ForeColor = type == 1 ? Color.Green : (type == 2 ? Color.Red : Color.Black);
        }

        /// <summary>
        /// 清空购物车
        /// </summary>
        private void 销售数据清空()
        {
            // CountAll after clearing resets both totals and sends an empty list to the second
            // screen.
            this.dataGridView1.Rows.Clear();
            this.CountAll();
        }
        #endregion
    }
}
