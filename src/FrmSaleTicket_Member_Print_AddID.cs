/*
 * Collects the cardholder and the people bound to a membership card before a card sale is
 * confirmed. The caller sets ticketkindEntity and ParentText before showing the dialog, and
 * FormOnLoad copies the card kind's name and maximum user count into read-only boxes. Typing a
 * valid 18-digit ID for the cardholder stores it in 办卡人证件 and calls LoadIDMsg, which shows any
 * existing card of this kind and its bound users. The typed fields, the ID card reader and the
 * staff picker all add users through AddUse, which checks the row limit and duplicates before
 * adding a grid row. Confirming checks the row count against ZjNum and ZjMaxNum, saves the
 * cardholder through AddBaseStaffNew, copies the three public 办卡人 fields and closes with
 * DialogResult.OK.
 */
using DotNet.Business;
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule;
using DotNet.WinForm.CommonModule.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using Microsoft.VisualBasic.PowerPacks;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DotNet.WinForm
{
    /// <summary>
    /// Most handlers wrap their work in try/catch and report problems to the operator through
    /// ListBoxAdd_Value or ListBoxAdd instead of throwing.
    /// </summary>
    public class FrmSaleTicket_Member_Print_AddID : BaseForm
    {
        private MenuStrip menuStrip1;

        private ToolStripMenuItem btnPay;

        private ToolStripMenuItem btnCancel;

        private Panel panel1;

        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;

        /// <summary>
        /// Despite its name, shows ticketkindEntity.Name, set in FormOnLoad; it is disabled, so the
        /// operator cannot edit it.
        /// </summary>
        private TextBoxExtend edtprice;

        private Panel panel2;

        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;

        /// <summary>
        /// Cardholder name; every add path requires it to be non-empty.
        /// </summary>
        private TextBoxExtend textBoxExtend1;

        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;

        /// <summary>
        /// Cardholder ID; its TextChanged handler validates the ID and reloads the existing card
        /// details and bound users.
        /// </summary>
        private TextBoxExtend textBoxExtend3;

        private Panel panel3;

        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;

        /// <summary>
        /// ID of the user being entered by hand; cleared after each successful add.
        /// </summary>
        private TextBoxExtend textBoxExtend5;

        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;

        /// <summary>
        /// Name of the user being entered by hand; gets focus again after each successful add so
        /// the next user can be typed.
        /// </summary>
        private TextBoxExtend textBoxExtend6;

        private System.Windows.Forms.TabControl tabControl1;

        private System.Windows.Forms.TabPage tabPage1;

        /// <summary>
        /// Bound users: column 0 holds the name, column 1 the ID and column 2 a remove button. Code
        /// fills cells by index, so the column order must stay as set in InitializeComponent.
        /// </summary>
        public DataGridViewExtend dataGridViewExtend1;

        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;

        /// <summary>
        /// Shows ZjMaxNum as text; AddUse parses it with Convert.ToInt16 for its row limit.
        /// </summary>
        private TextBoxExtend textBoxExtend4;

        private DataGridViewTextBoxColumn Col使用人员姓名;

        private DataGridViewTextBoxColumn Col使用人员证件;

        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除;

        private GroupBox groupBox1;

        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;

        /// <summary>
        /// Card number of the existing card found by LoadIDMsg; this box and the next two are
        /// cleared whenever the cardholder ID text changes.
        /// </summary>
        private TextBoxExtend textBoxExtend7;

        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;

        /// <summary>
        /// Validity period of the existing card, shown as start and end joined by 至.
        /// </summary>
        private TextBoxExtend textBoxExtend8;

        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;

        /// <summary>
        /// Creation time of the existing card.
        /// </summary>
        private TextBoxExtend textBoxExtend9;

        /// <summary>
        /// Wired to buttonExtend3_Click, which adds the cardholder as a user.
        /// </summary>
        private ButtonExtend buttonExtend2;

        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;

        /// <summary>
        /// Address of the user being entered by hand, passed to AddUse as the address.
        /// </summary>
        private TextBoxExtend textBoxExtend2;

        /// <summary>
        /// Wired to buttonExtend3_Click_1, which adds staff picked in FrmStaffAdminNew as users.
        /// </summary>
        private ButtonExtend buttonExtend3;

        /// <summary>
        /// Wired to buttonExtend4_Click, which adds the typed user.
        /// </summary>
        private ButtonExtend buttonExtend6;

        /// <summary>
        /// Wired to buttonExtend1_Click, which reads an ID card and adds its holder as a user.
        /// </summary>
        private ButtonExtend buttonExtend5;

        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;

        /// <summary>
        /// Cardholder phone; required by every add path and by confirm.
        /// </summary>
        private TextBoxExtend textBoxExtend10;

        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;

        /// <summary>
        /// Cardholder address, passed to AddBaseStaffNew and AddUse.
        /// </summary>
        private TextBoxExtend textBoxExtend11;

        /// <summary>
        /// Wired to buttonExtend1_Click_1, which reads an ID card into the cardholder fields.
        /// </summary>
        private ButtonExtend buttonExtend1;

        /// <summary>
        /// Wired to buttonExtend4_Click_1, which fills the cardholder fields from a staff record
        /// picked in FrmStaffAdminNew.
        /// </summary>
        private ButtonExtend buttonExtend4;

        /// <summary>
        /// Passed unchanged to SFZ_ReadSFZ by both card-reading buttons.
        /// </summary>
        public string ParentText = string.Empty;

        /// <summary>
        /// Must be set before the form loads: FormOnLoad, LoadIDMsg, AddUse's rule check and
        /// btnPay_Click all dereference it.
        /// </summary>
        public ticketkindEntity ticketkindEntity = null;

        /// <summary>
        /// Set only when confirm succeeds, for the caller to read after DialogResult.OK.
        /// </summary>
        public string 办卡人姓名 = string.Empty;

        public string 办卡人手机 = string.Empty;

        /// <summary>
        /// Doubles as a validity flag: the TextChanged handler leaves it empty unless the ID passes
        /// CheckIDCard18, and the add handlers refuse to run while it is empty. Confirm overwrites
        /// it with the box text.
        /// </summary>
        public string 办卡人证件 = string.Empty;

        /// <summary>
        /// Existing card row found by LoadIDMsg; reset to null whenever the cardholder ID text
        /// changes.
        /// </summary>
        public tVIPMemberCardEntity tVIPMemberCardEntity = null;

        private IContainer components = null;

        public FrmSaleTicket_Member_Print_AddID()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the card kind name and maximum user count from ticketkindEntity, so that entity
        /// must already be assigned.
        /// </summary>
        public override void FormOnLoad()
        {
            this.edtprice.Text = this.ticketkindEntity.Name;
            this.textBoxExtend4.Text = this.ticketkindEntity.ZjMaxNum.ToString();
        }

        private void textBoxExtend3_TextChanged(object sender, EventArgs e)
        {
            // Both branches reset the existing-card display and clear the grid, so users from a
            // previous cardholder never carry over; this also drops rows the operator added by
            // hand. Only a valid ID reloads data.
            if (StringUtil.CheckIDCard18(this.textBoxExtend3.Text))
            {
                this.办卡人证件 = this.textBoxExtend3.Text;
                this.tVIPMemberCardEntity = null;
                this.textBoxExtend7.Text = "";
                this.textBoxExtend8.Text = "";
                this.dataGridViewExtend1.Rows.Clear();
                this.textBoxExtend9.Text = "";
                this.LoadIDMsg();
            }
            else
            {
                // Leaving this empty is what blocks the add buttons with the invalid ID message.
                this.办卡人证件 = "";
                this.tVIPMemberCardEntity = null;
                this.textBoxExtend7.Text = "";
                this.textBoxExtend8.Text = "";
                this.dataGridViewExtend1.Rows.Clear();
                this.textBoxExtend9.Text = "";
            }
        }

        /// <summary>
        /// Runs a card query and then a bound-users query; if no card matches, the display stays
        /// cleared. Any failure, including a null date, is reported as a message.
        /// </summary>
        public void LoadIDMsg()
        {
            try
            {
                // Matches cards not marked deleted (null counts as 0), with vctype 1 or 2, this ID
                // number and this card kind's Code. Single quotes in the ID are doubled so they
                // stay inside the string literal.
                string str = "select *  from tVIPMemberCard where ISNULL(DeletionStateCode,0)=0 and vctype in (1,2) and idno='" + this.办卡人证件.Replace("'", "''") + "' and ticketid=" + this.ticketkindEntity.Code;
                DataTable table = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, str);
                if ((table != null) && (table.Rows.Count > 0))
                {
                    // Only the first row is used when several cards match.
                    this.tVIPMemberCardEntity = new tVIPMemberCardEntity(table.Rows[0]);
                    this.textBoxExtend7.Text = this.tVIPMemberCardEntity.Cardno;
                    // Bdate and Edate are read through .Value, so a null date throws and lands in
                    // the catch below, leaving the later fields unfilled.
                    this.textBoxExtend8.Text = this.tVIPMemberCardEntity.Bdate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "至" + this.tVIPMemberCardEntity.Edate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    this.textBoxExtend9.Text = this.tVIPMemberCardEntity.CreateOn.Value.ToString("yyyy-MM-dd HH:mm:ss");
                    // Bound users come from t_CardNoAndPeople for this card number and its
                    // LastOrderno; the left join keeps users without a BaseStaffNew row, whose
                    // name then reads back as an empty string.
                    str = "select  a.IDNumber as 使用人员证件,b.Name as 使用人员姓名  \r\n                                    from t_CardNoAndPeople a \r\n                                    left join BaseStaffNew b on a.IDNumber=b.IDNumber\r\n                                    where a.Cardno='" + (this.tVIPMemberCardEntity.Cardno ?? string.Empty).Replace("'", "''") + "' and a.Orderno=" + this.tVIPMemberCardEntity.LastOrderno;
                    table = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, str);
                    // Rows loaded here do not pass through AddUse, so they get no limit, duplicate
                    // or rule check at this point; confirm still checks the count and blank cells.
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        foreach (DataGridViewColumn column in this.dataGridViewExtend1.Columns)
                        {
                            // Cloning each column's template gives the row one cell per grid
                            // column, including the button column, before values are set by index.
                            row.Cells.Add((DataGridViewCell)column.CellTemplate.Clone());
                        }
                        row.Cells[0].Value = table.Rows[i]["使用人员姓名"].ToString();
                        row.Cells[1].Value = table.Rows[i]["使用人员证件"].ToString();
                        this.dataGridViewExtend1.Rows.Add(row);
                    }
                }
            }
            catch (Exception exception)
            {
                this.ListBoxAdd_Value = exception.Message;
            }
        }

        /// <summary>
        /// Adds the cardholder as a user after the same four checks used by the other add paths:
        /// name, ID, phone, then the ID validity flag.
        /// </summary>
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.textBoxExtend1.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人姓名不能为空";
                    this.textBoxExtend1.Focus();
                }
                else if (this.textBoxExtend3.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人证件不能为空";
                    this.textBoxExtend3.Focus();
                }
                else if (this.textBoxExtend10.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人手机不能为空";
                    this.textBoxExtend10.Focus();
                }
                else if (string.IsNullOrEmpty(this.办卡人证件))
                {
                    this.ListBoxAdd_Value = "办卡人证件不是合法身份证";
                    this.textBoxExtend3.Focus();
                }
                else
                {
                    this.AddUse(this.textBoxExtend1.Text, this.textBoxExtend3.Text, this.textBoxExtend10.Text, this.textBoxExtend11.Text);
                }
            }
            catch (Exception exception)
            {
                this.ListBoxAdd_Value = exception.Message;
            }
        }

        /// <summary>
        /// Adds one user row when the limit, duplicate, AddBaseStaffNew and CheckIDGuiZe checks all
        /// pass; on a rule failure it returns without a message of its own.
        /// </summary>
        private void AddUse(string nm, string ID, string Phone, string Addr)
        {
            try
            {
                // With a maximum of 3, two rows pass and become three; a fourth add is rejected.
                // An empty or non-numeric limit text throws and is reported by the catch.
                if (this.dataGridViewExtend1.Rows.Count >= Convert.ToInt16(this.textBoxExtend4.Text))
                {
                    this.ListBoxAdd_Value = "该会员卡最大使用人员数不能超过[" + this.textBoxExtend4.Text + "],请检查使用人员信息";
                }
                else
                {
                    for (int i = 0; i < this.dataGridViewExtend1.Rows.Count; i++)
                    {
                        // Duplicates are found by exact string comparison on the ID column, so IDs
                        // differing only in case or spacing count as different.
                        if (this.dataGridViewExtend1.Rows[i].Cells[this.Col使用人员证件.Name].Value.ToString() == ID)
                        {
                            this.ListBoxAdd_Value = "证件[" + ID + "]已录入,不能重复";
                            return;
                        }
                    }
                    // AddBaseStaffNew runs first and must return a non-empty string; only then is
                    // CheckIDGuiZe called with the card kind Id, the ID, the address and 0.
                    if (!string.IsNullOrEmpty(this.AddBaseStaffNew(ID, nm, Phone, "", "", Addr, 0, 0)) && this.CheckIDGuiZe(this.ticketkindEntity.Id.ToString(), ID, Addr, 0))
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        foreach (DataGridViewColumn column in this.dataGridViewExtend1.Columns)
                        {
                            row.Cells.Add((DataGridViewCell)column.CellTemplate.Clone());
                        }
                        row.Cells[0].Value = nm;
                        row.Cells[1].Value = ID;
                        this.dataGridViewExtend1.Rows.Add(row);
                        // Clears the hand-entry fields and returns focus to the name box so the
                        // next user can be typed straight away.
                        this.textBoxExtend5.Text = "";
                        this.textBoxExtend6.Text = "";
                        this.textBoxExtend2.Text = "";
                        this.textBoxExtend6.Focus();
                    }
                }
            }
            catch (Exception exception)
            {
                this.ListBoxAdd_Value = exception.Message;
            }
        }

        private void textBoxExtend6_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the user name box moves to the user ID box, so the operator can type a name,
        /// press Enter, type the ID and press Enter again to add.
        /// </summary>
        private void textBoxExtend6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.textBoxExtend6.Text == "")
                {
                    this.ListBoxAdd_Value = "使用人姓名不能为空";
                    this.textBoxExtend6.Focus();
                }
                else
                {
                    this.textBoxExtend5.Focus();
                    this.textBoxExtend5.SelectAll();
                }
            }
        }

        /// <summary>
        /// Enter in the user ID box runs the full validation and adds the typed user; unlike the
        /// button path it checks the ID before the name.
        /// </summary>
        private void textBoxExtend5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.textBoxExtend1.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人姓名不能为空";
                    this.textBoxExtend1.Focus();
                }
                else if (this.textBoxExtend3.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人证件不能为空";
                    this.textBoxExtend3.Focus();
                }
                else if (this.textBoxExtend10.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人手机不能为空";
                    this.textBoxExtend10.Focus();
                }
                else if (string.IsNullOrEmpty(this.办卡人证件))
                {
                    this.ListBoxAdd_Value = "办卡人证件不是合法身份证";
                    this.textBoxExtend3.Focus();
                }
                else if (this.textBoxExtend5.Text == "")
                {
                    this.ListBoxAdd_Value = "使用人证件不能为空";
                    this.textBoxExtend5.Focus();
                }
                else if (this.textBoxExtend6.Text == "")
                {
                    this.ListBoxAdd_Value = "使用人姓名不能为空";
                    this.textBoxExtend6.Focus();
                }
                else
                {
                    this.AddUse(this.textBoxExtend6.Text, this.textBoxExtend5.Text, "", this.textBoxExtend2.Text);
                }
            }
        }

        /// <summary>
        /// Enter on the cardholder name only warns when it is empty; it does not move focus.
        /// </summary>
        private void textBoxExtend1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.textBoxExtend1.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人姓名不能为空";
                    this.textBoxExtend1.Focus();
                }
            }
        }

        private void textBoxExtend2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBoxExtend3.Focus();
                this.textBoxExtend3.SelectAll();
            }
        }

        /// <summary>
        /// Same checks as the Enter path, but the user name is checked before the user ID; the
        /// phone passed to AddUse is empty.
        /// </summary>
        private void buttonExtend4_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.textBoxExtend1.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人姓名不能为空";
                    this.textBoxExtend1.Focus();
                }
                else if (this.textBoxExtend3.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人证件不能为空";
                    this.textBoxExtend3.Focus();
                }
                else if (this.textBoxExtend10.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人手机不能为空";
                    this.textBoxExtend10.Focus();
                }
                else if (string.IsNullOrEmpty(this.办卡人证件))
                {
                    this.ListBoxAdd_Value = "办卡人证件不是合法身份证";
                    this.textBoxExtend3.Focus();
                }
                else if (this.textBoxExtend6.Text == "")
                {
                    this.ListBoxAdd_Value = "使用人姓名不能为空";
                    this.textBoxExtend6.Focus();
                }
                else if (this.textBoxExtend5.Text == "")
                {
                    this.ListBoxAdd_Value = "使用人证件不能为空";
                    this.textBoxExtend5.Focus();
                }
                else
                {
                    this.AddUse(this.textBoxExtend6.Text, this.textBoxExtend5.Text, "", this.textBoxExtend2.Text);
                }
            }
            catch (Exception exception)
            {
                this.ListBoxAdd_Value = exception.Message;
            }
        }

        /// <summary>
        /// After the cardholder checks, reads an ID card through SFZ_ReadSFZ; a null result adds
        /// nothing and shows nothing.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.textBoxExtend1.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人姓名不能为空";
                    this.textBoxExtend1.Focus();
                }
                else if (this.textBoxExtend3.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人证件不能为空";
                    this.textBoxExtend3.Focus();
                }
                else if (this.textBoxExtend10.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人手机不能为空";
                    this.textBoxExtend10.Focus();
                }
                else if (string.IsNullOrEmpty(this.办卡人证件))
                {
                    this.ListBoxAdd_Value = "办卡人证件不是合法身份证";
                    this.textBoxExtend3.Focus();
                }
                else
                {
                    IDCardMsg msg = this.SFZ_ReadSFZ(this.ParentText);
                    if (msg != null)
                    {
                        this.AddUse(msg.Name, msg.ID, "", msg.Addr);
                    }
                }
            }
            catch (Exception exception)
            {
                this.ListBoxAdd_Value = exception.Message;
            }
        }

        /// <summary>
        /// Only clicks in the remove column act; a negative column index, which is the row header,
        /// is ignored. The grid's CurrentRow is removed, not a row looked up from e.RowIndex.
        /// </summary>
        private void dataGridViewExtend1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex >= 0)
                {
                    DataGridViewColumn column = this.dataGridViewExtend1.Columns[e.ColumnIndex];
                    if (column == this.Col移除)
                    {
                        this.dataGridViewExtend1.Rows.Remove(this.dataGridViewExtend1.CurrentRow);
                    }
                }
            }
            catch (Exception exception)
            {
                this.ListBoxAdd(exception.Message, true);
            }
        }

        /// <summary>
        /// Keys.Add is the numeric keypad plus, matching the 确认(+) caption; Escape triggers cancel.
        /// Both go through PerformClick so the menu handlers hold the logic.
        /// </summary>
        private void FrmSaleTicket_Member_Print_AddID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
            {
                this.btnPay.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.btnCancel.PerformClick();
            }
        }

        /// <summary>
        /// The row count must lie between ZjNum and ZjMaxNum inclusive: with 2 and 4, one or five
        /// rows are rejected and two to four pass. Then every row needs a non-empty ID and name
        /// before the cardholder is saved.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridViewExtend1.Rows.Count == 0)
                {
                    this.ListBoxAdd_Value = "该会员卡使用人信息不能为空";
                }
                else
                {
                    int num2;
                    if (this.dataGridViewExtend1.Rows.Count > this.ticketkindEntity.ZjMaxNum)
                    {
                        this.ListBoxAdd_Value = "该会员卡最大使用人员数不能超过[" + this.ticketkindEntity.ZjMaxNum + "],请检查使用人员信息";
                    }
                    else if (this.dataGridViewExtend1.Rows.Count < this.ticketkindEntity.ZjNum)
                    {
                        this.ListBoxAdd_Value = "该会员卡最小使用人员数不能少于[" + this.ticketkindEntity.ZjNum + "],请继续录入使用人员信息";
                    }
                    else
                    {
                        num2 = 0;
                        while (num2 < this.dataGridViewExtend1.Rows.Count)
                        {
                            // Reports the first bad row as 1-based, so the third grid row shows as
                            // 第[3]行.
                            if (string.IsNullOrEmpty(this.dataGridViewExtend1.Rows[num2].Cells[this.Col使用人员证件.Name].Value.ToString()))
                            {
                                this.ListBoxAdd_Value = "第[" + (num2 + 1) + "]行证件信息为空，请检查";
                                return;
                            }
                            if (string.IsNullOrEmpty(this.dataGridViewExtend1.Rows[num2].Cells[this.Col使用人员姓名.Name].Value.ToString()))
                            {
                                this.ListBoxAdd_Value = "第[" + (num2 + 1) + "]行姓名信息为空，请检查";
                                return;
                            }
                            num2++;
                        }
                        // The public fields and DialogResult are set only when AddBaseStaffNew
                        // returns a non-empty string; setting DialogResult closes the modal
                        // dialog.
                        if (!string.IsNullOrEmpty(this.AddBaseStaffNew(this.textBoxExtend3.Text, this.textBoxExtend1.Text, this.textBoxExtend10.Text, "", "", this.textBoxExtend11.Text, 0, 0)))
                        {
                            this.办卡人姓名 = this.textBoxExtend1.Text;
                            this.办卡人手机 = this.textBoxExtend10.Text;
                            this.办卡人证件 = this.textBoxExtend3.Text;
                            base.DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.ListBoxAdd_Value = exception.Message;
            }
        }

        /// <summary>
        /// Closes the dialog with Cancel and leaves the public 办卡人 fields as they were.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Opens the staff picker in mode 2 and adds each selected person through AddUse in order;
        /// once the limit is reached, each remaining person gets the limit message. The picker is
        /// disposed in finally on every path.
        /// </summary>
        private void buttonExtend3_Click_1(object sender, EventArgs e)
        {
            FrmStaffAdminNew new2 = null;
            try
            {
                if (this.textBoxExtend1.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人姓名不能为空";
                    this.textBoxExtend1.Focus();
                }
                else if (this.textBoxExtend3.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人证件不能为空";
                    this.textBoxExtend3.Focus();
                }
                else if (this.textBoxExtend10.Text == "")
                {
                    this.ListBoxAdd_Value = "办卡人手机不能为空";
                    this.textBoxExtend10.Focus();
                }
                else if (string.IsNullOrEmpty(this.办卡人证件))
                {
                    this.ListBoxAdd_Value = "办卡人证件不是合法身份证";
                    this.textBoxExtend3.Focus();
                }
                else
                {
                    new2 = new FrmStaffAdminNew();
                    new2.bSaleTicketMode = 2;
                    if (new2.ShowDialog() == DialogResult.OK)
                    {
                        for (int i = 0; i < new2.SelList.Count; i++)
                        {
                            BaseStaffNewEntity entity = DBServiceHelper.BaseStaffNewService.GetEntity(this.UserInfo, new2.SelList[i]);
                            if ((entity != null) && entity.Id.HasValue)
                            {
                                this.AddUse(entity.Name, entity.IDNumber, "", entity.Address);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.ListBoxAdd(exception.Message, true);
            }
            finally
            {
                if (new2 != null)
                {
                    new2.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads an ID card into the cardholder name, ID and address; setting the ID box fires its
        /// TextChanged handler, which validates it and reloads the existing card. The phone is not
        /// filled.
        /// </summary>
        private void buttonExtend1_Click_1(object sender, EventArgs e)
        {
            try
            {
                IDCardMsg msg = this.SFZ_ReadSFZ(this.ParentText);
                if (msg != null)
                {
                    this.textBoxExtend1.Text = msg.Name;
                    this.textBoxExtend3.Text = msg.ID;
                    this.textBoxExtend11.Text = msg.Addr;
                }
            }
            catch (Exception exception)
            {
                this.ListBoxAdd_Value = exception.Message;
            }
        }

        /// <summary>
        /// Opens the staff picker in mode 1 and copies name, ID, address and phone into the
        /// cardholder fields. With several selections each overwrites the last, so the last valid
        /// one wins.
        /// </summary>
        private void buttonExtend4_Click_1(object sender, EventArgs e)
        {
            FrmStaffAdminNew new2 = null;
            try
            {
                new2 = new FrmStaffAdminNew();
                new2.bSaleTicketMode = 1;
                if (new2.ShowDialog() == DialogResult.OK)
                {
                    for (int i = 0; i < new2.SelList.Count; i++)
                    {
                        BaseStaffNewEntity entity = DBServiceHelper.BaseStaffNewService.GetEntity(this.UserInfo, new2.SelList[i]);
                        if ((entity != null) && entity.Id.HasValue)
                        {
                            this.textBoxExtend1.Text = entity.Name;
                            this.textBoxExtend3.Text = entity.IDNumber;
                            this.textBoxExtend11.Text = entity.Address;
                            this.textBoxExtend10.Text = entity.Phone;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.ListBoxAdd(exception.Message, true);
            }
            finally
            {
                if (new2 != null)
                {
                    new2.Dispose();
                }
            }
        }
        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers; handler names do not follow the button names.
        /// Docked controls are laid out from the last added: the menu strip docks at the bottom,
        /// then panel1, panel2 and panel3 stack at the top, and the tab control fills the space
        /// left over.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmSaleTicket_Member_Print_AddID));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            this.groupBox1 = new GroupBox();
            this.panel1 = new Panel();
            this.menuStrip1 = new MenuStrip();
            this.btnPay = new ToolStripMenuItem();
            this.btnCancel = new ToolStripMenuItem();
            this.dataGridViewExtend1 = new DataGridViewExtend();
            this.Col使用人员姓名 = new DataGridViewTextBoxColumn();
            this.Col使用人员证件 = new DataGridViewTextBoxColumn();
            this.Col移除 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.buttonExtend6 = new ButtonExtend();
            this.buttonExtend5 = new ButtonExtend();
            this.buttonExtend3 = new ButtonExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend5 = new TextBoxExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend6 = new TextBoxExtend();
            this.buttonExtend4 = new ButtonExtend();
            this.buttonExtend1 = new ButtonExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend11 = new TextBoxExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend10 = new TextBoxExtend();
            this.buttonExtend2 = new ButtonExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend9 = new TextBoxExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend8 = new TextBoxExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend7 = new TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend3 = new TextBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend4 = new TextBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edtprice = new TextBoxExtend();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((ISupportInitialize)this.dataGridViewExtend1).BeginInit();
            base.SuspendLayout();
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 370);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(884, 0xd9);
            this.tabControl1.TabIndex = 108;
            this.tabPage1.Controls.Add(this.dataGridViewExtend1);
            this.tabPage1.Location = new Point(4, 0x22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(876, 0xb3);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "会员卡绑定使用人员证件信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.panel3.BackColor = Color.AliceBlue;
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.buttonExtend6);
            this.panel3.Controls.Add(this.buttonExtend5);
            this.panel3.Controls.Add(this.buttonExtend3);
            this.panel3.Controls.Add(this.labelExtend2);
            this.panel3.Controls.Add(this.textBoxExtend2);
            this.panel3.Controls.Add(this.labelExtend5);
            this.panel3.Controls.Add(this.textBoxExtend5);
            this.panel3.Controls.Add(this.labelExtend6);
            this.panel3.Controls.Add(this.textBoxExtend6);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0x11d);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x374, 0x55);
            this.panel3.TabIndex = 0x6b;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.buttonExtend4);
            this.panel2.Controls.Add(this.buttonExtend1);
            this.panel2.Controls.Add(this.labelExtend12);
            this.panel2.Controls.Add(this.textBoxExtend11);
            this.panel2.Controls.Add(this.labelExtend11);
            this.panel2.Controls.Add(this.textBoxExtend10);
            this.panel2.Controls.Add(this.buttonExtend2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Controls.Add(this.textBoxExtend3);
            this.panel2.Controls.Add(this.labelExtend1);
            this.panel2.Controls.Add(this.textBoxExtend1);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0x2e);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x374, 239);
            this.panel2.TabIndex = 0x6a;
            this.groupBox1.BackColor = Color.Beige;
            this.groupBox1.Controls.Add(this.labelExtend9);
            this.groupBox1.Controls.Add(this.textBoxExtend9);
            this.groupBox1.Controls.Add(this.labelExtend8);
            this.groupBox1.Controls.Add(this.textBoxExtend8);
            this.groupBox1.Controls.Add(this.labelExtend7);
            this.groupBox1.Controls.Add(this.textBoxExtend7);
            this.groupBox1.Dock = DockStyle.Bottom;
            this.groupBox1.Location = new Point(0, 0x81);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x372, 0x6c);
            this.groupBox1.TabIndex = 0xb2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "已选购该类会员卡信息";
            this.panel1.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelExtend4);
            this.panel1.Controls.Add(this.textBoxExtend4);
            this.panel1.Controls.Add(this.labelExtend10);
            this.panel1.Controls.Add(this.edtprice);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x374, 0x2e);
            this.panel1.TabIndex = 0x69;
            this.menuStrip1.BackColor = SystemColors.ButtonFace;
            this.menuStrip1.Dock = DockStyle.Bottom;
            this.menuStrip1.Font = new Font("微软雅黑", 20f, FontStyle.Regular, GraphicsUnit.Pixel);
            ToolStripItem[] toolStripItems = new ToolStripItem[] { this.btnPay, this.btnCancel };
            this.menuStrip1.Items.AddRange(toolStripItems);
            this.menuStrip1.Location = new Point(0, 0x24b);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(0x374, 0x23);
            this.menuStrip1.TabIndex = 0x68;
            this.menuStrip1.Text = "menuStrip1";
            this.btnPay.Image = DotNet.WinForm.Properties.Resources.OK;
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new Size(0x6d, 0x1f);
            this.btnPay.Text = "确认(+)";
            this.btnPay.Click += new EventHandler(this.btnPay_Click);
            this.btnCancel.Image = DotNet.WinForm.Properties.Resources.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x7c, 0x1f);
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = Color.FromArgb(0xfd, 0xfd, 0xfd);
            this.dataGridViewExtend1.BorderStyle = BorderStyle.None;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.Silver;
            style.Font = new Font("微软雅黑", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = style;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DataGridViewColumn[] dataGridViewColumns = new DataGridViewColumn[] { this.Col使用人员姓名, this.Col使用人员证件, this.Col移除 };
            this.dataGridViewExtend1.Columns.AddRange(dataGridViewColumns);
            this.dataGridViewExtend1.Dock = DockStyle.Fill;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new Point(0, 0);
            this.dataGridViewExtend1.MultiSelect = false;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.MenuBar;
            style2.Font = new Font("微软雅黑", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = Color.Silver;
            style2.WrapMode = DataGridViewTriState.True;
            this.dataGridViewExtend1.RowHeadersDefaultCellStyle = style2;
            this.dataGridViewExtend1.RowHeadersWidth = 50;
            this.dataGridViewExtend1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend1.RowTemplate.Height = 30;
            this.dataGridViewExtend1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend1.Size = new Size(876, 0xb3);
            this.dataGridViewExtend1.TabIndex = 9;
            this.dataGridViewExtend1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridViewExtend1_CellContentClick);
            this.Col使用人员姓名.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col使用人员姓名.DataPropertyName = "使用人员姓名";
            style3.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.Col使用人员姓名.DefaultCellStyle = style3;
            this.Col使用人员姓名.HeaderText = "使用人员姓名";
            this.Col使用人员姓名.Name = "Col使用人员姓名";
            this.Col使用人员姓名.ReadOnly = true;
            this.Col使用人员姓名.Width = 0x97;
            this.Col使用人员证件.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col使用人员证件.DataPropertyName = "使用人员证件";
            style4.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.Col使用人员证件.DefaultCellStyle = style4;
            this.Col使用人员证件.HeaderText = "使用人员证件";
            this.Col使用人员证件.Name = "Col使用人员证件";
            this.Col使用人员证件.ReadOnly = true;
            this.Col使用人员证件.Width = 0x97;
            this.Col移除.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除.HeaderText = "移除";
            this.Col移除.Image = (Image) manager.GetObject("Col移除.Image");
            this.Col移除.Name = "Col移除";
            this.Col移除.Resizable = DataGridViewTriState.True;
            this.Col移除.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Col移除.Text = null;
            this.Col移除.Width = 0x4b;
            this.buttonExtend6.BackColor = Color.PaleTurquoise;
            this.buttonExtend6.FlatAppearance.BorderColor = Color.Gray;
            this.buttonExtend6.FlatAppearance.BorderSize = 2;
            this.buttonExtend6.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.buttonExtend6.FlatStyle = FlatStyle.Flat;
            this.buttonExtend6.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.buttonExtend6.Image = DotNet.WinForm.Properties.Resources.Set;
            this.buttonExtend6.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonExtend6.Location = new Point(0x285, 0x2a);
            this.buttonExtend6.Name = "buttonExtend6";
            this.buttonExtend6.Size = new Size(0x8e, 0x26);
            this.buttonExtend6.TabIndex = 0xb7;
            this.buttonExtend6.Text = "设为使用人";
            this.buttonExtend6.TextAlign = ContentAlignment.MiddleRight;
            this.buttonExtend6.UseVisualStyleBackColor = false;
            this.buttonExtend6.Click += new EventHandler(this.buttonExtend4_Click);
            this.buttonExtend5.BackColor = Color.Azure;
            this.buttonExtend5.FlatAppearance.BorderColor = Color.Gray;
            this.buttonExtend5.FlatAppearance.BorderSize = 2;
            this.buttonExtend5.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.buttonExtend5.FlatStyle = FlatStyle.Flat;
            this.buttonExtend5.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.buttonExtend5.Image = DotNet.WinForm.Properties.Resources.Set;
            this.buttonExtend5.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonExtend5.Location = new Point(793, 9);
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new Size(0x4e, 0x3e);
            this.buttonExtend5.TabIndex = 182;
            this.buttonExtend5.Text = "读身份证";
            this.buttonExtend5.TextAlign = ContentAlignment.MiddleRight;
            this.buttonExtend5.UseVisualStyleBackColor = false;
            this.buttonExtend5.Click += new EventHandler(this.buttonExtend1_Click);
            this.buttonExtend3.BackColor = Color.Beige;
            this.buttonExtend3.FlatAppearance.BorderColor = Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = FlatStyle.Flat;
            this.buttonExtend3.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.buttonExtend3.Image = DotNet.WinForm.Properties.Resources.SelectAll;
            this.buttonExtend3.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new Point(0x285, 1);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new Size(0x8e, 0x27);
            this.buttonExtend3.TabIndex = 181;
            this.buttonExtend3.Text = "选择人员";
            this.buttonExtend3.TextAlign = ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = false;
            this.buttonExtend3.Click += new EventHandler(this.buttonExtend3_Click_1);
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = Color.Transparent;
            this.labelExtend2.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = SystemColors.ControlText;
            this.labelExtend2.Location = new Point(0x17, 0x2e);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new Size(0x58, 0x19);
            this.labelExtend2.TabIndex = 180;
            this.labelExtend2.Text = "证件地址";
            this.labelExtend2.TextAlign = ContentAlignment.MiddleCenter;
            this.textBoxExtend2.BackColor = SystemColors.Window;
            this.textBoxExtend2.Location = new Point(0x74, 0x2b);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new Size(520, 0x20);
            this.textBoxExtend2.TabIndex = 179;
            this.textBoxExtend2.TextLen = 0;
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = Color.Transparent;
            this.labelExtend5.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = SystemColors.ControlText;
            this.labelExtend5.Location = new Point(0x111, 9);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new Size(0x6b, 0x19);
            this.labelExtend5.TabIndex = 170;
            this.labelExtend5.Text = "使用人证件";
            this.labelExtend5.TextAlign = ContentAlignment.MiddleCenter;
            this.textBoxExtend5.BackColor = SystemColors.Window;
            this.textBoxExtend5.Location = new Point(0x17e, 6);
            this.textBoxExtend5.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend5.Name = "textBoxExtend5";
            this.textBoxExtend5.Size = new Size(0xfe, 0x20);
            this.textBoxExtend5.TabIndex = 0xa9;
            this.textBoxExtend5.TextLen = 0;
            this.textBoxExtend5.KeyDown += new KeyEventHandler(this.textBoxExtend5_KeyDown);
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = Color.Transparent;
            this.labelExtend6.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = SystemColors.ControlText;
            this.labelExtend6.Location = new Point(7, 8);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new Size(0x6b, 0x19);
            this.labelExtend6.TabIndex = 0xa8;
            this.labelExtend6.Text = "使用人姓名";
            this.labelExtend6.TextAlign = ContentAlignment.MiddleCenter;
            this.textBoxExtend6.BackColor = SystemColors.Window;
            this.textBoxExtend6.Location = new Point(0x74, 5);
            this.textBoxExtend6.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend6.Name = "textBoxExtend6";
            this.textBoxExtend6.Size = new Size(0x99, 0x20);
            this.textBoxExtend6.TabIndex = 0xa7;
            this.textBoxExtend6.TextLen = 0;
            this.textBoxExtend6.KeyDown += new KeyEventHandler(this.textBoxExtend6_KeyDown);
            this.textBoxExtend6.KeyPress += new KeyPressEventHandler(this.textBoxExtend6_KeyPress);
            this.buttonExtend4.BackColor = Color.Beige;
            this.buttonExtend4.FlatAppearance.BorderColor = Color.Gray;
            this.buttonExtend4.FlatAppearance.BorderSize = 2;
            this.buttonExtend4.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.buttonExtend4.FlatStyle = FlatStyle.Flat;
            this.buttonExtend4.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.buttonExtend4.Image = DotNet.WinForm.Properties.Resources.SelectAll;
            this.buttonExtend4.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonExtend4.Location = new Point(0x1e5, 0x55);
            this.buttonExtend4.Name = "buttonExtend4";
            this.buttonExtend4.Size = new Size(0x7e, 0x27);
            this.buttonExtend4.TabIndex = 0xb9;
            this.buttonExtend4.Text = "选择人员";
            this.buttonExtend4.TextAlign = ContentAlignment.MiddleRight;
            this.buttonExtend4.UseVisualStyleBackColor = false;
            this.buttonExtend4.Click += new EventHandler(this.buttonExtend4_Click_1);
            this.buttonExtend1.BackColor = Color.Azure;
            this.buttonExtend1.FlatAppearance.BorderColor = Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = FlatStyle.Flat;
            this.buttonExtend1.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.buttonExtend1.Image = DotNet.WinForm.Properties.Resources.Set;
            this.buttonExtend1.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new Point(0x158, 0x55);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new Size(120, 0x27);
            this.buttonExtend1.TabIndex = 0xb8;
            this.buttonExtend1.Text = "读身份证";
            this.buttonExtend1.TextAlign = ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = false;
            this.buttonExtend1.Click += new EventHandler(this.buttonExtend1_Click_1);
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = Color.Transparent;
            this.labelExtend12.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend12.ForeColor = SystemColors.ControlText;
            this.labelExtend12.Location = new Point(0x178, 0x30);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new Size(0x58, 0x19);
            this.labelExtend12.TabIndex = 0xb7;
            this.labelExtend12.Text = "证件地址";
            this.labelExtend12.TextAlign = ContentAlignment.MiddleCenter;
            this.textBoxExtend11.BackColor = SystemColors.Window;
            this.textBoxExtend11.Location = new Point(0x1d3, 0x2d);
            this.textBoxExtend11.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend11.Name = "textBoxExtend11";
            this.textBoxExtend11.Size = new Size(0x195, 0x20);
            this.textBoxExtend11.TabIndex = 0xb6;
            this.textBoxExtend11.TextLen = 0;
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = Color.Transparent;
            this.labelExtend11.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend11.ForeColor = SystemColors.ControlText;
            this.labelExtend11.Location = new Point(7, 0x30);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new Size(0x6b, 0x19);
            this.labelExtend11.TabIndex = 0xb5;
            this.labelExtend11.Text = "办卡人手机";
            this.labelExtend11.TextAlign = ContentAlignment.MiddleCenter;
            this.textBoxExtend10.BackColor = SystemColors.Window;
            this.textBoxExtend10.Location = new Point(0x74, 0x2d);
            this.textBoxExtend10.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend10.Name = "textBoxExtend10";
            this.textBoxExtend10.Size = new Size(0xef, 0x20);
            this.textBoxExtend10.TabIndex = 180;
            this.textBoxExtend10.TextLen = 0;
            this.buttonExtend2.BackColor = Color.PaleTurquoise;
            this.buttonExtend2.FlatAppearance.BorderColor = Color.Gray;
            this.buttonExtend2.FlatAppearance.BorderSize = 2;
            this.buttonExtend2.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.buttonExtend2.FlatStyle = FlatStyle.Flat;
            this.buttonExtend2.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.buttonExtend2.Image = DotNet.WinForm.Properties.Resources.Set;
            this.buttonExtend2.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonExtend2.Location = new Point(182, 0x55);
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new Size(0x8e, 0x26);
            this.buttonExtend2.TabIndex = 0xb3;
            this.buttonExtend2.Text = "设为使用人";
            this.buttonExtend2.TextAlign = ContentAlignment.MiddleRight;
            this.buttonExtend2.UseVisualStyleBackColor = false;
            this.buttonExtend2.Click += new EventHandler(this.buttonExtend3_Click);
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = Color.Transparent;
            this.labelExtend9.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = SystemColors.ControlText;
            this.labelExtend9.Location = new Point(0x1c9, 0x22);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new Size(0x58, 0x19);
            this.labelExtend9.TabIndex = 0xb2;
            this.labelExtend9.Text = "购买日期";
            this.labelExtend9.TextAlign = ContentAlignment.MiddleCenter;
            this.textBoxExtend9.BackColor = SystemColors.Window;
            this.textBoxExtend9.Enabled = false;
            this.textBoxExtend9.Location = new Point(0x225, 30);
            this.textBoxExtend9.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend9.Name = "textBoxExtend9";
            this.textBoxExtend9.Size = new Size(0x11f, 0x20);
            this.textBoxExtend9.TabIndex = 0xb1;
            this.textBoxExtend9.TextLen = 0;
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = Color.Transparent;
            this.labelExtend8.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = SystemColors.ControlText;
            this.labelExtend8.Location = new Point(9, 0x4a);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new Size(0x7e, 0x19);
            this.labelExtend8.TabIndex = 0xb0;
            this.labelExtend8.Text = "会员卡有效期";
            this.labelExtend8.TextAlign = ContentAlignment.MiddleCenter;
            this.textBoxExtend8.BackColor = SystemColors.Window;
            this.textBoxExtend8.Enabled = false;
            this.textBoxExtend8.Location = new Point(0x89, 70);
            this.textBoxExtend8.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend8.Name = "textBoxExtend8";
            this.textBoxExtend8.Size = new Size(0x2bb, 0x20);
            this.textBoxExtend8.TabIndex = 0xaf;
            this.textBoxExtend8.TextLen = 0;
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = Color.Transparent;
            this.labelExtend7.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = SystemColors.ControlText;
            this.labelExtend7.Location = new Point(0x1b, 0x22);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new Size(0x6b, 0x19);
            this.labelExtend7.TabIndex = 0xae;
            this.labelExtend7.Text = "会员卡卡号";
            this.labelExtend7.TextAlign = ContentAlignment.MiddleCenter;
            this.textBoxExtend7.BackColor = SystemColors.Window;
            this.textBoxExtend7.Enabled = false;
            this.textBoxExtend7.Location = new Point(0x89, 30);
            this.textBoxExtend7.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend7.Name = "textBoxExtend7";
            this.textBoxExtend7.Size = new Size(0x137, 0x20);
            this.textBoxExtend7.TabIndex = 0xad;
            this.textBoxExtend7.TextLen = 0;
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = Color.Transparent;
            this.labelExtend3.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = SystemColors.ControlText;
            this.labelExtend3.Location = new Point(0x166, 7);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new Size(0x6b, 0x19);
            this.labelExtend3.TabIndex = 0xac;
            this.labelExtend3.Text = "办卡人证件";
            this.labelExtend3.TextAlign = ContentAlignment.MiddleCenter;
            this.textBoxExtend3.BackColor = SystemColors.Window;
            this.textBoxExtend3.Location = new Point(0x1d3, 4);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.Size = new Size(0x195, 0x20);
            this.textBoxExtend3.TabIndex = 0xab;
            this.textBoxExtend3.TextLen = 0;
            this.textBoxExtend3.TextChanged += new EventHandler(this.textBoxExtend3_TextChanged);
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = Color.Transparent;
            this.labelExtend1.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = SystemColors.ControlText;
            this.labelExtend1.Location = new Point(7, 8);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new Size(0x6b, 0x19);
            this.labelExtend1.TabIndex = 0xa8;
            this.labelExtend1.Text = "办卡人姓名";
            this.labelExtend1.TextAlign = ContentAlignment.MiddleCenter;
            this.textBoxExtend1.BackColor = SystemColors.Window;
            this.textBoxExtend1.Location = new Point(0x74, 5);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new Size(0xef, 0x20);
            this.textBoxExtend1.TabIndex = 0xa7;
            this.textBoxExtend1.TextLen = 0;
            this.textBoxExtend1.KeyDown += new KeyEventHandler(this.textBoxExtend1_KeyDown);
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = Color.Transparent;
            this.labelExtend4.Font = new Font("微软雅黑", 18f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = SystemColors.MenuHighlight;
            this.labelExtend4.Location = new Point(0x29d, 8);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new Size(0x91, 0x1a);
            this.labelExtend4.TabIndex = 170;
            this.labelExtend4.Text = "最大使用人员数";
            this.labelExtend4.TextAlign = ContentAlignment.MiddleCenter;
            this.textBoxExtend4.BackColor = SystemColors.Window;
            this.textBoxExtend4.Enabled = false;
            this.textBoxExtend4.Location = new Point(0x333, 4);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.Size = new Size(0x38, 0x20);
            this.textBoxExtend4.TabIndex = 0xa9;
            this.textBoxExtend4.TextLen = 0;
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = Color.Transparent;
            this.labelExtend10.Font = new Font("微软雅黑", 18f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = SystemColors.MenuHighlight;
            this.labelExtend10.Location = new Point(7, 7);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new Size(0x6b, 0x1a);
            this.labelExtend10.TabIndex = 0xa8;
            this.labelExtend10.Text = "选购会员卡";
            this.labelExtend10.TextAlign = ContentAlignment.MiddleCenter;
            this.edtprice.BackColor = SystemColors.Window;
            this.edtprice.Enabled = false;
            this.edtprice.Location = new Point(0x74, 4);
            this.edtprice.Margin = new System.Windows.Forms.Padding(4);
            this.edtprice.Name = "edtprice";
            this.edtprice.Size = new Size(0x221, 0x20);
            this.edtprice.TabIndex = 0xa7;
            this.edtprice.TextLen = 0;
            base.AutoScaleDimensions = new SizeF(11f, 25f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x374, 0x26e);
            base.Controls.Add(this.tabControl1);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.menuStrip1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmSaleTicket_Member_Print_AddID";
            this.Text = "填入会员卡办卡信息";
            base.KeyDown += new KeyEventHandler(this.FrmSaleTicket_Member_Print_AddID_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((ISupportInitialize)this.dataGridViewExtend1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
