/*
 * Walks through the cards of one sales order that have no linked IC card yet, showing the first
 * one and polling a card reader on a 300 ms timer until a matching base card is presented.
 * LoadData queries the unbound cards for the order in 售票单, optionally narrowed to the
 * comma-separated list in cardno, and fills the labels from row 0. t_ReadCard_Tick reads a base
 * card, checks its stock record, sale state, owner and kind, binds it to the shown card, then
 * calls LoadData(false) to drop the finished row. When no rows remain, DialogResult becomes
 * Cancel, which closes the dialog and keeps the timer from restarting. 售票单, cardno and ParentText
 * must be set before FormOnLoad runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    public class FrmBindOtherMsg_ICCard : BaseForm
    {
        /// <summary>
        /// Cached rows shown in the grid. Row 0 is always the card currently awaiting a base card.
        /// After a bind, the row is removed here rather than requeried.
        /// </summary>
        private System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Order number. It is concatenated directly into the SQL in LoadData and defaults to 0.
        /// </summary>
        public int 售票单 = 0;
        /// <summary>
        /// Optional comma-separated card numbers. Empty means every unbound card of the order.
        /// </summary>
        public string cardno = string.Empty;
        /// <summary>
        /// Set after the first successful bind, so the completion message is logged only when this
        /// session bound at least one card.
        /// </summary>
        private bool bindok = false;
        public string ParentText = string.Empty;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2;
        public DataGridViewExtend dataGridViewExtend1;
        private System.Windows.Forms.Panel panel2;
        private ButtonExtend buttonExtend6;
        private System.Windows.Forms.Panel panel3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer t_ReadCard;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend lblmsg;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend lblic;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend lblprice;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend lblname;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend lblorderno;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend lblcardno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col售票单;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colcardname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colcardno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col绑卡类型;

        public FrmBindOtherMsg_ICCard()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

        }


        public override void FormOnLoad()
        {
            LoadData(true);
        }

        /// <summary>
        /// bload true always queries. false removes the head row of the cached table and queries
        /// only when the table is already null or empty.
        /// </summary>
        public void LoadData(bool bload)
        {
            try
            {
                dataGridViewExtend1.DataSource = null;
                // a.Logiccardno='' limits the result to cards not yet linked. Once BindICCard
                // fills Logiccardno, a requery no longer returns that card.
                string strSql = @"select  a.id,a.cardno as 票号,b.name as 产品名称,a.orderno as 售票单,c.name 绑卡类型,a.price 价格,b.VIPValidays
                                        from  card a 
                                        inner join ticket_kind b on a.Kind_No=b.id
                                        inner join v_ticket_kind c on b.VIPValidays =c.id
                                        where b.BindICCard=1 and a.Orderno=" + 售票单 + " and a.Logiccardno=''  ";
                if (!string.IsNullOrEmpty(cardno))
                {
                    strSql += " and a.cardno in(" + ToSqlInList(cardno) + ")";
                }
                strSql += " order by a.cardno";

                if (bload)
                    dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(strSql);
                else
                {
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        dt.Rows.RemoveAt(0);
                    }
                    else
                    {
                        dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(strSql);
                    }
                }

                if (dt == null || dt.Rows.Count == 0)
                {
                    // Setting DialogResult closes the modal dialog. The finally block in the tick
                    // also reads it and leaves the timer off.
                    if (bindok)
                        ListBoxAdd("售票单[" + 售票单 + "]全部卡绑定完成", true);

                    //没有卡了
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    return;
                }
                dataGridViewExtend1.AutoGenerateColumns = false;
                dataGridViewExtend1.DataSource = dt;
                // lblcardno.Text is later used by the tick to reload this card row. lblic.Tag
                // holds VIPValidays, which the tick compares against the stock card's Kind_no.
                lblcardno.Tag = dt.Rows[0]["id"].ToString();
                lblcardno.Text = dt.Rows[0]["票号"].ToString();
                lblname.Text = dt.Rows[0]["产品名称"].ToString();
                lblorderno.Text = dt.Rows[0]["售票单"].ToString();
                lblic.Text = dt.Rows[0]["绑卡类型"].ToString();
                lblic.Tag = dt.Rows[0]["VIPValidays"].ToString();
                lblprice.Text = dt.Rows[0]["价格"].ToString();
                lblmsg.Text = "正在读卡中... 请把【" + dt.Rows[0]["绑卡类型"].ToString() + "】放到读卡器感应区进行读卡！";

                // Restarts polling for the card just displayed.
                t_ReadCard.Enabled = true;

            }
            catch (Exception e)
            {
                // Errors only go to the message list. The form stays open.
                ListBoxAdd_Value = e.Message;
            }

        }

        /// <summary>
        /// Builds a quoted SQL IN list. For example, "A1, 'B2' ,,O'K" gives 'A1','B2','O''K': items
        /// are trimmed, empty items are dropped, and if all are dropped the result is an empty
        /// string.
        /// </summary>
        private static string ToSqlInList(string values)
        {
            List<string> items = new List<string>();
            foreach (string raw in values.Split(','))
            {
                string item = raw.Trim();
                // A value already wrapped in single quotes has its quotes removed and its doubled
                // quotes undone first, so it is not escaped twice.
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                if (item.Length == 0) continue;
                items.Add("'" + item.Replace("'", "''") + "'");
            }
            return string.Join(",", items);
        }

        private void t_ReadCard_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while a tick runs so a slow read or a modal prompt cannot start
            // a second tick; the finally block turns it back on, even after an early return,
            // unless the dialog has been closed.
            t_ReadCard.Enabled = false;
            string CardNO = "";
            bool IsOpen = false;
            CardReader cardReader = null;
            string StatusCode = "";
            string Message = "";
            try
            {
                string nCEType = string.Empty;
                bICCardReader_Active = true;
                //读基卡
                base.CardReader_GetICBaseCardNO(this.ParentText, ref cardReader, out CardNO, out nCEType, true, true);
                // An empty card number means no card is on the reader. The finally block still
                // re-enables the timer.
                if (CardNO == "") return;

                //库存IC卡
                CardStockEntity entity = DBServiceHelper.CardStockService.GetEntityByCardno(UserInfo, CardNO);
                if (entity == null || string.IsNullOrEmpty(entity.Id.ToString()))
                {
                    this.ListBoxAdd("票号[" + CardNO + "]未入库,不能销售", true);
                    return;
                }

                //售出状态 (允许已售出卡销售)
                if (entity.Status != 0)
                {
                    // When the ICCardBackStock setting is 1, a card already sold is refused. Any
                    // other value lets it continue towards the recycle step below.
                    if (GetSystemInfo().ICCardBackStock == 1)
                    {
                        this.ListBoxAdd("票号[" + CardNO + "]已售出,不能重复销售", true);
                        return;
                    }

                    // SaleDate.Value throws if SaleDate has no value. That exception ends in the
                    // catch message.
                    TimeSpan tm = DateTime.Now - entity.SaleDate.Value;

                    // A sale less than one day old asks for confirmation. For example, 0.5 days
                    // prompts and 1.2 days does not.
                    if (tm.TotalDays < 1)
                    {
                        if (FrmShowMessage.Show("当前IC卡在今天内已售出，确定继续操作吗?", ShowMessageButton.OKCancel) != DialogResult.OK) return;
                    }

                }

                //无权限
                if (entity.LevelUserID.ToString() != UserInfo.Id)
                {
                    // Looks up the card's owner only to name them in the refusal message.
                    BaseUserEntity user = DotNetService.Instance.UserService.GetEntity(UserInfo, entity.LevelUserID.ToString());
                    ListBoxAdd("票号[" + CardNO + "]的权限人为[" + user.RealName + "],当前用户不可销售", true);
                    return;
                }

                //是否是其它产品卡
                if (entity.Kind_no.ToString() != lblic.Tag.ToString())
                {
                    ListBoxAdd("放置的卡类型不正确,请放[" + lblic.Text + "]", true);
                    return;
                }

                //当IC卡是已售出状态时,回收并进行重绑
                if (entity.Status != 0 && !this.IC卡回库(CardNO)) return;

                // Reloads the full card row by the displayed ticket number. If no row is found,
                // Rows[0] throws and the catch reports it.
                var dtbase = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill("select *  from card where cardno='" + lblcardno.Text.Replace("'", "''") + "'");
                cardEntity cardEntity = new cardEntity(dtbase.Rows[0]);

                // The base card gets the read IC number. The stock record is marked sold and takes
                // the card number and the card's make date as its sale date.
                cardEntity.Logiccardno = CardNO; //关联—应该是写到基本卡上
                entity.Status = 1;
                entity.Code = cardEntity.Cardno;
                entity.SaleDate = cardEntity.Makedate;
                //处理基本卡、关联卡信息及售出信息
                DotNet.Business.OneCard.DBServiceHelper.cardService.BindICCard(this.UserInfo, cardEntity, entity, out StatusCode, out Message);
                // On failure the row stays at the head, so the next tick retries the same card.
                if (StatusCode != DotNet.Utilities.StatusCode.OK.ToString())
                {
                    ListBoxAdd_Value = Message;
                    return;
                }

                // For product kinds with AutoDownRight=1, a LockerAutoRight record is also added
                // with Status 0 and Enabled 2.
                string strSql = @"select  a.id  from ticket_kind a where a.AutoDownRight=1 and a.id = " + cardEntity.Kind_no + "";
                System.Data.DataTable dtbasic = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(strSql);
                if (dtbasic.Rows.Count > 0)
                {
                    LockerAutoRightEntity lockerAutoRight = new LockerAutoRightEntity();
                    lockerAutoRight.Cardno = cardEntity.Cardno;
                    lockerAutoRight.ActTime = DateTime.Now;
                    lockerAutoRight.Status = 0;
                    lockerAutoRight.Enabled = 2;
                    DBServiceHelper.LockerAutoRightService.Add(DSCommon.DSUserInfo, lockerAutoRight, out StatusCode, out Message);
                }

                ListBoxAdd_Value = cardEntity.Cardno + "绑定IC成功";
                bindok = true;
                // Drops the bound row and shows the next one. If none remain, this sets
                // DialogResult to Cancel before the finally block runs.
                LoadData(false);
            }
            catch (Exception ex)
            {
                ListBoxAdd("异常:" + ex.Message, true);
            }
            finally
            {
                if (IsOpen) cardReader.Halt(true);
                if (this.DialogResult != System.Windows.Forms.DialogResult.Cancel) t_ReadCard.Enabled = true;
            }
        }

        private void FrmBindOtherMsg_ICCard_KeyDown(object sender, KeyEventArgs e)
        {
            // The exit button's own DialogResult of Cancel is what closes the dialog. Its Click
            // handler does nothing.
            if (e.KeyCode == Keys.Escape) buttonExtend6.PerformClick();
        }

        private void buttonExtend6_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// components owns the timer, so disposing it also disposes t_ReadCard.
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
        /// The timer is created enabled with a 300 ms interval. Grid columns bind by
        /// DataPropertyName to the aliases in LoadData's query, and LoadData turns off
        /// AutoGenerateColumns so only these columns appear.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend1 = new DataGridViewExtend();
            this.ColID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col售票单 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colcardname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colcardno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col绑卡类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonExtend6 = new ButtonExtend();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblmsg = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.lblic = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.lblprice = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.lblname = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.lblorderno = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.lblcardno = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.t_ReadCard = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl2);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(659, 610);
            this.panel1.TabIndex = 0;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 217);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(659, 352);
            this.tabControl2.TabIndex = 188;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridViewExtend1);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(651, 319);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "绑卡列表";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColID,
            this.Col售票单,
            this.Colcardname,
            this.Col价格,
            this.Colcardno,
            this.Col绑卡类型});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewExtend1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend1.MultiSelect = false;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewExtend1.RowHeadersWidth = 50;
            this.dataGridViewExtend1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend1.RowTemplate.Height = 30;
            this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend1.Size = new System.Drawing.Size(651, 319);
            this.dataGridViewExtend1.TabIndex = 68;
            // 
            // ColID
            // 
            this.ColID.DataPropertyName = "id";
            this.ColID.HeaderText = "ID";
            this.ColID.Name = "ColID";
            this.ColID.Visible = false;
            // 
            // Col售票单
            // 
            this.Col售票单.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col售票单.DataPropertyName = "售票单";
            this.Col售票单.HeaderText = "售票单";
            this.Col售票单.Name = "Col售票单";
            this.Col售票单.Width = 79;
            // 
            // Colcardname
            // 
            this.Colcardname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Colcardname.DataPropertyName = "产品名称";
            this.Colcardname.HeaderText = "产品名称";
            this.Colcardname.Name = "Colcardname";
            this.Colcardname.Width = 94;
            // 
            // Col价格
            // 
            this.Col价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col价格.DataPropertyName = "价格";
            this.Col价格.HeaderText = "价格";
            this.Col价格.Name = "Col价格";
            this.Col价格.Width = 64;
            // 
            // Colcardno
            // 
            this.Colcardno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Colcardno.DataPropertyName = "票号";
            this.Colcardno.HeaderText = "票号";
            this.Colcardno.Name = "Colcardno";
            this.Colcardno.Width = 64;
            // 
            // Col绑卡类型
            // 
            this.Col绑卡类型.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col绑卡类型.DataPropertyName = "绑卡类型";
            this.Col绑卡类型.HeaderText = "绑卡类型";
            this.Col绑卡类型.Name = "Col绑卡类型";
            this.Col绑卡类型.Width = 94;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Menu;
            this.panel2.Controls.Add(this.buttonExtend6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 569);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(659, 41);
            this.panel2.TabIndex = 189;
            // 
            // buttonExtend6
            // 
            this.buttonExtend6.BackColor = System.Drawing.Color.AliceBlue;
            this.buttonExtend6.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonExtend6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend6.FlatAppearance.BorderSize = 2;
            this.buttonExtend6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend6.Image = global::DotNet.WinForm.Properties.Resources.Exit;
            this.buttonExtend6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend6.Location = new System.Drawing.Point(3, 2);
            this.buttonExtend6.Margin = new System.Windows.Forms.Padding(0, 1, 4, 3);
            this.buttonExtend6.Name = "buttonExtend6";
            this.buttonExtend6.Size = new System.Drawing.Size(122, 36);
            this.buttonExtend6.TabIndex = 179;
            this.buttonExtend6.Text = "退出(Esc)";
            this.buttonExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend6.UseVisualStyleBackColor = false;
            this.buttonExtend6.Click += new System.EventHandler(this.buttonExtend6_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblmsg);
            this.panel3.Controls.Add(this.lblic);
            this.panel3.Controls.Add(this.labelExtend10);
            this.panel3.Controls.Add(this.lblprice);
            this.panel3.Controls.Add(this.labelExtend7);
            this.panel3.Controls.Add(this.lblname);
            this.panel3.Controls.Add(this.labelExtend5);
            this.panel3.Controls.Add(this.lblorderno);
            this.panel3.Controls.Add(this.labelExtend3);
            this.panel3.Controls.Add(this.lblcardno);
            this.panel3.Controls.Add(this.labelExtend9);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(659, 217);
            this.panel3.TabIndex = 190;
            // 
            // lblmsg
            // 
            this.lblmsg.AutoSize = true;
            this.lblmsg.BackColor = System.Drawing.Color.Transparent;
            this.lblmsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblmsg.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblmsg.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblmsg.Location = new System.Drawing.Point(0, 193);
            this.lblmsg.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(454, 24);
            this.lblmsg.TabIndex = 191;
            this.lblmsg.Text = "正在读卡... 请把【A成人卡】放到读卡器感应区进行读卡";
            this.lblmsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblic
            // 
            this.lblic.AutoSize = true;
            this.lblic.BackColor = System.Drawing.Color.Transparent;
            this.lblic.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblic.ForeColor = System.Drawing.Color.Tomato;
            this.lblic.Location = new System.Drawing.Point(134, 100);
            this.lblic.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.lblic.Name = "lblic";
            this.lblic.Size = new System.Drawing.Size(151, 46);
            this.lblic.TabIndex = 190;
            this.lblic.Text = "A成人票";
            this.lblic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend10.Location = new System.Drawing.Point(43, 114);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(82, 24);
            this.labelExtend10.TabIndex = 189;
            this.labelExtend10.Text = "绑卡类型";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblprice
            // 
            this.lblprice.AutoSize = true;
            this.lblprice.BackColor = System.Drawing.Color.Transparent;
            this.lblprice.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblprice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblprice.Location = new System.Drawing.Point(465, 52);
            this.lblprice.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.lblprice.Name = "lblprice";
            this.lblprice.Size = new System.Drawing.Size(45, 25);
            this.lblprice.TabIndex = 188;
            this.lblprice.Text = "100";
            this.lblprice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(374, 52);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(82, 24);
            this.labelExtend7.TabIndex = 187;
            this.labelExtend7.Text = "产品价格";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.BackColor = System.Drawing.Color.Transparent;
            this.lblname.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblname.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblname.Location = new System.Drawing.Point(133, 52);
            this.lblname.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(80, 25);
            this.lblname.TabIndex = 186;
            this.lblname.Text = "A成人票";
            this.lblname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(42, 52);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(82, 24);
            this.labelExtend5.TabIndex = 185;
            this.labelExtend5.Text = "产品名称";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblorderno
            // 
            this.lblorderno.AutoSize = true;
            this.lblorderno.BackColor = System.Drawing.Color.Transparent;
            this.lblorderno.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblorderno.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblorderno.Location = new System.Drawing.Point(467, 16);
            this.lblorderno.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.lblorderno.Name = "lblorderno";
            this.lblorderno.Size = new System.Drawing.Size(78, 25);
            this.lblorderno.TabIndex = 184;
            this.lblorderno.Text = "300211";
            this.lblorderno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(376, 16);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(82, 24);
            this.labelExtend3.TabIndex = 183;
            this.labelExtend3.Text = "销售单号";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblcardno
            // 
            this.lblcardno.AutoSize = true;
            this.lblcardno.BackColor = System.Drawing.Color.Transparent;
            this.lblcardno.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblcardno.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblcardno.Location = new System.Drawing.Point(134, 17);
            this.lblcardno.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.lblcardno.Name = "lblcardno";
            this.lblcardno.Size = new System.Drawing.Size(162, 25);
            this.lblcardno.TabIndex = 182;
            this.lblcardno.Text = "ACD2300300211";
            this.lblcardno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend9.Location = new System.Drawing.Point(43, 17);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(82, 24);
            this.labelExtend9.TabIndex = 181;
            this.labelExtend9.Text = "门票票号";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // t_ReadCard
            // 
            this.t_ReadCard.Enabled = true;
            this.t_ReadCard.Interval = 300;
            this.t_ReadCard.Tick += new System.EventHandler(this.t_ReadCard_Tick);
            // 
            // FrmBindOtherMsg_ICCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 610);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBindOtherMsg_ICCard";
            this.ShowIcon = false;
            this.Text = "绑定IC卡";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBindOtherMsg_ICCard_KeyDown);
            this.panel1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
