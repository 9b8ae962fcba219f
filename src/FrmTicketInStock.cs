/*
 * Hands out tickets from the current user's stock to a chosen recipient and lists past hand-outs.
 * The menu opens two input modes, and opening one closes the other. In range mode the user types
 * or scans start and end numbers. In IC mode a timer polls the card reader every 300 ms. Both
 * modes look up each ticket with CardStockService.GetEntityByCardno, require it to exist, be
 * unsold and be held by the current user, make the recipient its new holder with a matching
 * m3detailEntity record, and submit the batch through LingPiao. The refresh query reads those
 * records back from m3_detail for the grid, filtered by the top bar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DotNet.Business;
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using System.Data;

namespace DotNet.WinForm
{
    /// <summary>
    /// UserInfo, ListBoxAdd, Handle_Click and CardReader_GetICBaseCardNO are inherited from the
    /// base form, and every handler below relies on them.
    /// </summary>
    public class FrmTicketInStock : BaseForm
    {
        #region Instance Variables
        private Panel panel4;
        private Label label2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem btnAdd;
        private Panel panel2;
        private Label label1;
        private ToolStripMenuItem btnEdit;
        private ToolStripMenuItem btnFresh;
        private Splitter splitter3;
        private Panel panel1;
        private Label label3;
        private DataGridViewExtend dataGridViewExtend2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private TextBoxExtend textBoxExtend3;
        private ButtonExtend buttonExtend4;
        private System.Windows.Forms.Timer timer1;
        private TextBoxExtend EdtCardno2;
        private TextBoxExtend EdtCardno;
        private LabelExtend labelExtend1;
        private LabelExtend labelExtend3;
        private LabelExtend labelExtend4;
        private LabelExtend labelExtend2;
        private LabelExtend labelExtend6;
        private LabelExtend labelExtend10;
        private ComboBoxExtend comboBoxExtend4;
        private LabelExtend labelExtend11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn Column6;
        private Panel panel3;
        private TextBoxExtend textBoxExtend2;
        private LabelExtend labelExtend19;
        private Label label4;
        /// <summary>
        /// Holds the count of IC cards handed out. btnEdit_Click resets it to 0 and each successful
        /// tick adds one.
        /// </summary>
        private TextBoxExtend Edt读卡入库数量;
        private LabelExtend labelExtend7;
        private LabelExtend labelExtend8;
        /// <summary>
        /// True while IC mode is open. timer1_Tick restarts the timer from this flag, so clearing
        /// it stops polling once the current tick ends.
        /// </summary>
        private bool bReadCard = false;
        private ComboBoxExtend comboBoxExtend1;
        private ComboBoxExtend comboBoxExtend3;
        private LabelExtend labelExtend9;
        private LabelExtend labelExtend13;
        private ComboBoxExtend comboBoxExtend6;
        private ComboBoxExtend comboBoxExtend5;
        private LabelExtend labelExtend12;
        private DateTimePicker dateTimePicker4;
        private DateTimePicker dateTimePicker3;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructors
        public FrmTicketInStock()
        {
            InitializeComponent();
        }
        #endregion
       
        /// <summary>
        /// 窗体 OnLoad 事件事件
        /// </summary>
        public override void FormOnLoad()
        {
            // Of the four operator lists, 6 and 5 filter the query bar by recipient and issuer, 1
            // is the recipient for range mode and 3 is the recipient for IC mode.
            ComboBoxSelect.GetOperator(UserInfo, comboBoxExtend6,"");//领票人
            ComboBoxSelect.GetOperator(UserInfo, comboBoxExtend5,"");//出票人
            ComboBoxSelect.GetOperator(UserInfo, comboBoxExtend1,"");//领票人
            ComboBoxSelect.GetOperator(UserInfo, comboBoxExtend3, "");//领票人
            ComboBoxSelect.GetCardType2(UserInfo, comboBoxExtend4); //查询所有票种               
            Common_New.SetDateTimePickerToDay(dateTimePicker4, 0);//查询开始时间为当天的第一秒
            Common_New.SetDateTimePickerToDay(dateTimePicker3, 1);//查询结束时间为当天最后一秒
 
            // Both input panels stay hidden until their menu mode is switched on.
            panel4.Visible = false;
            panel1.Visible = false;
        }
        /// <summary>
        /// 保存当前窗体界面配置：列表列配置、分割条位置、自定义配置
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            // panel2 is registered before the base call so that it is included when the base
            // method saves the form's style.
            SaveStyleControls.Add(panel2);
            base.DoSaveFormControlStyle();
        }

        private void buttonExtend4_Click(object sender, EventArgs e)
        {
            CardReader cardReader = null;
            try
            {
                String sCardNO, sErrorX;

                // The read number only fills the ticket-number filter box. The query is not run
                // here, so the user still has to press refresh.
                CardReader_GetICBaseCardNO(((Form)(this)).Text, ref cardReader, out sCardNO, out sErrorX, false, true);

                if (String.IsNullOrEmpty(sCardNO))
                {
                    ListBoxAdd("读卡失败,请重试", true);
                    return;
                }

                textBoxExtend3.Text = sCardNO;
            }
            catch (Exception ex)
            {
                ListBoxAdd("读卡失败:" + ex.Message,true);
            }
            finally
            {
                // cardReader is still null here when CardReader_GetICBaseCardNO throws before
                // setting it, and in that case there is no card to halt.
                if (cardReader != null)
                    cardReader.Halt();
            }
        }

        private void btnFresh_Click(object sender, EventArgs e)
        {
            try
            {
                textBoxExtend3.Focus();
                // The range always spans whole days, from 00:00:00 on the start date to 23:59:59
                // on the end date, whatever time the pickers hold. AutoGenerateColumns is off, so
                // the column aliases must match the grid columns' DataPropertyName values or those
                // columns stay empty.
                String strSQL = @"select a.Cardno as 票号,b.Name as 票类 ,c.Realname as  领票人,d.Realname as 出票人,
                                 a.CreateOn as 领票时间,case a.MediumType when 0 then 'IC卡' when 1 then '纸质票' else '未知' end as 门票类型
	                             from m3_detail a 
	                             left join v_ticket_kind b on a.CardType = b.id
	                             left join BaseUser c on a.m_inuser = c.id
	                             left join BaseUser d on a.m_outuser = d.id  
                                 where   a.Createon>='" + dateTimePicker4.Value.ToString("yyyy-MM-dd") + @" 00:00:00' and a.Createon<='" + dateTimePicker3.Value.ToString("yyyy-MM-dd") + @" 23:59:59'";


                // Each filter is appended only when its control has a value. The ticket-number
                // filter is a prefix match, so typing 1234 matches every number that starts with
                // 1234.
                if (comboBoxExtend6.Text != "")
                    strSQL += " and a.m_inuser =" + comboBoxExtend6.SelectedValue;
                if (comboBoxExtend5.Text != "")
                    strSQL += " and a.m_outuser =" + comboBoxExtend5.SelectedValue;
                if (textBoxExtend3.Text != "")
                    strSQL = strSQL + " and a.cardno like '" + textBoxExtend3.Text.Replace("'", "''") + "%'";
                if (comboBoxExtend4.SelectedValue != null)
                    strSQL = strSQL + " and a.CardType =" + comboBoxExtend4.SelectedValue.ToString();
                // Sorts by ticket type, then by the last six characters of the number, which range
                // mode treats as the sequence digits.
                strSQL += " order by a.CardType,right(a.cardno,6)";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, strSQL);
                // The total under the grid is the row count of this query, not of the stock.
                textBoxExtend2.Text = dt.Rows.Count.ToString();
                dataGridViewExtend2.AutoGenerateColumns = false;
                dataGridViewExtend2.DataSource = dt.DefaultView;
            }
            catch (Exception ex)
            {
                ListBoxAdd("查询库存记录异常：" + ex.Message,true);
            }

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The mode is read from the menu text, so these literals and those in
                // btnEdit_Click must stay in step with the designer text. Opening this mode closes
                // IC mode by clicking its menu item, which also stops its timer.
                if (btnAdd.Text == "扫码领票")
                {
                    // When Handle_Click returns false, the mode stays closed and the menu text is
                    // unchanged.
                    if (!Handle_Click(sender, e)) return;

                    btnAdd.Text = "关闭扫码领票";

                    panel4.Visible = true;
                    if (btnEdit.Text == "关闭IC卡领票")
                    {
                        btnEdit.PerformClick();
                    }
                }
                else if (btnAdd.Text == "关闭扫码领票")
                {
                    btnAdd.Text = "扫码领票";

                    panel4.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = "扫码领票异常:" + ex.Message;
            }
        }

        private void EdtCardno_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the start box only checks that a recipient is chosen and moves focus to the
            // end box. The range itself is processed from the end box.
            if (e.KeyChar == '\r')
            {
                if (comboBoxExtend1.SelectedValue == null)
                {
                    ListBoxAdd("请先选择领票人", true);
                    comboBoxExtend1.Focus();
                    return;
                }
                EdtCardno2.SelectAll();
                EdtCardno2.Focus();
            }
        }

        private void EdtCardno2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (comboBoxExtend1.SelectedValue == null)
                {
                    ListBoxAdd("请先选择领票人", true);
                    comboBoxExtend1.Focus();
                    return;
                }

                // A missing recipient or an empty box returns before the try block, so the typed
                // input stays in place for correction.
                String sBeginCardNO = EdtCardno.Text.Trim();
                if (sBeginCardNO.Length <= 0)
                {
                    ListBoxAdd("请先录入起始票号", true);
                    EdtCardno.Focus();
                    return;
                }

                String sEndCardNO = EdtCardno2.Text.Trim();
                if (sEndCardNO.Length <= 0)
                {
                    ListBoxAdd("请先录入结束票号", true);
                    EdtCardno2.Focus();
                    return;
                }

                try
                {
                    // Substring(0, 4) throws when either number is shorter than four characters;
                    // the outer catch then reports the failure as an exception message.
                    if (sBeginCardNO.Substring(0, 4) != sEndCardNO.Substring(0, 4))
                    {
                        ListBoxAdd("起始票号和结束票号的起始票号不一致,领取失败", true);
                        return;
                    }

                    Int32 nBeginCardNO = 0;
                    Int32 nEndCardNO = 0;

                    try
                    {
                        // Only the last six characters are parsed as the sequence. For numbers
                        // ending in 000005 and 000007, these give 5 and 7.
                        nBeginCardNO = ConvertUtil.ToInt32(sBeginCardNO.Substring(sBeginCardNO.Length - 6, 6));
                        nEndCardNO = ConvertUtil.ToInt32(sEndCardNO.Substring(sEndCardNO.Length - 6, 6));
                    }
                    catch (Exception ex)
                    {
                        ListBoxAdd(ex.Message, true);
                        return;
                    }

                    // Equal start and end numbers are allowed and hand out a single ticket.
                    if (nBeginCardNO > nEndCardNO)
                    {
                        ListBoxAdd("开始票号与结束票号不是递增连续票号,领票失败", true);
                        return;
                    }

                    // The prefix is the first four characters of the start number, which were
                    // checked above to match the end number.
                    String sTempCardNOLeft = sBeginCardNO.Substring(0, 4);

                    List<CardStockEntity> list_cardStockEntity = new List<CardStockEntity>();
                    List<m3detailEntity> m3_entity = new List<m3detailEntity>();

                    // One server time stamps every record in the batch.
                    DateTime dtNow = QueryServer.GetServerDateTime2(UserInfo);

                    // The loop runs nEndCardNO - nBeginCardNO + 1 times. For 5 to 7 it builds the
                    // suffixes 000005, 000006 and 000007.
                    for (int ii = 0; ii < (nEndCardNO - nBeginCardNO + 1); ii++)
                    {
                        String sTempCardNORight = (nBeginCardNO + ii).ToString().PadLeft(6, '0');
                        // The typed middle characters are not used. Each number is rebuilt as
                        // prefix + TicketCode.f_CRC(prefix + suffix) + suffix.
                        String sCardNo = sTempCardNOLeft + TicketCode.f_CRC(sTempCardNOLeft + sTempCardNORight) + sTempCardNORight;

                        //检测票卡
                        CardStockEntity cardStockEntity = DBServiceHelper.CardStockService.GetEntityByCardno(UserInfo, sCardNo);

                        // Any failing ticket returns before LingPiao is called, so this form
                        // submits a range as a whole or not at all.
                        if (cardStockEntity == null || string.IsNullOrEmpty(cardStockEntity.Id.ToString()))
                        {
                            ListBoxAdd("票号[" + sCardNo + "]未入库,领票失败", true);
                            return;
                        }
                        if (cardStockEntity.Status == 1)
                        {
                            ListBoxAdd("票号[" + sCardNo + "]已售出，领票失败", true);
                            return;
                        }

                        // Only tickets currently held by the logged-in user can be passed on. The
                        // message names the present holder, looked up by LevelUserID.
                        if (cardStockEntity.LevelUserID.ToString() != UserInfo.Id.ToString())
                        {
                            BaseUserEntity baseUserEntity = DotNetService.Instance.UserService.GetEntity(UserInfo, (cardStockEntity.LevelUserID).ToString());
                            ListBoxAdd("出票人[" + UserInfo.RealName + "]没有票号[" + sCardNo + "]权限,该票号持票人是[" + baseUserEntity.RealName+"]", true);
                            return;
                        }

                        //更改领用状态
                        cardStockEntity.LevelUserID = ConvertUtil.ToInt(comboBoxExtend1.SelectedValue.ToString());
                        // The holder change above exists only in memory until LingPiao runs.
                        list_cardStockEntity.Add(cardStockEntity);

                        // The record stores the recipient as M_inuser and the current user as
                        // M_outuser, which the refresh query joins to show 领票人 and 出票人.
                        m3detailEntity _base_m3detail = new m3detailEntity();
                        _base_m3detail.Name = "";
                        _base_m3detail.SuperID = 0;
                        _base_m3detail.CardType = cardStockEntity.Kind_no;
                        _base_m3detail.Cardno = cardStockEntity.Cardno;
                        _base_m3detail.Dt = dtNow;
                        _base_m3detail.M_inuser = comboBoxExtend1.SelectedValue.ToString();
                        _base_m3detail.M_outuser = UserInfo.Id.ToString();
                        _base_m3detail.Enabled = 1;
                        _base_m3detail.DeletionStateCode = 0;
                        _base_m3detail.MediumType = cardStockEntity.MediumType;
                        m3_entity.Add(_base_m3detail);
                    }

                    String strErrCode = string.Empty;
                    String strErrMsg = string.Empty;
                    DBServiceHelper.CardStockService.LingPiao(UserInfo, list_cardStockEntity, m3_entity, out strErrCode, out strErrMsg);

                    // Success means the returned code equals the text of StatusCode.OK. The
                    // refresh then shows the new records if they fall inside the chosen date
                    // range.
                    if (strErrCode == StatusCode.OK.ToString())
                    {
                        ListBoxAdd("扫码领票成功，领票数量[" + list_cardStockEntity.Count + "]", true);
                        btnFresh.PerformClick();
                    }
                    else
                    {
                        ListBoxAdd("扫码领票失败：" + strErrMsg, true);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    ListBoxAdd("扫码领票异常:" + ex.Message, true);
                    return;
                }
                finally
                {
                    // Runs after success, failure and exceptions alike, so both boxes are cleared
                    // and focus returns to the start box for the next range.
                    this.EdtCardno.Text = "";
                    this.EdtCardno2.Text = "";
                    this.EdtCardno.Focus();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The counter resets both when IC mode opens and when it closes.
                Edt读卡入库数量.Text = "0";
                if (btnEdit.Text == "IC卡领票")
                {
                    if (!Handle_Click(sender, e)) return;

                    btnEdit.Text = "关闭IC卡领票";

                    panel1.Visible = true;

                    // The timer and the flag are switched together, because the tick handler uses
                    // bReadCard to decide whether to restart itself.
                    timer1.Enabled = true;
                    
                    bReadCard = true;

                    // Opening IC mode closes range mode by clicking its menu item.
                    if (btnAdd.Text == "关闭扫码领票")
                    {
                        btnAdd.PerformClick();
                    }
                }
                else if (btnEdit.Text == "关闭IC卡领票")
                {
                    btnEdit.Text = "IC卡领票";

                    panel1.Visible = false;

                    timer1.Enabled = false;

                    bReadCard = false;
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = "扫码领票异常:" + ex.Message;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped at the start so that a slow read or database call cannot
            // overlap another tick. The finally block restarts it only while bReadCard is true,
            // and it also runs after the early returns.
            this.timer1.Enabled = false;

            bICCardReader_Active = true;
            CardReader cardReader = null;
            String cardNO = "";
            Boolean halt = false;
            try
            {
                String sErrorX;
                CardReader_GetICBaseCardNO(((Form)(this)).Text, ref cardReader, out cardNO, out sErrorX, false, true);

                // An empty number means no card was read, and the tick ends without a message.
                if (cardNO != "")
                {
                    if (comboBoxExtend3.SelectedValue == null)
                    {
                        ListBoxAdd("请先选择领票人", true);
                        comboBoxExtend3.Focus();
                        return;
                    }

                    List<CardStockEntity> list_cardStockEntity = new List<CardStockEntity>();
                    List<m3detailEntity> m3_entity = new List<m3detailEntity>();

                    DateTime dtNow = QueryServer.GetServerDateTime2(UserInfo);

                    //检测票卡
                    CardStockEntity _cardStockEntity = DBServiceHelper.CardStockService.GetEntityByCardno(UserInfo, cardNO);

                    // Applies the same existence, sold and holder checks as range mode, for a
                    // single card.
                    if (_cardStockEntity == null || string.IsNullOrEmpty(_cardStockEntity.Id.ToString()))
                    {
                        ListBoxAdd("票号[" + cardNO + "]未入库,领票失败", true);
                        return;
                    }
                    if (_cardStockEntity.Status == 1)
                    {
                        ListBoxAdd("票号[" + cardNO + "]已售出，领票失败", true);
                        return;
                    }

                    if (_cardStockEntity.LevelUserID.ToString() != UserInfo.Id.ToString())
                    {
                        BaseUserEntity baseUserEntity = DotNetService.Instance.UserService.GetEntity(UserInfo, (_cardStockEntity.LevelUserID).ToString());
                        ListBoxAdd("出票人[" + UserInfo.RealName + "]没有票号[" + cardNO + "]权限,该票号持票人是[" + baseUserEntity.RealName + "]", true);
                        return;
                    }

                    //更改领用状态
                    _cardStockEntity.LevelUserID = ConvertUtil.ToInt(comboBoxExtend3.SelectedValue.ToString());
                    list_cardStockEntity.Add(_cardStockEntity);

                    m3detailEntity _base_m3detail = new m3detailEntity();
                    _base_m3detail.Name = "";
                    _base_m3detail.SuperID = 0;
                    _base_m3detail.CardType = _cardStockEntity.Kind_no;
                    _base_m3detail.Cardno = _cardStockEntity.Cardno;
                    _base_m3detail.Dt = dtNow;
                    _base_m3detail.M_inuser = comboBoxExtend3.SelectedValue.ToString();
                    _base_m3detail.M_outuser = UserInfo.Id.ToString();
                    _base_m3detail.Enabled = 1;
                    _base_m3detail.DeletionStateCode = 0;
                    _base_m3detail.MediumType = _cardStockEntity.MediumType;
                    m3_entity.Add(_base_m3detail);

                    String strErrCode = string.Empty;
                    String strErrMsg = string.Empty;
                    DBServiceHelper.CardStockService.LingPiao(UserInfo, list_cardStockEntity, m3_entity, out strErrCode, out strErrMsg);

                    if (strErrCode == StatusCode.OK.ToString())
                    {
                        // halt is set only on success, so the reader is told to halt the card only
                        // after it has been handed out.
                        halt = true;
                        ListBoxAdd("IC卡[" + cardNO + "]领票成功", true);
                        // Adds one to the counter for each successful card. A failed card leaves
                        // the counter unchanged.
                        Edt读卡入库数量.Text = (ConvertUtil.ToInt(Edt读卡入库数量.Text) + 1).ToString();
                    }
                    else
                    {
                        ListBoxAdd("IC卡[" + cardNO + "]领票失败：" + strErrMsg, true);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd("IC卡[" + cardNO + "]领票异常:" + ex.Message,true);
            }
            finally
            {
                if (halt)
                    cardReader.Halt(halt);
                // Restarts polling only if IC mode is still open. If the menu closed the mode
                // during this tick, the timer stays off.
                this.timer1.Enabled = bReadCard;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container owns timer1, so disposing it also releases the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added to the form in reverse docking order. panel2, added last, takes the
        /// top first, followed below it by splitter3, menuStrip1, panel4 and panel1, while panel3
        /// docks at the bottom and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.EdtCardno2 = new TextBoxExtend();
            this.labelExtend1 = new LabelExtend();
            this.EdtCardno = new TextBoxExtend();
            this.labelExtend3 = new LabelExtend();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxExtend1 = new ComboBoxExtend();
            this.labelExtend4 = new LabelExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFresh = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend6 = new LabelExtend();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend10 = new LabelExtend();
            this.comboBoxExtend4 = new ComboBoxExtend();
            this.labelExtend11 = new LabelExtend();
            this.buttonExtend4 = new ButtonExtend();
            this.textBoxExtend3 = new TextBoxExtend();
            this.labelExtend2 = new LabelExtend();
            this.comboBoxExtend5 = new ComboBoxExtend();
            this.labelExtend12 = new LabelExtend();
            this.comboBoxExtend6 = new ComboBoxExtend();
            this.labelExtend13 = new LabelExtend();
            this.label1 = new System.Windows.Forms.Label();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelExtend8 = new LabelExtend();
            this.Edt读卡入库数量 = new TextBoxExtend();
            this.labelExtend7 = new LabelExtend();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxExtend3 = new ComboBoxExtend();
            this.labelExtend9 = new LabelExtend();
            this.dataGridViewExtend2 = new DataGridViewExtend();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBoxExtend2 = new TextBoxExtend();
            this.labelExtend19 = new LabelExtend();
            this.label4 = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel4.Controls.Add(this.EdtCardno2);
            this.panel4.Controls.Add(this.labelExtend1);
            this.panel4.Controls.Add(this.EdtCardno);
            this.panel4.Controls.Add(this.labelExtend3);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.comboBoxExtend1);
            this.panel4.Controls.Add(this.labelExtend4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 77);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1316, 38);
            this.panel4.TabIndex = 104;
            // 
            // EdtCardno2
            // 
            this.EdtCardno2.BackColor = System.Drawing.SystemColors.Window;
            this.EdtCardno2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtCardno2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.EdtCardno2.Location = new System.Drawing.Point(550, 3);
            this.EdtCardno2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.EdtCardno2.Name = "EdtCardno2";
            this.EdtCardno2.Size = new System.Drawing.Size(155, 31);
            this.EdtCardno2.TabIndex = 103;
            this.EdtCardno2.TextLen = 0;
            this.EdtCardno2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EdtCardno2_KeyPress);
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(460, 6);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 101;
            this.labelExtend1.Text = "结束票号";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtCardno
            // 
            this.EdtCardno.BackColor = System.Drawing.SystemColors.Window;
            this.EdtCardno.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtCardno.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.EdtCardno.Location = new System.Drawing.Point(304, 3);
            this.EdtCardno.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.EdtCardno.Name = "EdtCardno";
            this.EdtCardno.Size = new System.Drawing.Size(155, 31);
            this.EdtCardno.TabIndex = 104;
            this.EdtCardno.TextLen = 0;
            this.EdtCardno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EdtCardno_KeyPress);
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(214, 6);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(82, 24);
            this.labelExtend3.TabIndex = 102;
            this.labelExtend3.Text = "起始票号";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 38);
            this.label2.TabIndex = 1;
            // 
            // comboBoxExtend1
            // 
            this.comboBoxExtend1.FormattingEnabled = true;
            this.comboBoxExtend1.Location = new System.Drawing.Point(85, 2);
            this.comboBoxExtend1.Name = "comboBoxExtend1";
            this.comboBoxExtend1.Size = new System.Drawing.Size(127, 28);
            this.comboBoxExtend1.TabIndex = 82;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(12, 6);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(64, 24);
            this.labelExtend4.TabIndex = 81;
            this.labelExtend4.Tag = "0";
            this.labelExtend4.Text = "领票人";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnFresh});
            this.menuStrip1.Location = new System.Drawing.Point(0, 45);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1316, 32);
            this.menuStrip1.TabIndex = 105;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 28);
            this.btnAdd.Text = "扫码领票";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(109, 28);
            this.btnEdit.Text = "IC卡领票";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnFresh
            // 
            this.btnFresh.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.btnFresh.Name = "btnFresh";
            this.btnFresh.Size = new System.Drawing.Size(74, 28);
            this.btnFresh.Text = "刷新";
            this.btnFresh.Click += new System.EventHandler(this.btnFresh_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.dateTimePicker3);
            this.panel2.Controls.Add(this.labelExtend6);
            this.panel2.Controls.Add(this.dateTimePicker4);
            this.panel2.Controls.Add(this.labelExtend10);
            this.panel2.Controls.Add(this.comboBoxExtend4);
            this.panel2.Controls.Add(this.labelExtend11);
            this.panel2.Controls.Add(this.buttonExtend4);
            this.panel2.Controls.Add(this.textBoxExtend3);
            this.panel2.Controls.Add(this.labelExtend2);
            this.panel2.Controls.Add(this.comboBoxExtend5);
            this.panel2.Controls.Add(this.labelExtend12);
            this.panel2.Controls.Add(this.comboBoxExtend6);
            this.panel2.Controls.Add(this.labelExtend13);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1316, 40);
            this.panel2.TabIndex = 103;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.Location = new System.Drawing.Point(1112, 3);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(154, 27);
            this.dateTimePicker3.TabIndex = 165;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend6.Location = new System.Drawing.Point(1077, 7);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(28, 24);
            this.labelExtend6.TabIndex = 164;
            this.labelExtend6.Tag = "0";
            this.labelExtend6.Text = "至";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker4.Location = new System.Drawing.Point(921, 4);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(154, 27);
            this.dateTimePicker4.TabIndex = 163;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend10.Location = new System.Drawing.Point(831, 8);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(82, 24);
            this.labelExtend10.TabIndex = 162;
            this.labelExtend10.Tag = "0";
            this.labelExtend10.Text = "操作时间";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend4
            // 
            this.comboBoxExtend4.DropDownWidth = 250;
            this.comboBoxExtend4.FormattingEnabled = true;
            this.comboBoxExtend4.Location = new System.Drawing.Point(673, 4);
            this.comboBoxExtend4.Name = "comboBoxExtend4";
            this.comboBoxExtend4.Size = new System.Drawing.Size(154, 28);
            this.comboBoxExtend4.TabIndex = 161;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend11.Location = new System.Drawing.Point(619, 8);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(46, 24);
            this.labelExtend11.TabIndex = 160;
            this.labelExtend11.Tag = "0";
            this.labelExtend11.Text = "票类";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend4
            // 
            this.buttonExtend4.BackColor = System.Drawing.Color.Transparent;
            this.buttonExtend4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonExtend4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend4.FlatAppearance.BorderSize = 2;
            this.buttonExtend4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend4.Image = global::DotNet.WinForm.Properties.Resources.Action;
            this.buttonExtend4.Location = new System.Drawing.Point(585, 4);
            this.buttonExtend4.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.buttonExtend4.Name = "buttonExtend4";
            this.buttonExtend4.Size = new System.Drawing.Size(31, 32);
            this.buttonExtend4.TabIndex = 159;
            this.buttonExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend4.UseVisualStyleBackColor = false;
            this.buttonExtend4.Click += new System.EventHandler(this.buttonExtend4_Click);
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Location = new System.Drawing.Point(466, 4);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.Size = new System.Drawing.Size(118, 27);
            this.textBoxExtend3.TabIndex = 158;
            this.textBoxExtend3.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(416, 7);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(46, 24);
            this.labelExtend2.TabIndex = 157;
            this.labelExtend2.Tag = "0";
            this.labelExtend2.Text = "票号";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend5
            // 
            this.comboBoxExtend5.FormattingEnabled = true;
            this.comboBoxExtend5.Location = new System.Drawing.Point(288, 3);
            this.comboBoxExtend5.Name = "comboBoxExtend5";
            this.comboBoxExtend5.Size = new System.Drawing.Size(127, 28);
            this.comboBoxExtend5.TabIndex = 84;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend12.Location = new System.Drawing.Point(215, 7);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(64, 24);
            this.labelExtend12.TabIndex = 83;
            this.labelExtend12.Tag = "0";
            this.labelExtend12.Text = "出票人";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend6
            // 
            this.comboBoxExtend6.FormattingEnabled = true;
            this.comboBoxExtend6.Location = new System.Drawing.Point(85, 3);
            this.comboBoxExtend6.Name = "comboBoxExtend6";
            this.comboBoxExtend6.Size = new System.Drawing.Size(127, 28);
            this.comboBoxExtend6.TabIndex = 82;
            // 
            // labelExtend13
            // 
            this.labelExtend13.AutoSize = true;
            this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend13.Location = new System.Drawing.Point(12, 7);
            this.labelExtend13.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new System.Drawing.Size(64, 24);
            this.labelExtend13.TabIndex = 81;
            this.labelExtend13.Tag = "0";
            this.labelExtend13.Text = "领票人";
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 40);
            this.label1.TabIndex = 80;
            // 
            // splitter3
            // 
            this.splitter3.BackColor = System.Drawing.Color.Silver;
            this.splitter3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter3.Location = new System.Drawing.Point(0, 40);
            this.splitter3.Margin = new System.Windows.Forms.Padding(4);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(1316, 5);
            this.splitter3.TabIndex = 108;
            this.splitter3.TabStop = false;
            this.splitter3.Tag = "0";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.labelExtend8);
            this.panel1.Controls.Add(this.Edt读卡入库数量);
            this.panel1.Controls.Add(this.labelExtend7);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.comboBoxExtend3);
            this.panel1.Controls.Add(this.labelExtend9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 115);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1316, 39);
            this.panel1.TabIndex = 109;
            // 
            // labelExtend8
            // 
            this.labelExtend8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend8.Location = new System.Drawing.Point(523, 8);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(370, 24);
            this.labelExtend8.TabIndex = 103;
            this.labelExtend8.Text = "读卡器正在运行，请放卡在读卡器上进行读卡";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt读卡入库数量
            // 
            this.Edt读卡入库数量.BackColor = System.Drawing.SystemColors.Window;
            this.Edt读卡入库数量.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt读卡入库数量.Location = new System.Drawing.Point(102, 3);
            this.Edt读卡入库数量.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt读卡入库数量.Name = "Edt读卡入库数量";
            this.Edt读卡入库数量.ReadOnly = true;
            this.Edt读卡入库数量.Size = new System.Drawing.Size(153, 31);
            this.Edt读卡入库数量.TabIndex = 102;
            this.Edt读卡入库数量.TextLen = 0;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(10, 7);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(82, 24);
            this.labelExtend7.TabIndex = 101;
            this.labelExtend7.Text = "领票数量";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 39);
            this.label3.TabIndex = 1;
            // 
            // comboBoxExtend3
            // 
            this.comboBoxExtend3.FormattingEnabled = true;
            this.comboBoxExtend3.Location = new System.Drawing.Point(333, 5);
            this.comboBoxExtend3.Name = "comboBoxExtend3";
            this.comboBoxExtend3.Size = new System.Drawing.Size(183, 28);
            this.comboBoxExtend3.TabIndex = 82;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend9.Location = new System.Drawing.Point(260, 6);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(64, 24);
            this.labelExtend9.TabIndex = 81;
            this.labelExtend9.Tag = "0";
            this.labelExtend9.Text = "领票人";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridViewExtend2
            // 
            this.dataGridViewExtend2.AllowUserToAddRows = false;
            this.dataGridViewExtend2.AllowUserToDeleteRows = false;
            this.dataGridViewExtend2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewExtend2.ColumnHeadersHeight = 40;
            this.dataGridViewExtend2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn6,
            this.Column5,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.Column6});
            this.dataGridViewExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend2.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend2.Location = new System.Drawing.Point(0, 154);
            this.dataGridViewExtend2.MultiSelect = false;
            this.dataGridViewExtend2.Name = "dataGridViewExtend2";
            this.dataGridViewExtend2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend2.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewExtend2.RowHeadersWidth = 50;
            this.dataGridViewExtend2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend2.RowTemplate.Height = 30;
            this.dataGridViewExtend2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend2.Size = new System.Drawing.Size(1316, 172);
            this.dataGridViewExtend2.TabIndex = 110;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "票号";
            this.dataGridViewTextBoxColumn1.FillWeight = 170F;
            this.dataGridViewTextBoxColumn1.HeaderText = "票号";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "票类";
            this.dataGridViewTextBoxColumn6.HeaderText = "票类";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 200;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "门票类型";
            this.Column5.HeaderText = "门票类型";
            this.Column5.Name = "Column5";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "领票时间";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn7.HeaderText = "领票时间";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 200;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "领票人";
            this.dataGridViewTextBoxColumn8.HeaderText = "领票人";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 150;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "出票人";
            this.Column6.HeaderText = "出票人";
            this.Column6.Name = "Column6";
            this.Column6.Width = 150;
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel3.Controls.Add(this.textBoxExtend2);
            this.panel3.Controls.Add(this.labelExtend19);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 326);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1316, 37);
            this.panel3.TabIndex = 111;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Location = new System.Drawing.Point(103, 2);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = true;
            this.textBoxExtend2.Size = new System.Drawing.Size(125, 27);
            this.textBoxExtend2.TabIndex = 152;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend19
            // 
            this.labelExtend19.AutoSize = true;
            this.labelExtend19.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend19.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend19.Location = new System.Drawing.Point(11, 5);
            this.labelExtend19.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend19.Name = "labelExtend19";
            this.labelExtend19.Size = new System.Drawing.Size(82, 24);
            this.labelExtend19.TabIndex = 81;
            this.labelExtend19.Tag = "0";
            this.labelExtend19.Text = "门票数量";
            this.labelExtend19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 37);
            this.label4.TabIndex = 80;
            // 
            // FrmTicketInStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1316, 363);
            this.Controls.Add(this.dataGridViewExtend2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.splitter3);
            this.Controls.Add(this.panel2);
            this.Name = "FrmTicketInStock";
            this.Text = "领票管理";
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
