/*
 * Lists ticket validity-extension records and lets an operator extend a single ticket's validity
 * window. FormOnLoad sets the query date range, puts the form in browse state and fills the grid
 * through LoadData. The add menu item switches to add state, which shows the input panel and
 * starts timer1. Each tick polls the IC card reader and then the ID card reader, while Enter in
 * the ticket box handles typed or scanned input; all three paths end in Add. Add validates the
 * ticket, builds the extension record, the updated ticket and its resource-count rows, submits
 * them in one service call and then refreshes the grid.
 */
using DotNet.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    //延期记录信息
    public class FrmTicketAddDays : BaseForm
    {
        private LabelExtend lHint;
        private System.Windows.Forms.TabPage tabPage4;
        private TextBoxExtend EdtCardno;
        private System.Windows.Forms.Panel panel2;
        private DataGridViewExtend GrdReadRecord;
        private ButtonExtend buttonExtend5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnAdd;
        private System.Windows.Forms.ToolStripMenuItem btnFresh;
        private System.Windows.Forms.ToolStripMenuItem btnCancel;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        private LabelExtend labelExtend7;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private LabelExtend labelExtend6;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private LabelExtend labelExtend2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private LabelExtend labelExtend20;
        private TextBoxExtend textBoxExtend1;
        private LabelExtend labelExtend1;
        private TextBoxExtend textBoxExtend3;
        private LabelExtend labelExtend4;
        /// <summary>
        /// Runs only in add state, with a 300 ms interval set in InitializeComponent.
        /// buttonExtend5_Click reads its Enabled flag to tell whether add state is active.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private LabelExtend labelExtend5;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCardno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCardType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValidate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        /// <summary>
        /// Owns timer1, so Dispose releases the timer through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FrmTicketAddDays()
        {
            InitializeComponent();
        }
        //初始化
        public override void FormOnLoad()
        {
            // These two pickers bound the record query in LoadData, which uses only their date
            // part.
            Common_New.SetDateTimePickerToDay(dateTimePicker3, 0);
            Common_New.SetDateTimePickerToDay(dateTimePicker4, 1);
            // Puts the form in browse state before the first load, which hides the add panel and
            // leaves the timer off.
            SetStatus(0);
            LoadData();
        }
        /// <summary>
        /// State 0 is browse and 1 is add. Any value other than 0 shows the add panel, but only 1
        /// resets the inputs and starts the timer.
        /// </summary>
        public void SetStatus(int State)
        {
            bool NotView = State == 0 ? true : false;
            btnAdd.Visible = NotView;
            btnCancel.Visible = !NotView;
            panel4.Visible = !NotView;
            // Turning the timer off first means every call leaves it off unless State is 1.
            timer1.Enabled = false;
            if (State == 1)//增加
            {
                Common_New.SetDateTimePickerToDay(dateTimePicker1, 0, 0);
                Common_New.SetDateTimePickerToDay(dateTimePicker2, 1, 0);
                textBoxExtend3.Text = "";
                textBoxExtend1.Text = "";
                // Focus goes to the ticket box so keyboard or scanner input lands there and its
                // Enter key triggers Add.
                textBoxExtend1.Focus();
                timer1.Enabled = true;//刷卡监视计时器
            }
            else
                timer1.Enabled = false;
        }
        //装载数据
        public void LoadData(string ColNM = "", string ColValue = "")
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The range runs from 00:00:00 of the start date to 23:59:59 of the end date, so
                // the same day in both pickers covers that whole day. The Chinese aliases must
                // match the grid columns' DataPropertyName values, because columns are not
                // generated automatically.
                string strWhere = @" select a.CardNO as 票号,b.Name as 票类,a.CreateOn as 操作日期,a.CreateBy as 操作人,a.Enabled as 售票单号
                                            ,a.OldBegin as 原有效期始,a.OldEnd as 原有效期止,a.NewBegin as 新有效期始
                                            ,a.NewEnd as 新有效期止,a.AddDaysReason as 改期原因
                                             from TicketAddDaysRecord a left join ticket_kind b on a.kind_no = b.id 
                                            where  a.CreateOn>='" + dateTimePicker3.Value.ToString("yyyy-MM-dd") + " 00:00:00' and a.CreateOn<='" + dateTimePicker4.Value.ToString("yyyy-MM-dd") + " 23:59:59'";
                // An empty box means no card filter. Otherwise the query matches records whose
                // card number contains the text, with single quotes doubled so the text stays
                // inside the SQL literal.
                if (EdtCardno.Text != "")
                    strWhere += @" and CardNO like '%" + EdtCardno.Text.Replace("'", "''") + "%'";
                strWhere += @" order by a.CreateOn desc";
                DataTable DT = DBServiceHelper.businessDbHelper.Fill(UserInfo, strWhere);
                GrdReadRecord.AutoGenerateColumns = false;
                GrdReadRecord.DataSource = DT.DefaultView;
                if (ColNM != "")
                    for (int Idx = 0; Idx < GrdReadRecord.RowCount; Idx++)
                        if (ColValue == GrdReadRecord.Rows[Idx].Cells[ColNM].Value.ToString())
                        {
                            GrdReadRecord.CurrentCell = GetFocusCell(GrdReadRecord, Idx);
                            break;
                        }
            }
            catch (Exception ex)
            {
                // Query errors are shown in the message list instead of propagating, and the
                // finally block still restores the cursor.
                ListBoxAdd(ex.Message, true);
            }
            finally
            {
                this.Cursor = Cursors.Default;//后台导数据指示
            }
        }
        #region 异常处理
        /// <summary>
        /// Marks every key that reaches the form-level KeyDown handler as handled.
        /// </summary>
        private void FrmTicketPutin_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }
        #endregion
        #region 按钮

        /// <summary>
        /// Reads a card from the reader into the search box. It is refused while timer1 runs, that
        /// is, while add state is active.
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            if (timer1.Enabled)
            {
                ListBoxAdd_Value = "请先取消新增延期";
                return;
            }
            CardReader Reader = null;
            bool BeepFlag = false;
            try
            {
                // A null or ≤1 SFZReader value uses the two-argument constructor. Any larger value
                // is passed as the third argument.
                if (CurDevice.SFZReader == null || CurDevice.SFZReader <= 1)
                    Reader = new CardReader(99, BaseSystemInfo.ICCardReaderId); //初始化
                else
                    Reader = new CardReader(99, BaseSystemInfo.ICCardReaderId, (int)CurDevice.SFZReader);
                string CardNo = Reader.GetCardno();
                // With no card read, the method returns before BeepFlag is set, so the finally
                // block does not beep.
                if (CardNo == string.Empty || CardNo == "")
                {
                    return;
                }
                BeepFlag = true;
                // The raw reader value is converted through GetCardNoByICCard before it fills the
                // filter box. The grid is not reloaded here; the user must refresh.
                CardNo = GetCardNoByICCard(CardNo);
                EdtCardno.Text = CardNo;
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
            finally
            {
                if (Reader != null && BeepFlag)
                    Reader.Beep(50);//响铃
            }
        }
        #endregion

        #region 菜单点击
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // If Handle_Click returns false, the form stays in its current state.
            if (!Handle_Click(sender, e)) return;
            SetStatus(1);
        }
        #region 票改期操作
        private void textBoxExtend1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter. Empty text only refocuses the box.
            if (e.KeyChar == 13)
            {
                if (textBoxExtend1.Text == "")
                {
                    textBoxExtend1.Focus();
                }
                else
                {
                    //如果是扫码，则先解码得到票号
                    try
                    {
                        // Text is first tried as a QR payload, checked against server time. If
                        // decoding throws, the exception is swallowed and the text is kept as
                        // typed, so plain ticket numbers still reach Add.
                        string Id;
                        DateTime time = GetServerDateTime2(UserInfo);
                        SecretUtil.CheckCardnoQR(textBoxExtend1.Text, time, out Id);
                        textBoxExtend1.Text = Id;
                    }
                    catch { }
                    Add(textBoxExtend1.Text);
                }

            }
        }
        //对票进行改期处理
        public void Add(string Cardno)
        {
            try
            {
                List<cardEntity> EntityList = new List<cardEntity>();
                List<TicketAddDaysRecordEntity> TicketAddDaysRecordList = new List<TicketAddDaysRecordEntity>();
                //根据票号获取该票目前所有信息
                cardEntity Entity = null;
                //如果获取不到订单信息则退出
                if (!GetCardEntityByCardno(Cardno, out Entity))
                    return;
                // Only a ticket with CardStatus 0 may be extended. Any other status is reported
                // using its text from GetCardStatusMsg.
                if (Entity.CardStatus != 0)
                {
                    ListBoxAdd("该票状态为:[" + GetCardStatusMsg(Entity.CardStatus.ToString()) + "],不能改期", true);
                    return;
                }
                // Permission is checked against the ticket's kind number.
                if (!CheckRoleCanSale(Entity.Kind_no.ToString()))
                {
                    ListBoxAdd_Value = "当前用户所属角色无权对票[" + Cardno + "]进行延期操作,请检查操作权限";
                    return;
                }
                //获得数据库时间
                DateTime now = QueryServer.GetServerDateTime2(UserInfo);
                //如果有效期结束时间小于当前时间
                if (Entity.Endtime < now && (ListBoxAdd("票号[" + Cardno + "]已过有效期,确定改期?", ShowMessageButton.OKCancel) != DialogResult.OK))
                    return;

                // The record copies the ticket's old start and end before the Entity is
                // overwritten below, so these steps must stay in this order.
                TicketAddDaysRecordEntity AddDaysRecord = new TicketAddDaysRecordEntity();
                AddDaysRecord.CardNO = Entity.Cardno;
                AddDaysRecord.Kind_no= Entity.Kind_no;
                AddDaysRecord.OldBegin = Entity.Starttime;
                AddDaysRecord.OldEnd = Entity.Endtime;
                AddDaysRecord.NewBegin = dateTimePicker1.Value;
                AddDaysRecord.NewEnd = dateTimePicker2.Value;
                AddDaysRecord.AddDaysReason = textBoxExtend3.Text;
                // Enabled carries the order number; LoadData shows it as 售票单号.
                AddDaysRecord.Enabled = Entity.Orderno;
                AddDaysRecord.CreateOn = now;
                AddDaysRecord.CreateBy = UserInfo.RealName;
                AddDaysRecord.CreateUserId = UserInfo.Id;
                TicketAddDaysRecordList.Add(AddDaysRecord);
                // From here on, Entity holds the new window, which the resource-count rows below
                // copy.
                Entity.Starttime = dateTimePicker1.Value;
                Entity.Endtime = dateTimePicker2.Value;
                EntityList.Add(Entity);
                List<tCardResCountEntity> CardResCountList = new List<tCardResCountEntity>();
                //查询出是否存在未处理，如果没有未处理的,则在历史数据表查出已处理
                List<tCardResCountHisEntity> CardResCountHisList = new List<tCardResCountHisEntity>();
                // Looks up the live resource-count rows for this card and order. The order number
                // is concatenated into the SQL without quotes.
                string StrSql = @"select  a.*  from t_Card_ResCount(nolock) a where a.Cardno='" + (Entity.Cardno ?? "").Replace("'", "''") + "'  and  a.orderno=" + Entity.Orderno;
                DataTable dtRemains = DBServiceHelper.businessDbHelper.Fill(BaseSystemInfo.UserInfo, StrSql);
                // If no live rows exist, each history row is copied into a new live entity
                // carrying the new validity window. The history entities are passed to the service
                // alongside the new live rows.
                if (dtRemains.Rows.Count == 0)//如果未处理没有
                {
                    StrSql = @"select  a.*  from t_Card_ResCount_His(nolock) a where a.Cardno='" + (Entity.Cardno ?? "").Replace("'", "''") + "'  and  a.orderno=" + Entity.Orderno;
                    DataTable dtRemainsHis = DBServiceHelper.businessDbHelper.Fill(BaseSystemInfo.UserInfo, StrSql);
                    for (int i = 0; i < dtRemainsHis.Rows.Count; i++)
                    {
                        Business.OneCard.tCardResCountHisEntity EntityHis = new Business.OneCard.tCardResCountHisEntity(dtRemainsHis.Rows[i]);
                        Business.OneCard.tCardResCountEntity entity = new tCardResCountEntity();
                        entity.Cardno = EntityHis.Cardno;
                        entity.AllowMoney1 = EntityHis.AllowMoney1;
                        entity.AllowMoney2 = EntityHis.AllowMoney2;
                        entity.AllowTimes1 = EntityHis.AllowTimes1;
                        entity.AllowTimes2 = EntityHis.AllowTimes2;
                        entity.DayConsumeTimes = EntityHis.DayConsumeTimes;
                        entity.LastConsumeTime = EntityHis.LastConsumeTime;
                        entity.AllowTimesNinOne = EntityHis.AllowTimesNinOne;
                        entity.CardPosItemID = EntityHis.CardPosItemID;
                        entity.KindNo = EntityHis.KindNo;   
                        entity.T_AccountID = EntityHis.T_AccountID;
                        entity.Voucher = EntityHis.Voucher;
                        // Entity.Starttime already holds the dateTimePicker1 value assigned above.
                        entity.ValidDateTimeBegin = Entity.Starttime;
                        entity.ValidDateTimeEnd = Entity.Endtime;
                        entity.CardStatus = EntityHis.CardStatus;
                        entity.Orderno = EntityHis.Orderno;
                        CardResCountList.Add(entity);//未处理表
                        CardResCountHisList.Add(EntityHis);//历史表
                    }
                }
                else//如果有未处理信息
                {
                    // Existing live rows are kept as loaded, with only their validity window
                    // replaced.
                    for (int i = 0; i < dtRemains.Rows.Count; i++)
                    {
                        Business.OneCard.tCardResCountEntity entity = new tCardResCountEntity(dtRemains.Rows[i]);
                        entity.ValidDateTimeBegin = Entity.Starttime;
                        entity.ValidDateTimeEnd = Entity.Endtime;
                        CardResCountList.Add(entity);
                    }
                }
                string strRes = string.Empty;
                string strMsg = string.Empty;
                // A single call submits the record, the updated ticket and both resource-count
                // lists. Success means strRes equals the StatusCode.OK number as a string.
                DBServiceHelper.TicketAddDaysRecordService.Add(UserInfo,TicketAddDaysRecordList, EntityList, CardResCountList, CardResCountHisList, out strRes, out strMsg);
                if (strRes == ((int)StatusCode.OK).ToString())
                {
                    ListBoxAdd("票号[" + Entity.Cardno + "]改期成功", true);
                    // Clicking refresh reruns LoadData, so the new record appears in the grid.
                    btnFresh.PerformClick();
                }
                else
                {
                    ListBoxAdd("票号[" + Entity.Cardno + "]改期失败：" + strMsg, true);
                }
            }
            catch (Exception ee)
            {
                ListBoxAdd("票号改期异常:" + ee.Message, true);
            }
            finally
            {
                // This runs on success, failure, exceptions and the early returns above, leaving
                // the box empty and focused for the next ticket.
                textBoxExtend1.Text = "";
                textBoxExtend1.Focus();
            }
        }
        #endregion

        private void btnFresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SetStatus(0);
        }
        #endregion
        #region 监视ic
        /// <summary>
        /// The timer is stopped for the duration of the tick and restarted in finally. This
        /// prevents another tick from running while a read or Add is in progress, for example while
        /// Add shows its expiry dialog.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            bICCardReader_Active = true;
            CardReader Reader = null;
            string CardNo = "";
            bool BeepFlag = false;
            try
            {
                string cardType=string.Empty;
                // The IC card reader is tried first. A non-empty number halts the card and goes to
                // Add, and the return skips the ID card read.
                CardReader_GetICBaseCardNO(Text, ref Reader,out CardNo,out cardType);
                if (CardNo != "")//获取ic卡的值
                {
                    BeepFlag = true;
                    Reader.Halt(true);
                    Add(CardNo);

                    return;
                }
                // An ID card number is mapped to a ticket number. An empty mapping result means
                // nothing is added.
                IDCardMsg sfz = SFZ_ReadSFZ(Text);
                if (sfz != null && !string.IsNullOrEmpty(sfz.ID))
                {
                    CardNo = GetCardNoByIdno(sfz.ID);//由身份证号获得票务系统唯一票号    
                    if (!string.IsNullOrEmpty(CardNo))
                    {
                        Add(CardNo);
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd("IC卡[" + CardNo + "]入库异常:" + ex.Message, true);
            }
            finally
            {
                timer1.Enabled = true;
            }
        }
        #endregion
        #region ***************自动生成代码**************
        /// <summary>
        /// Releases the container that owns timer1, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each column's DataPropertyName matches an alias in the LoadData
        /// query. This method also wires the reader button click, the ticket box KeyPress, the
        /// three menu clicks, the timer Tick and the form KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lHint = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtCardno = new DotNet.WinForm.TextBoxExtend();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonExtend5 = new DotNet.WinForm.ButtonExtend();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.GrdReadRecord = new DotNet.WinForm.DataGridViewExtend();
            this.ColCardno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCardType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValidate1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxExtend3 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFresh = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReadRecord)).BeginInit();
            this.panel4.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lHint
            // 
            this.lHint.AutoSize = true;
            this.lHint.BackColor = System.Drawing.Color.Transparent;
            this.lHint.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lHint.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lHint.Location = new System.Drawing.Point(15, 8);
            this.lHint.Margin = new System.Windows.Forms.Padding(5, 10, 5, 0);
            this.lHint.Name = "lHint";
            this.lHint.Size = new System.Drawing.Size(46, 24);
            this.lHint.TabIndex = 16;
            this.lHint.Tag = "0";
            this.lHint.Text = "票号";
            this.lHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtCardno
            // 
            this.EdtCardno.BackColor = System.Drawing.SystemColors.Window;
            this.EdtCardno.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtCardno.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdtCardno.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.EdtCardno.Location = new System.Drawing.Point(67, 5);
            this.EdtCardno.Margin = new System.Windows.Forms.Padding(4, 7, 4, 4);
            this.EdtCardno.Name = "EdtCardno";
            this.EdtCardno.Size = new System.Drawing.Size(156, 31);
            this.EdtCardno.TabIndex = 59;
            this.EdtCardno.TextLen = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(192, 71);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.buttonExtend5);
            this.panel2.Controls.Add(this.dateTimePicker4);
            this.panel2.Controls.Add(this.labelExtend7);
            this.panel2.Controls.Add(this.dateTimePicker3);
            this.panel2.Controls.Add(this.labelExtend6);
            this.panel2.Controls.Add(this.lHint);
            this.panel2.Controls.Add(this.EdtCardno);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1114, 40);
            this.panel2.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 40);
            this.label1.TabIndex = 157;
            // 
            // buttonExtend5
            // 
            this.buttonExtend5.BackColor = System.Drawing.Color.Transparent;
            this.buttonExtend5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonExtend5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend5.FlatAppearance.BorderSize = 2;
            this.buttonExtend5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend5.Image = global::DotNet.WinForm.Properties.Resources.Action;
            this.buttonExtend5.Location = new System.Drawing.Point(223, 4);
            this.buttonExtend5.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new System.Drawing.Size(30, 32);
            this.buttonExtend5.TabIndex = 156;
            this.buttonExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend5.UseVisualStyleBackColor = false;
            this.buttonExtend5.Click += new System.EventHandler(this.buttonExtend5_Click);
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker4.Location = new System.Drawing.Point(498, 5);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(158, 31);
            this.dateTimePicker4.TabIndex = 177;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend7.Location = new System.Drawing.Point(464, 8);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(28, 24);
            this.labelExtend7.TabIndex = 175;
            this.labelExtend7.Tag = "0";
            this.labelExtend7.Text = "至";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.Location = new System.Drawing.Point(305, 5);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(158, 31);
            this.dateTimePicker3.TabIndex = 177;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend6.Location = new System.Drawing.Point(255, 7);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(46, 24);
            this.labelExtend6.TabIndex = 175;
            this.labelExtend6.Tag = "0";
            this.labelExtend6.Text = "日期";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GrdReadRecord
            // 
            this.GrdReadRecord.AllowUserToAddRows = false;
            this.GrdReadRecord.AllowUserToDeleteRows = false;
            this.GrdReadRecord.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.GrdReadRecord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            this.GrdReadRecord.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GrdReadRecord.ColumnHeadersHeight = 40;
            this.GrdReadRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GrdReadRecord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColCardno,
            this.ColCardType,
            this.Column7,
            this.Column2,
            this.Column5,
            this.ColValidate1,
            this.Column1,
            this.Column3,
            this.Column4,
            this.Column6});
            this.GrdReadRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdReadRecord.EnableHeadersVisualStyles = false;
            this.GrdReadRecord.Location = new System.Drawing.Point(0, 180);
            this.GrdReadRecord.MultiSelect = false;
            this.GrdReadRecord.Name = "GrdReadRecord";
            this.GrdReadRecord.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdReadRecord.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GrdReadRecord.RowHeadersWidth = 50;
            this.GrdReadRecord.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GrdReadRecord.RowTemplate.Height = 30;
            this.GrdReadRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GrdReadRecord.Size = new System.Drawing.Size(1114, 316);
            this.GrdReadRecord.TabIndex = 55;
            // 
            // ColCardno
            // 
            this.ColCardno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColCardno.DataPropertyName = "票号";
            this.ColCardno.HeaderText = "票号";
            this.ColCardno.Name = "ColCardno";
            this.ColCardno.ReadOnly = true;
            this.ColCardno.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColCardno.Width = 71;
            // 
            // ColCardType
            // 
            this.ColCardType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColCardType.DataPropertyName = "票类";
            this.ColCardType.HeaderText = "票类";
            this.ColCardType.Name = "ColCardType";
            this.ColCardType.ReadOnly = true;
            this.ColCardType.Width = 71;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column7.DataPropertyName = "售票单号";
            this.Column7.HeaderText = "销售单号";
            this.Column7.Name = "Column7";
            this.Column7.Width = 107;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "操作日期";
            this.Column2.HeaderText = "操作日期";
            this.Column2.Name = "Column2";
            this.Column2.Width = 107;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "操作人";
            this.Column5.HeaderText = "操作人";
            this.Column5.Name = "Column5";
            this.Column5.Width = 89;
            // 
            // ColValidate1
            // 
            this.ColValidate1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColValidate1.DataPropertyName = "原有效期始";
            dataGridViewCellStyle4.Format = "G";
            dataGridViewCellStyle4.NullValue = null;
            this.ColValidate1.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColValidate1.HeaderText = "原有效期始";
            this.ColValidate1.Name = "ColValidate1";
            this.ColValidate1.ReadOnly = true;
            this.ColValidate1.Width = 125;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "原有效期止";
            dataGridViewCellStyle5.Format = "G";
            this.Column1.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column1.HeaderText = "原有效期止";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 125;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "新有效期始";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle6.Format = "G";
            this.Column3.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column3.HeaderText = "新有效期始";
            this.Column3.Name = "Column3";
            this.Column3.Width = 125;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "新有效期止";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle7.Format = "G";
            this.Column4.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column4.HeaderText = "新有效期止";
            this.Column4.Name = "Column4";
            this.Column4.Width = 125;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column6.DataPropertyName = "改期原因";
            this.Column6.HeaderText = "改期原因";
            this.Column6.Name = "Column6";
            this.Column6.Width = 107;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel4.Controls.Add(this.dateTimePicker2);
            this.panel4.Controls.Add(this.labelExtend2);
            this.panel4.Controls.Add(this.dateTimePicker1);
            this.panel4.Controls.Add(this.labelExtend20);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.textBoxExtend3);
            this.panel4.Controls.Add(this.labelExtend4);
            this.panel4.Controls.Add(this.textBoxExtend1);
            this.panel4.Controls.Add(this.labelExtend5);
            this.panel4.Controls.Add(this.labelExtend1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 72);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1114, 108);
            this.panel4.TabIndex = 102;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(384, 3);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(248, 31);
            this.dateTimePicker2.TabIndex = 176;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(350, 6);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(28, 24);
            this.labelExtend2.TabIndex = 174;
            this.labelExtend2.Tag = "0";
            this.labelExtend2.Text = "至";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(100, 3);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(248, 31);
            this.dateTimePicker1.TabIndex = 177;
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend20.Location = new System.Drawing.Point(12, 6);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(82, 24);
            this.labelExtend20.TabIndex = 175;
            this.labelExtend20.Tag = "0";
            this.labelExtend20.Text = "有效期起";
            this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 108);
            this.label2.TabIndex = 1;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend3.Location = new System.Drawing.Point(100, 37);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(4, 7, 4, 4);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.Size = new System.Drawing.Size(532, 31);
            this.textBoxExtend3.TabIndex = 59;
            this.textBoxExtend3.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(12, 40);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 10, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(82, 24);
            this.labelExtend4.TabIndex = 16;
            this.labelExtend4.Tag = "0";
            this.labelExtend4.Text = "改期原因";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxExtend1.Location = new System.Drawing.Point(100, 72);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(4, 7, 4, 4);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(363, 31);
            this.textBoxExtend1.TabIndex = 59;
            this.textBoxExtend1.TextLen = 0;
            this.textBoxExtend1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxExtend1_KeyPress);
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.labelExtend5.Location = new System.Drawing.Point(467, 75);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 10, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(154, 24);
            this.labelExtend5.TabIndex = 16;
            this.labelExtend5.Tag = "0";
            this.labelExtend5.Text = "证卡阅读器启动中";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(12, 75);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 10, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 16;
            this.labelExtend1.Tag = "0";
            this.labelExtend1.Text = "更改票号";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnFresh,
            this.btnCancel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 40);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1114, 32);
            this.menuStrip1.TabIndex = 103;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 28);
            this.btnAdd.Text = "新增延期";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnFresh
            // 
            this.btnFresh.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.btnFresh.Name = "btnFresh";
            this.btnFresh.Size = new System.Drawing.Size(74, 28);
            this.btnFresh.Text = "刷新";
            this.btnFresh.Click += new System.EventHandler(this.btnFresh_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.upper;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmTicketAddDays
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 496);
            this.Controls.Add(this.GrdReadRecord);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "FrmTicketAddDays";
            this.ShowInTaskbar = true;
            this.Text = "门票改期";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTicketPutin_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReadRecord)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
