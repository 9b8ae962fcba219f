/*
 * A WinForms dialog that captures one room charge: a description, an amount and one of four charge
 * types. When shown modally, it only validates the input and copies it into its public fields for
 * the caller. When opened non-modally, it first asks for an occupied room, and OK then writes the
 * charge straight into that room's bill details. The room plan is filled in on load, and OK reads
 * it to decide whether to post.
 */
using DotNet.Business.OneCard;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using DotNet.Utilities;
namespace DotNet.WinForm
{
    /// <summary>
    /// Dialog that collects one room charge; the caller reads the public fields only after
    /// DialogResult is OK.
    /// </summary>
    public class Frm房间消费报损选择 : BaseForm
    {
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem 取消ToolStripMenuItem;
        private Panel panel2;
        private TextBoxExtend textBoxExtend2;
        private LabelExtend labelExtend2;
        private TextBoxExtend Edt单号;
        private LabelExtend labelExtend3;
       
        /// <summary>
        /// Holds the selected combo index, which is saved as the detail's BillType when the charge
        /// is posted here.
        /// </summary>
        public int 消费类型;
        /// <summary>
        /// 票类ID
        /// </summary>
        public string 票类ID="";
        public string 消费类型NM;
        public string 商品名称;
       
        /// <summary>
        /// These hold the text exactly as typed; only 入账 turns the amount into a number.
        /// </summary>
        public string 数量;
        public string 单价;
        public string 金额;
        private ComboBox comboBox1;
        private LabelExtend labelExtend4;
        /// <summary>
        /// 从菜单打开时输入的在住房间(入住计划), 确定时消费记入它的入住单
        /// </summary>
        private tRoomUsePlanEntity 入住计划 = null;
        /// <summary>
        /// Read from the matched plan row's tRoomUseInMain column; it becomes both OrderID and
        /// TRoomUseInMain of the posted detail.
        /// </summary>
        private string 入住单号 = "";
       
        public Frm房间消费报损选择()
        {
            this.InitializeComponent();
        }

        public override void FormOnLoad()
        {

            try
            {
                // 从菜单(非模态)打开时没有调用方读取结果: 输入在住的房间号, 确定时直接入账; 查不到则不打开
                if (!this.Modal && !this.输入房间号())
                {
                    // A modeless form has no caller to read DialogResult, so a cancelled or failed
                    // room lookup closes it outright.
                    this.Close();
                    return;
                }
                // Defaults the type to rent; the combo box is a drop-down list, so a selection
                // always exists when OK is pressed.
                this.comboBox1.SelectedIndex = 0;
                // Pre-fills description and amount from the ticket type only when an ID was set
                // before the form loads; staff can still edit both.
                if (!string.IsNullOrEmpty(票类ID))
                {
                    Business.OneCard.ticketkindEntity item = DBServiceHelper.ticketkindService.GetEntity(this.UserInfo, 票类ID);
                        this.Edt单号.Text = item.Name;
                        this.textBoxExtend2.Text = item.TicketPrice.ToString();
                    
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = "异常:" + ex.Message;
                // A failed lookup closes the dialog as cancelled rather than leaving it half
                // filled.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Checks the amount first, then the description, stopping at the first blank one. It then
        /// copies the inputs into the public fields. DialogResult becomes OK only after any posting
        /// succeeds, so a failed post leaves the dialog open with its values.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.textBoxExtend2.Text))
                {
                    this.ListBoxAdd_Value = "请先填写金额";
                    return;
                }
                if (string.IsNullOrEmpty(this.Edt单号.Text))
                {
                    this.ListBoxAdd_Value = "请填写下单说明";
                    return;
                }
                this.金额 = textBoxExtend2.Text;          
                this.数量 = "1";
                // The whole charge is recorded as one unit, so unit price equals the amount text
                // unchanged; the amount is not parsed or checked as a number here.
                this.单价 = 金额;
                this.商品名称 = this.Edt单号.Text;
                // The index is the charge type code: 0 rent, 1 goods consumed, 2 damaged items, 3
                // rent-cancellation deduction, matching the order of the combo box items;
                // reordering those items changes the stored code.
                this.消费类型 = this.comboBox1.SelectedIndex;
                this.消费类型NM = this.comboBox1.Text;
                // In modal use 入住计划 stays null and nothing is written here. When 入账 returns false,
                // its message is already shown, and the user can retry or cancel.
                if (this.入住计划 != null && !this.入账())
                {
                    return;
                }
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                // This also catches a non-numeric amount rejected inside 入账; the dialog stays
                // open.
                this.ListBoxAdd_Value = "异常:" + ex.Message;
            }
        }

        /// <summary>
        /// 输入在住的房间号(房间名称或编号), 读出它在住的入住计划; 取消或房间不在住时返回 false
        /// </summary>
        private bool 输入房间号()
        {
            using (FrmInputBox frm = new FrmInputBox("请输入在住的房间号:"))
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return false;
                // Matches active plans (State 0) on rooms not marked deleted, treating a null
                // DeletionStateCode as 0. The same parameter is compared against both the room's
                // SText and its Id.
                System.Data.DataTable dt = DBServiceHelper.businessDbHelper.Fill("select * from tRoomUsePlan where State = 0 and RoomID in (select Id from tRoom where isnull(DeletionStateCode,0)=0 and (SText = @No or Id = @No))", new Dictionary<string, object> { { "@No", frm.inputText } });
                if (dt.Rows.Count == 0)
                {
                    FrmShowMessage.Show("房间[" + frm.inputText + "]不存在或不在住");
                    return false;
                }
                // If several active plans match, only the first returned row is used.
                this.入住计划 = new tRoomUsePlanEntity(dt.Rows[0]);
                this.入住单号 = dt.Rows[0]["tRoomUseInMain"].ToString();
                this.Text = this.Text + " - " + this.入住计划.RoomText;
                return true;
            }
        }

