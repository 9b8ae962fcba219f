/*
 * Records damage/loss charges against a check-in order. FormOnLoad takes the order number from
 * 主单单号 or, when it is empty, asks for a room number or order number. It then loads the order and
 * lists its rooms in use in comboBox2. buttonExtend2_Click adds ticket kinds to the grid for the
 * selected room, and picking a kind that is already listed raises its quantity instead of adding a
 * row. Rows can be removed before toolStripMenuItem1_Click turns each row into one detail entity.
 * All details share one server timestamp and are saved in a single BatchAdd.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DotNet.Business;
using DotNet.Utilities;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    public partial class Frm房间消费报损 : DotNet.WinForm.BaseForm
    {
        /// <summary>
        /// Public so the caller can set it before the form loads; left empty, FormOnLoad prompts
        /// for it and stops if nothing in use matches.
        /// </summary>
        public string 主单单号 = "";
        /// <summary>
        /// Loaded in FormOnLoad; its Id becomes the OrderID of every detail written on confirm.
        /// </summary>
        private tRoomUseInBookEntity tRoomUseInBookEntity;
        private string 唯一操作ID = "";
        // 输入的是房间号时, 该房间的入住计划 (入住房号选它)
        private object 输入房间计划 = null;


        public Frm房间消费报损()
        {
            InitializeComponent();
            忽略格式化表格.Add(dataGridViewExtend1);
        }


        public override void FormOnLoad()
        {
            try
            {
                // 从菜单打开时没有交来入住单: 输入房间号或入住单号, 查不到在住的单子则不打开
                if (string.IsNullOrEmpty(主单单号) && !this.输入入住单号())
                {
                    this.Close();
                    return;
                }
                // Runs only once 主单单号 is known, either passed in or resolved by 输入入住单号.
                tRoomUseInBookEntity =
                    DBServiceHelper.tRoomUseInBookService.GetEntity(UserInfo, 主单单号);
                // 入住房号: 这张单子在住的房间, 值为入住计划 (入账时按它取房间)
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@MainID", 主单单号);
                comboBox2.DisplayMember = "RoomText";
                comboBox2.ValueMember = "Id";
                // State = 0 limits the list to plans still in use. The combo shows RoomText and
                // its value is the plan Id, which new grid rows copy into the hidden Col房间ID.
                comboBox2.DataSource = DBServiceHelper.businessDbHelper.Fill("select Id, RoomText from tRoomUsePlan where tRoomUseInMain = @MainID and State = 0", parameters);
                // Set only when a room was typed at the prompt, so that room is preselected
                // instead of the first plan.
                if (输入房间计划 != null) comboBox2.SelectedValue = 输入房间计划;

            }
            catch (Exception ex)
            {
                FrmShowMessage.Show("异常:" + ex.Message);
                // With DialogResult set to Cancel, a form shown through ShowDialog closes and
                // tells the caller nothing was saved.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// 输入房间号(在住房间)或入住单号, 得到主单单号; 取消或查不到在住的单子时返回 false
        /// </summary>
        private bool 输入入住单号()
        {
            using (FrmInputBox frm = new FrmInputBox("请输入房间号或入住单号:"))
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return false;
                // One parameter is matched against the order number, the room's SText or the room
                // Id, and only rooms whose deletion code is null or 0 are searched. If several
                // plans match, only the first row is used.
                System.Data.DataTable dt = DBServiceHelper.businessDbHelper.Fill(@"select tRoomUseInMain, Id from tRoomUsePlan where State = 0 and (tRoomUseInMain = @No
                    or RoomID in (select Id from tRoom where isnull(DeletionStateCode,0)=0 and (SText = @No or Id = @No)))", new Dictionary<string, object> { { "@No", frm.inputText } });
                if (dt.Rows.Count == 0)
                {
                    FrmShowMessage.Show("房间或入住单[" + frm.inputText + "]没有在住的房间");
                    return false;
                }
                this.主单单号 = dt.Rows[0][0].ToString();
                // Example: typing a room such as 8101 returns an order number different from the
                // input, so that row's plan Id is kept for preselection. Typing the order number
                // itself makes the two equal, and nothing is preselected.
                if (主单单号 != frm.inputText) this.输入房间计划 = dt.Rows[0][1];
                return true;
            }
        }

        #region 入账

        /// <summary>
        /// 添加子单
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // An empty grid returns without asking, and the finally block still restores the
                // cursor.
                if(dataGridViewExtend1.Rows.Count== 0)
                {
                    return;
                }


                if (FrmShowMessage.Show("确定入账吗？", ShowMessageButton.OKCancel)
                              == System.Windows.Forms.DialogResult.OK)
                {
                    #region 新增操作
                   // Read once before the loop, so every detail in the batch gets the same
                   // BillDateTime and BillDate.
                   DateTime dtNow = QueryServer.GetServerDateTime2(UserInfo);

                    List<tRoomUseInDetailEntity> listRoomUseInDetailEntity = new List<tRoomUseInDetailEntity>();

                    tRoomUseInDetailEntity OneRoomUseInDetailEntity;
                    tRoomUsePlanEntity OnetRoomUsePlanEntity;
                    foreach (DataGridViewRow rowItem in this.dataGridViewExtend1.Rows)
                    {
                        OneRoomUseInDetailEntity = new tRoomUseInDetailEntity();
                        // Col房间ID holds the plan Id taken from comboBox2, so it is looked up as a
                        // tRoomUsePlan, and the room fields below come from that plan.
                        OnetRoomUsePlanEntity = DBServiceHelper.tRoomUsePlanService.GetEntity(
                            UserInfo, rowItem.Cells[this.Col房间ID.Name].Value.ToString());

                        // Code and Id share one new id.
                        OneRoomUseInDetailEntity.Code = StringUtil.GetNewObjId();
                        OneRoomUseInDetailEntity.Id = OneRoomUseInDetailEntity.Code;
                        OneRoomUseInDetailEntity.OrderID = tRoomUseInBookEntity.Id;
                        // 消费记入入住房号所在的入住单 (同房间消费报损选择)
                        OneRoomUseInDetailEntity.TRoomUseInMain = 主单单号;
                        OneRoomUseInDetailEntity.RoomID = OnetRoomUsePlanEntity.RoomID;
                        OneRoomUseInDetailEntity.RoomText = OnetRoomUsePlanEntity.RoomText;
                        OneRoomUseInDetailEntity.RoomArea = OnetRoomUsePlanEntity.RoomArea;
                        OneRoomUseInDetailEntity.MerchantID = OnetRoomUsePlanEntity.MerchantID;
                        OneRoomUseInDetailEntity.RoomTypeID = OnetRoomUsePlanEntity.RoomTypeID;
                        OneRoomUseInDetailEntity.BillType = (int)YHTypeEnum.扣损; //扣款
                        OneRoomUseInDetailEntity.BillDateTime = dtNow;
                        OneRoomUseInDetailEntity.BillDate = dtNow.ToString("yyyy-MM-dd");
                        OneRoomUseInDetailEntity.PayBillID = "";
                        OneRoomUseInDetailEntity.Orderno = "";
                        // The hidden Col票类ID holds the ticket kind id chosen in FrmCardTypeSelect.
                        OneRoomUseInDetailEntity.Kindno = rowItem.Cells[this.Col票类ID.Name].Value.ToString();

                        // The quantity cell is the only editable column, so its value may be text
                        // the user typed.
                        OneRoomUseInDetailEntity.ICount = 
                         DotNet.Utilities.ConvertUtil.ToInt(rowItem.Cells[this.Col消费数量.Name].Value.ToString());
                        // The amount is price times quantity: the amount cell keeps the price of one
                        // when the quantity is typed.
                        OneRoomUseInDetailEntity.Price = Convert.ToDecimal(rowItem.Cells[this.Col价格.Name].Value.ToString());
                        OneRoomUseInDetailEntity.AllMoney = OneRoomUseInDetailEntity.Price * OneRoomUseInDetailEntity.ICount;
                        OneRoomUseInDetailEntity.PriceType = "普通价格";
                        OneRoomUseInDetailEntity.DefaultPrice = OneRoomUseInDetailEntity.Price;
                        OneRoomUseInDetailEntity.LowPrice = OneRoomUseInDetailEntity.Price;
                        OneRoomUseInDetailEntity.PayState = (int)PayStateEnum.已转账;
                        OneRoomUseInDetailEntity.Enabled = (int)StateEnum.正常;
                        OneRoomUseInDetailEntity.OldBillID = "";

                        listRoomUseInDetailEntity.Add(OneRoomUseInDetailEntity);

                    }


                    string strInfo;
                    string strResult;
                    // Every row is sent in one call. strInfo carries the status compared below,
                    // and strResult carries the text shown on failure.
                    DBServiceHelper.tRoomUseInDetailService.BatchAdd(BaseSystemInfo.UserInfo, listRoomUseInDetailEntity.ToArray(), out strInfo, out strResult);


                    //完成
                    if (strInfo == StatusCode.OK.ToString())
                    {
                        this.ListBoxAdd_ShowBox = "添加成功";
                        // Only success sets OK, which closes a modal form. On failure the rows
                        // stay in the grid so the user can retry.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else//失败
                    {
                        this.ListBoxAdd_ShowBox = "添加失败：" + strResult;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors are written to ListBoxAdd_ShowBox rather than shown in a dialog, and the
                // form stays open.
                ListBoxAdd_ShowBox = ex.Message;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }
        #endregion

        private void 取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }






        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            FrmCardTypeSelect fm = null;
            try
            {
                // New rows take their room from the combo, so adding items is refused until a room
                // plan is selected.
                if (this.comboBox2.SelectedValue == null)
                {
                    FrmShowMessage.Show("请先选择入住房号");
                    return;
                }
                fm = new FrmCardTypeSelect();
                fm.b选择 = true;
                fm.b单选 = false;
                // After OK, fm.SelList holds the chosen ticket kind ids, and each id is handled in
                // turn.
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    for (int i = 0; i < fm.SelList.Count; i++)
                    {
                        bool b存在 = false;
                        foreach (DataGridViewRow item in dataGridViewExtend1.Rows)
                        {
                            // Matching is by ticket kind only, so an existing row keeps its
                            // original room even if another room is now selected.
                            if (fm.SelList[i] == item.Cells[Col票类ID.Name].Value.ToString())
                            {
                                item.Cells[Col消费数量.Name].Value = DotNet.Utilities.ConvertUtil.ToInt(
                                    item.Cells[Col消费数量.Name].Value.ToString())+1;
                                // Example: price 15 with quantity 2 becomes quantity 3, and the
                                // amount is recomputed as 15 × 3 = 45.
                                item.Cells[Col消费金额.Name].Value =
                                    Convert.ToDecimal(item.Cells[Col价格.Name].Value.ToString()) *
                                    DotNet.Utilities.ConvertUtil.ToInt(item.Cells[Col消费数量.Name].Value.ToString());
                                b存在 =  true;
                                break;
                            }
                        }

                        if (!b存在)
                        {
                            DataGridViewRow row = new DataGridViewRow();
                            // One cell is cloned per column in Columns order, because the index
                            // assignments below depend on that order. Index 7, the remove button,
                            // is left empty.
                            foreach (DataGridViewColumn item in this.dataGridViewExtend1.Columns)
                            {
                                row.Cells.Add(item.CellTemplate.Clone() as DataGridViewCell);
                            }
                            ticketkindEntity oneticketkindEntity
                                = DBServiceHelper.ticketkindService.GetEntity(UserInfo, fm.SelList[i]);

                            // Indices 0 to 6 are the ticket kind id, plan Id, room text, item
                            // name, price, quantity and amount.
                            row.Cells[0].Value = fm.SelList[i];
                            row.Cells[1].Value = this.comboBox2.SelectedValue.ToString();
                            row.Cells[2].Value = this.comboBox2.Text.ToString();
                            row.Cells[3].Value = oneticketkindEntity.Name;
                            row.Cells[4].Value = oneticketkindEntity.TicketPrice;
                            row.Cells[5].Value = 1;
                            // The amount starts equal to the price because the quantity starts at
                            // 1.
                            row.Cells[6].Value = oneticketkindEntity.TicketPrice;

                            dataGridViewExtend1.Rows.Add(row);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message);
            }
            finally
            {
                if (fm != null)
                    fm.Dispose();
            }
        }

        private void dataGridViewExtend1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks report RowIndex -1 and are ignored.
                if (dataGridViewExtend1.CurrentRow == null || e.RowIndex < 0)
                    return;

                //移除
                if (this.dataGridViewExtend1.Columns[e.ColumnIndex] == this.Col移除)
                {
                    // Only clicks in the remove column delete a row, and other columns do nothing
                    // here.
                    this.dataGridViewExtend1.Rows.RemoveAt(e.RowIndex);
                }
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message);
            }
        }

        private void dataGridViewExtend1_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Clearing CurrentCell ends editing, so a quantity being typed is committed to its
                // cell once the pointer leaves the grid.
                if (dataGridViewExtend1.CurrentCell != null &&
                    dataGridViewExtend1.CurrentCell.IsInEditMode)
                    dataGridViewExtend1.CurrentCell = null;
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message);
            }
        }

        private void labelExtend2_Click(object sender, EventArgs e)
        {

        }
    }
}
