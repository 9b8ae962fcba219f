/*
 * Sends a batch of restaurant ticket print jobs and follows each one until it prints, fails or
 * times out, logging progress in a list box. On load, timer2 fires once. It submits
 * CloudPrintRecordEntityLst, sends one request per record, then starts timer1. Each timer1 tick
 * either prints a message locally through TicketCode (when MachineCode is empty) or polls the
 * CloudPrintRecord row's Printstate. The reprint button retries what failed. Both timers and the
 * button share each PrintMsg's 处理结果 state (0 pending, 1 printed, 2 failed), and the dialog closes
 * with OK once every message reaches 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.Model;
using DotNet.Utilities;
using Newtonsoft.Json;

namespace DotNet.WinForm
{
    public class Frm重打 : BaseForm
    {

        System.Windows.Forms.Label label1;
        ButtonForPos buttonForPos5;
        ButtonForPos Btn重打;
        System.Windows.Forms.ListBox listBox1;
        /// <summary>
        /// Records submitted in one BatchAdd call by timer2_Tick. Each record's Unibz becomes the
        /// DoorID of one request sent after a successful submit.
        /// </summary>
        public List<CloudPrintRecordEntity> CloudPrintRecordEntityLst = new List<CloudPrintRecordEntity>();

        /// <summary>
        /// Header text copied into label1 by FormOnLoad, so the caller must set it before the form
        /// loads.
        /// </summary>
        public string 餐桌 = "";
        /// <summary>
        /// Messages tracked by both timers and the reprint button. 请求标识 is the unibz key used to
        /// find each message's CloudPrintRecord row, and an empty MachineCode selects local
        /// printing.
        /// </summary>
        public List<PrintMsg> PrintMsgLst = new List<Business.OneCard.PrintMsg>();
        public CanYinTableEntity CanYinTableEntity选择 = null;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;

        /// <summary>
        /// Counts timer1 ticks over the form's lifetime and is only ever incremented, so the
        /// timeout check in timer1_Tick first passes on the 21st tick.
        /// </summary>
        private int 打印查询时间 = 0;

        public Frm重打()
        {
            InitializeComponent();
            RoundControl.SetFormRoundRectRgn(this, 20);
        }

        /// <summary>
        /// Only timer2 starts here. timer1 is enabled by timer2_Tick after the batch is submitted,
        /// so no polling runs before the records exist.
        /// </summary>
        public override void FormOnLoad()
        {
            label1.Text = this.餐桌;
            timer1.Enabled = false;
            timer2.Enabled = true;
        }

        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes for use inside quoted SQL literals, e.g. a'b becomes a''b;
            // null yields an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 重打失败小票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonForPos4_Click(object sender, EventArgs e)
        {
            // Retries every message not yet at 1, on the same two paths as timer1_Tick. For cloud
            // messages it waits and polls inside this handler, so the click returns only after
            // each message settles or gives up.
            this.Cursor = Cursors.WaitCursor;

            bool success = true;
            try
            {
                foreach (var 打印消息 in PrintMsgLst)
                {
                    // Messages already printed are skipped so their tickets are not printed again.
                    if (打印消息.处理结果 == 1) { continue; }

                    // Empty MachineCode: rebuild the ticket from the JSON stored in the record and
                    // print it here. Otherwise: ask the cloud printer again and read its answer
                    // back from the database.
                    if (string.IsNullOrEmpty(打印消息.MachineCode))
                    {
                        string 查询打印任务Sql = "select *  from CloudPrintRecord where unibz='" + EscapeSql(打印消息.请求标识) + "'";
                        System.Data.DataTable dt打印任务 = DBServiceHelper.businessDbHelper.Fill(查询打印任务Sql);
                        if (dt打印任务.Rows.Count > 0)
                        {
                            CloudPrintRecordEntity entity = new CloudPrintRecordEntity(dt打印任务.Rows[0]);
                            PrintMsg printmsg = JsonConvert.DeserializeObject<PrintMsg>(entity.Printmsg);
                            // 下单号码 is overwritten with the record's Enabled value before printing.
                            printmsg.下单号码 = entity.Enabled.ToString();
                            string Resultch = "SUCCESS";
                            // A PrintType matching neither ticket type leaves Resultch at
                            // "SUCCESS", so the message counts as printed.
                            if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.结算小票) Resultch = TicketCode.Print餐饮结算小票(printmsg);
                            if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.厨打小票) Resultch = TicketCode.Print餐饮厨打小票(printmsg);
                            if (Resultch != "SUCCESS")
                            {
                                if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.厨打小票) AddMsg("门店[" + entity.Mendian2 + "]厨打单打印失败:" + Resultch);
                                if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.结算小票) AddMsg("结算单打印失败:" + Resultch);
                                Btn重打.Visible = true;
                                打印消息.处理结果 = 2;
                                success = false;
                            }
                            else
                            {
                                if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.厨打小票) AddMsg("门店[" + entity.Mendian2 + "]厨打单打印成功");
                                if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.结算小票) AddMsg("结算单打印成功");
                                打印消息.处理结果 = 1;
                            }
                            // Writes 1 or -1 back so the stored record matches this attempt's
                            // outcome.
                            int PrintState = ((打印消息.处理结果 == 1) ? 1 : -1);
                            DBServiceHelper.businessDbHelper.ExecuteNonQuery(UserInfo, "update CloudPrintRecord  set  Printstate=" + PrintState + "  where unibz='" + EscapeSql(打印消息.请求标识) + "'");
                        }
                        else
                        {
                            if (打印消息.打印类型 == (int)PrintType.厨打) AddMsg("门店[" + 打印消息.厨打门店 + "]建立打印小票任务失败");
                            if (打印消息.打印类型 == (int)PrintType.结算) AddMsg("结算单建立打印小票任务失败");
                            打印消息.处理结果 = 2;
                            success = false;
                        }
                    }
                    else
                    {
                        string Description = "";
                        打印消息.处理结果 = 0;
                        // Resetting Printstate to 0 before sending the request lets the polling
                        // below tell a fresh answer from the -1 left by the earlier failure.
                        DBServiceHelper.businessDbHelper.ExecuteNonQuery(UserInfo, "update CloudPrintRecord  set  Printstate=0  where unibz='" + EscapeSql(打印消息.请求标识) + "'");
                        DalroNoLockerReqMsg LockerReqMsg = new DalroNoLockerReqMsg();
                        LockerReqMsg.DoorID = 打印消息.请求标识;
                        // Same request shape as timer2_Tick sends, but with LockerID "0".
                        LockerReqMsg.LockerID = "0";
                        LockerReqMsg.UserType = 1;
                        DalroNo_LockerReq(LockerReqMsg, DotNet.Model.enumMqttOpenDoorType.厨打打印, out Description);
                        Thread.Sleep(1000);
                        int i = 1;
                        bool 成功 = false;
                        // i runs from 1 to 9, and the iterator sleeps a second after each pass
                        // that does not break. Together with the earlier sleep, the worst case is
                        // nine queries over about ten seconds.
                        for (; i < 10; i++, Thread.Sleep(1000))
                        {
                            string 查询打印任务Sql = "select *  from CloudPrintRecord where unibz='" + EscapeSql(打印消息.请求标识) + "'";
                            System.Data.DataTable dt打印任务 = DBServiceHelper.businessDbHelper.Fill(查询打印任务Sql);
                            if (dt打印任务.Rows.Count == 0)
                            {
                                success = false;
                                AddMsg("建立打印小票任务失败");
                                打印消息.处理结果 = 2;
                                break;
                            }
                            else
                            {
                                CloudPrintRecordEntity entity = new CloudPrintRecordEntity(dt打印任务.Rows[0]);
                                if (entity.Printstate == 1)
                                {
                                    if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.厨打小票) AddMsg("门店[" + entity.Mendian2 + "]厨打单打印成功");
                                    if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.结算小票) AddMsg("结算单打印成功");
                                    打印消息.处理结果 = 1;
                                    成功 = true;
                                    break;
                                }
                                else if (entity.Printstate == -1)
                                {
                                    if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.厨打小票) AddMsg("门店[" + entity.Mendian2 + "]厨打单打印失败:" + entity.Description);
                                    if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.结算小票) AddMsg("结算单打印失败:" + entity.Description);
                                    打印消息.处理结果 = 2;
                                    success = false;
                                    break;
                                }
                            }
                        }
                        // Printstate never reached 1 or -1 during the polls, so the message is
                        // reported as having no response and marked failed.
                        if (!成功 && 打印消息.处理结果 == 0)
                        {
                            if (打印消息.打印类型 == (int)PrintType.厨打) AddMsg("门店[" + 打印消息.厨打门店 + "]厨打单打印无响应");
                            if (打印消息.打印类型 == (int)PrintType.结算) AddMsg("结算单打印无响应");
                            打印消息.处理结果 = 2;
                            success = false;
                        }
                    }
                }
            }
            catch (System.Exception error)
            {
                AddMsg(error.Message);
                success = false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // success reflects only failures in this click. Messages skipped as already
                // printed do not affect it, so the dialog closes once every remaining message
                // prints.
                if (success)
                {
                    Thread.Sleep(1000);
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonForPos5_Click(object sender, EventArgs e)
        {
            // Closes with OK whatever the print state, so the caller cannot tell from DialogResult
            // alone whether every ticket printed.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="Text"></param>
        public void AddMsg(string Text)
        {
            ListBoxAdd(Text, true);
            listBox1.Items.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ": " + Text);//在集合中添加项

            // Selecting the newest item scrolls the list so the latest entry stays visible.
            listBox1.SelectedItem = listBox1.Items[listBox1.Items.Count - 1];//添加后，设置选择项，为当前添加项，改变滚动条位置
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The timer is stopped first and restarted in finally only if a cloud message is still
            // waiting, so each tick decides whether another one follows.
            timer1.Enabled = false;
            bool timer1_Tick_Enabled = false;
            try
            {
                foreach (var 打印消息 in PrintMsgLst)
                {
                    // Only pending messages are handled; earlier ticks or the reprint button have
                    // already settled the others.
                    if (打印消息.处理结果 != 0) { continue; }
                    if (string.IsNullOrEmpty(打印消息.MachineCode))
                    {
                        string 查询打印任务Sql = "select *  from CloudPrintRecord where unibz='" + EscapeSql(打印消息.请求标识) + "'";
                        System.Data.DataTable dt打印任务 = DBServiceHelper.businessDbHelper.Fill(查询打印任务Sql);
                        if (dt打印任务.Rows.Count > 0)
                        {
                            CloudPrintRecordEntity entity = new CloudPrintRecordEntity(dt打印任务.Rows[0]);
                            PrintMsg printmsg = JsonConvert.DeserializeObject<PrintMsg>(entity.Printmsg);
                            printmsg.下单号码 = entity.Enabled.ToString();
                            string Resultch = "SUCCESS";
                            if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.结算小票) Resultch = TicketCode.Print餐饮结算小票(printmsg);
                            if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.厨打小票) Resultch = TicketCode.Print餐饮厨打小票(printmsg);
                            if (Resultch != "SUCCESS")
                            {
                                if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.厨打小票) AddMsg("门店[" + entity.Mendian2 + "]厨打单打印失败:" + Resultch);
                                if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.结算小票) AddMsg("结算单打印失败:" + Resultch);
                                // Failure enables the reprint button, which starts disabled.
                                Btn重打.Enabled = true;
                                打印消息.处理结果 = 2;
                            }
                            else
                            {
                                if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.厨打小票) AddMsg("门店[" + entity.Mendian2 + "]厨打单打印成功");
                                if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.结算小票) AddMsg("结算单打印成功");
                                打印消息.处理结果 = 1;
                            }
                            int PrintState = ((打印消息.处理结果 == 1) ? 1 : -1);
                            DBServiceHelper.businessDbHelper.ExecuteNonQuery(UserInfo, "update CloudPrintRecord  set  Printstate=" + PrintState + "  where unibz='" + EscapeSql(打印消息.请求标识) + "'");
                        }
                        else
                        {
                            if (打印消息.打印类型 == (int)PrintType.厨打) AddMsg("门店[" + 打印消息.厨打门店 + "]建立打印小票任务失败");
                            if (打印消息.打印类型 == (int)PrintType.结算) AddMsg("结算单建立打印小票任务失败");
                            打印消息.处理结果 = 2;
                        }
                    }
                    else
                    {
                        string 查询打印任务Sql = "select *  from CloudPrintRecord where unibz='" + EscapeSql(打印消息.请求标识) + "'";
                        System.Data.DataTable dt打印任务 = DBServiceHelper.businessDbHelper.Fill(查询打印任务Sql);
                        if (dt打印任务.Rows.Count > 0)
                        {
                            CloudPrintRecordEntity entity = new CloudPrintRecordEntity(dt打印任务.Rows[0]);
                            // The printer side writes Printstate: -1 means failed and 1 means
                            // printed. Any other value sets the flag that keeps timer1 running for
                            // another tick.
                            if (entity.Printstate == -1)
                            {
                                if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.厨打小票) AddMsg("门店[" + entity.Mendian2 + "]厨打单打印失败:" + entity.Description);
                                if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.结算小票) AddMsg("结算单打印失败:" + entity.Description);
                                打印消息.处理结果 = 2;
                                Btn重打.Enabled = true;
                            }
                            else if (entity.Printstate == 1)
                            {
                                if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.厨打小票) AddMsg("门店[" + entity.Mendian2 + "]厨打单打印成功");
                                if (entity.PrintType == (int)CloudPrintRecordEntity.enumPrintType.结算小票) AddMsg("结算单打印成功");
                                打印消息.处理结果 = 1;
                            }
                            else
                            {
                                timer1_Tick_Enabled = true;
                            }
                        }
                        else
                        {
                            // A missing row is only logged. The message stays at 0 but does not
                            // keep the timer running by itself.
                            AddMsg("建立打印小票任务失败");
                        }
                    }
                }
                打印查询时间++;
                // Example: the counter becomes 21 on the 21st tick. If a cloud message is still
                // pending then, each pending message is reported as having no response and reprint
                // is enabled.
                if (打印查询时间 > 20 && timer1_Tick_Enabled)
                {
                    foreach (var 打印消息 in PrintMsgLst)
                    {
                        if (打印消息.处理结果 != 0) { continue; }
                        if (打印消息.打印类型 == (int)PrintType.厨打) AddMsg("门店[" + 打印消息.厨打门店 + "]厨打单打印无响应");
                        if (打印消息.打印类型 == (int)PrintType.结算) AddMsg("结算单打印无响应");
                        Btn重打.Enabled = true;
                    }
                    timer1_Tick_Enabled = false;
                    // The return still runs finally, which stops timer1 and restores the cursor.
                    // The timed-out messages remain at 0, so the OK check fails and the dialog
                    // stays open.
                    return;
                }
            }
            catch (System.Exception error)
            {
                AddMsg(error.Message);
            }
            finally
            {
                // The timer keeps ticking only when at least one cloud message had an undecided
                // Printstate on this tick.
                timer1.Enabled = timer1_Tick_Enabled;
                if (!timer1.Enabled)
                {
                    this.Cursor = Cursors.Default;
                    bool success = true;
                    foreach (var 打印消息 in PrintMsgLst)
                    {
                        // Any message not at 1, including timed-out ones still at 0, keeps the
                        // dialog open.
                        if (打印消息.处理结果 != 1) { success = false; break; }
                    }
                    if (success)
                    {
                        Thread.Sleep(500);
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                // Disabled at once, so the batch is submitted a single time even though the timer
                // has a one-second interval.
                timer2.Enabled = false;
                string Description = "", MsgID = "";
                DBServiceHelper.CloudPrintRecordService.BatchAdd(BaseSystemInfo.UserInfo, CloudPrintRecordEntityLst.ToArray(), out Description, out MsgID);
                // Success is judged by Description equalling the name of StatusCode.OK. On
                // failure, MsgID is logged and timer1 never starts, so the reprint button stays
                // disabled.
                if (Description == StatusCode.OK.ToString())
                {
                    AddMsg("打印任务下发成功");
                    string str3 = "";
                    // One request object is reused: its DoorID is overwritten for each record and
                    // one request is sent per record.
                    DalroNoLockerReqMsg ruimsg = new DalroNoLockerReqMsg();
                    foreach (var item in CloudPrintRecordEntityLst)
                    {
                        ruimsg.DoorID = item.Unibz;
                        ruimsg.LockerID = "1";
                        ruimsg.UserType = 1;
                        DalroNo_LockerReq(ruimsg, DotNet.Model.enumMqttOpenDoorType.厨打打印, out str3);
                    }
                    foreach (var 打印消息 in PrintMsgLst)
                    {
                        if (打印消息.打印类型 == (int)PrintType.厨打) AddMsg("门店[" + 打印消息.厨打门店 + "]厨打单正在打印...");
                        if (打印消息.打印类型 == (int)PrintType.结算) AddMsg("结算单正在打印...");
                    }
                    timer1.Enabled = true;
                }
                else
                {
                    AddMsg("打印任务下发失败:" + MsgID);
                    return;
                }
            }
            catch (Exception error)
            {
                // An exception is shown in a message box rather than the list, and timer1 is not
                // started.
                FrmShowMessagePos.Show("打印任务下发异常:" + error.Message);
            }
        }

        #region 代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns both timers, so disposing the form disposes them as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Builds the layout. Btn重打 starts disabled and is wired to buttonForPos4_Click, and the
        /// return button is wired to buttonForPos5_Click. Both timers tick every 1000 ms, and
        /// label1's design-time text is replaced by 餐桌 on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonForPos5 = new DotNet.WinForm.ButtonForPos();
            this.Btn重打 = new DotNet.WinForm.ButtonForPos();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.buttonForPos5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn重打)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Snow;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(407, 36);
            this.label1.TabIndex = 242;
            this.label1.Text = "A区101桌打印厨打单";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonForPos5
            // 
            this.buttonForPos5.BackColor = System.Drawing.Color.Transparent;
            this.buttonForPos5.BaseColor = System.Drawing.Color.AliceBlue;
            this.buttonForPos5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.buttonForPos5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.buttonForPos5.IsGrass = false;
            this.buttonForPos5.IsItem = false;
            this.buttonForPos5.Location = new System.Drawing.Point(62, 231);
            this.buttonForPos5.MyText = "返  回";
            this.buttonForPos5.Name = "buttonForPos5";
            this.buttonForPos5.Radius = 20;
            this.buttonForPos5.Size = new System.Drawing.Size(123, 45);
            this.buttonForPos5.TabIndex = 243;
            this.buttonForPos5.TabStop = false;
            this.buttonForPos5.ZitiFont = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.buttonForPos5.Click += new System.EventHandler(this.buttonForPos5_Click);
            // 
            // Btn重打
            // 
            this.Btn重打.BackColor = System.Drawing.Color.Transparent;
            this.Btn重打.BaseColor = System.Drawing.Color.Lavender;
            this.Btn重打.Enabled = false;
            this.Btn重打.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.Btn重打.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.Btn重打.IsGrass = false;
            this.Btn重打.IsItem = false;
            this.Btn重打.Location = new System.Drawing.Point(230, 231);
            this.Btn重打.MyText = "重打失败小票";
            this.Btn重打.Name = "Btn重打";
            this.Btn重打.Radius = 20;
            this.Btn重打.Size = new System.Drawing.Size(148, 45);
            this.Btn重打.TabIndex = 244;
            this.Btn重打.TabStop = false;
            this.Btn重打.ZitiFont = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.Btn重打.Click += new System.EventHandler(this.buttonForPos4_Click);
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox1.ForeColor = System.Drawing.Color.Black;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 20;
            this.listBox1.Location = new System.Drawing.Point(0, 36);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(427, 180);
            this.listBox1.TabIndex = 245;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Frm重打
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.ClientSize = new System.Drawing.Size(407, 284);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.Btn重打);
            this.Controls.Add(this.buttonForPos5);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm重打";
            this.Text = "Frm录入数量";
            ((System.ComponentModel.ISupportInitialize)(this.buttonForPos5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn重打)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