        /// <summary>
        /// 把这笔消费(类型为清单明细类型, 数量 1)记入入住房间的清单明细, 同房间消费报损的入账
        /// </summary>
        private bool 入账()
        {
            // Server time stamps the record, so BillDate and BillDateTime do not depend on the
            // client clock.
            DateTime dtNow = QueryServer.GetServerDateTime2(UserInfo);
            tRoomUseInDetailEntity detail = new tRoomUseInDetailEntity();
            // One new id serves as both Code and Id.
            detail.Code = StringUtil.GetNewObjId();
            detail.Id = detail.Code;
            detail.OrderID = this.入住单号;
            detail.TRoomUseInMain = this.入住单号;
            detail.RoomID = this.入住计划.RoomID;
            detail.RoomText = this.入住计划.RoomText;
            detail.RoomArea = this.入住计划.RoomArea;
            detail.MerchantID = this.入住计划.MerchantID;
            detail.RoomTypeID = this.入住计划.RoomTypeID;
            detail.BillType = this.消费类型;
            detail.BillDateTime = dtNow;
            detail.BillDate = dtNow.ToString("yyyy-MM-dd");
            detail.PayBillID = "";
            detail.Orderno = "";
            // This is empty unless a ticket type was set before the form loaded.
            detail.Kindno = this.票类ID;
            detail.Description = this.商品名称;
            detail.ICount = 1;
            // This uses the current culture. For example, "12.5" gives 12.5 for AllMoney, Price,
            // DefaultPrice and LowPrice, since the charge is a single unit. Text that is not a
            // number throws, which the OK handler catches.
            detail.AllMoney = Convert.ToDecimal(this.金额);
            detail.Price = detail.AllMoney;
            detail.PriceType = "普通价格";
            detail.DefaultPrice = detail.Price;
            detail.LowPrice = detail.Price;
            detail.PayState = (int)PayStateEnum.已转账;
            detail.Enabled = (int)StateEnum.正常;
            detail.OldBillID = "";
            string strInfo;
            string strResult;
            // A single-element batch is sent. Success is judged only by strInfo matching
            // StatusCode.OK, and strResult carries the error text shown to the user.
            DBServiceHelper.tRoomUseInDetailService.BatchAdd(BaseSystemInfo.UserInfo, new[] { detail }, out strInfo, out strResult);
            if (strInfo != StatusCode.OK.ToString())
            {
                this.ListBoxAdd_ShowBox = "入账失败：" + strResult;
                return false;
            }
            this.ListBoxAdd_ShowBox = "房间[" + this.入住计划.RoomText + "]" + this.消费类型NM + "入账成功";
            return true;
        }

        private void 取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No fields are cleared, but a caller that only reads them after OK never sees partial
            // input.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the description and amount boxes sit above the type list, and the OK
        /// and cancel menu sits at the bottom. The order of the combo items defines the stored type
        /// codes.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt单号 = new TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.labelExtend4);
            this.panel2.Controls.Add(this.textBoxExtend2);
            this.panel2.Controls.Add(this.labelExtend2);
            this.panel2.Controls.Add(this.Edt单号);
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(581, 116);
            this.panel2.TabIndex = 228;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "房间租房租金",
            "房间商品消费",
            "房间物品报损",
            "租金取消抵扣"});
            this.comboBox1.Location = new System.Drawing.Point(372, 76);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(201, 28);
            this.comboBox1.TabIndex = 232;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(294, 80);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(72, 21);
            this.labelExtend4.TabIndex = 231;
            this.labelExtend4.Text = "类      型";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Location = new System.Drawing.Point(89, 75);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new System.Drawing.Size(197, 29);
            this.textBoxExtend2.TabIndex = 230;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(11, 80);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(72, 21);
            this.labelExtend2.TabIndex = 229;
            this.labelExtend2.Text = "金     额 ";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt单号
            // 
            this.Edt单号.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Edt单号.BackColor = System.Drawing.SystemColors.Window;
            this.Edt单号.Location = new System.Drawing.Point(89, 6);
            this.Edt单号.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Edt单号.Multiline = true;
            this.Edt单号.Name = "Edt单号";
            this.Edt单号.Size = new System.Drawing.Size(479, 61);
            this.Edt单号.TabIndex = 218;
            this.Edt单号.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(10, 10);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(74, 21);
            this.labelExtend3.TabIndex = 217;
            this.labelExtend3.Text = "下单说明";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F,System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.取消ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 116);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(581, 35);
            this.menuStrip1.TabIndex = 227;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(80, 31);
            this.toolStripMenuItem1.Text = "确定";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 取消ToolStripMenuItem
            // 
            this.取消ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.取消ToolStripMenuItem.Name = "取消ToolStripMenuItem";
            this.取消ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.取消ToolStripMenuItem.Text = "取消";
            this.取消ToolStripMenuItem.Click += new System.EventHandler(this.取消ToolStripMenuItem_Click);
            // 
            // Frm房间消费报损选择
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 151);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.menuStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm房间消费报损选择";
            this.Text = "房间消费报损属性";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
