/*
 * Backs a dialog that lists, adds and removes the people registered to one room, then writes them
 * back to the caller on confirm. The caller sets room and 证件列表 before showing it; FormOnLoad
 * copies that room's entries from the list into the grid, and all later edits touch only the grid.
 * Adding a person also inserts or updates a BaseStaffNew database row, so its ID goes into the
 * grid. On OK, the room's entries in 证件列表 are replaced by the grid rows and room.登记人员 is rebuilt;
 * Cancel leaves both as they were.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace DotNet.WinForm
{
    public class Frm酒店人员登记 : BaseForm
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem buttonExtend2;
        private ToolStripMenuItem 取消ToolStripMenuItem;
        private Panel panel3;
        private TextBoxExtend Edt手机号码;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        private TextBoxExtend Edt证件号码;
        private TextBoxExtend Edt证件姓名;
        private DataGridViewExtend dataGridViewExtend2;
        private DataGridViewTextBoxColumn Col人员ID;
        private DataGridViewTextBoxColumn Col证件姓名;
        private DataGridViewTextBoxColumn Col手机号码;
        private DataGridViewTextBoxColumn Col证件号码;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewButtonXColumn Col移除;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private ButtonExtend buttonExtend5;
        private CommonModule.Utilities.UserControl.ComboBoxExtend Edt证件类型;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        /// <summary>
        /// Must be set before the form loads, because FormOnLoad and the OK handler read
        /// room.OperateID and room.tRoomEntity.SText.
        /// </summary>
        public Room room = null;

        /// <summary>
        /// Shared with the caller and may hold entries for several rooms; an entry belongs to this
        /// room when both OperateID and RoomText match room.
        /// </summary>
        public System.Collections.Generic.List<RoomPeople> 证件列表 = new System.Collections.Generic.List<RoomPeople>();

        private System.ComponentModel.IContainer components = null;

        public Frm酒店人员登记()
        {
            InitializeComponent();
            this.忽略格式化表格.Add(this.dataGridViewExtend2);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                labelExtend2.Text = room.tRoomEntity.SText;
                ComboBoxSelect.GetIDType(UserInfo, Edt证件类型);

                DataGridViewRow row;
                // Only this room's entries are loaded; entries for other rooms stay in the list
                // untouched.
                foreach (RoomPeople rp in 证件列表)
                {
                    if (rp.OperateID == room.OperateID && rp.RoomText == room.tRoomEntity.SText)
                    {
                        // Cloning each column's cell template gives one cell per column, so
                        // indexes 0–4 follow column order: Col人员ID, Col证件姓名, Col手机号码, Col证件号码,
                        // Column2. Col移除 keeps its template cell.
                        row = new DataGridViewRow();
                        foreach (DataGridViewColumn col in this.dataGridViewExtend2.Columns)
                        {
                            row.Cells.Add(col.CellTemplate.Clone() as DataGridViewCell);
                        }

                        row.Cells[0].Value = rp.人员ID;
                        row.Cells[1].Value = rp.证件姓名;
                        row.Cells[2].Value = rp.手机号码;
                        row.Cells[3].Value = rp.证件号码;
                        row.Cells[4].Value = rp.证件类型;

                        this.dataGridViewExtend2.Rows.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message, false);
                ListBoxAdd_Value = ex.Message;
                // A load failure is shown, stored in ListBoxAdd_Value and closes the dialog as
                // cancelled.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Validates the input, saves the person to BaseStaffNew, then appends a grid row and
        /// clears the inputs; any failed check returns before the grid changes.
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            try
            {
                if (Edt证件姓名.Text.Trim() == "")
                {
                    FrmShowMessage.Show("证件姓名不能为空", false);
                    Edt证件姓名.Focus();
                    return;
                }

                if (Edt证件号码.Text.Trim() == "")
                {
                    FrmShowMessage.Show("证件号码不能为空", false);
                    Edt证件号码.Focus();
                    return;
                }

                // The 18-digit check runs only when the combo text is 身份证; other document types
                // accept any non-blank number.
                if (Edt证件类型.Text == "身份证" && !Utilities.StringUtil.CheckIDCard18(Edt证件号码.Text.Trim()))
                {
                    FrmShowMessage.Show("请输入正确的身份证号码", false);
                    return;
                }

                // Checks the whole list, including other rooms' entries, so a number already
                // registered to any room is refused. The match is exact on untrimmed text.
                foreach (RoomPeople rp in 证件列表)
                {
                    if (rp.证件号码 == Edt证件号码.Text)
                    {
                        FrmShowMessage.Show("证件号[" + Edt证件号码.Text + "]已录入，不可重复", false);
                        return;
                    }
                }

                // Also checks the grid, which holds rows added in this session that are not yet in
                // 证件列表.
                foreach (DataGridViewRow row in this.dataGridViewExtend2.Rows)
                {
                    if (row.Cells[this.Col证件号码.Name].Value.ToString() == Edt证件号码.Text)
                    {
                        FrmShowMessage.Show("证件号[" + Edt证件号码.Text + "]已录入，不可重复", false);
                        return;
                    }
                }

                Business.OneCard.BaseStaffNewEntity entity = null;

                // Single quotes are doubled so a quote in the number stays inside the SQL string
                // literal.
                string strSql = "select  a.* from  BaseStaffNew a where a.IDNumber='" + Edt证件号码.Text.Replace("'", "''") + "'   ";

                DataTable dt = Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, strSql);
                string ID = "0";
                string Code = string.Empty;
                string Message = string.Empty;

                // No stored person has this number, so a new record is inserted; if Add's Code is
                // not OK the handler stops and no row is added.
                if (dt == null || dt.Rows.Count == 0)
                {
                    entity = new Business.OneCard.BaseStaffNewEntity();
                    entity.Name = Edt证件姓名.Text;
                    entity.BaseOrganizeID = 0;
                    entity.Phone = Edt手机号码.Text;
                    entity.DeletionStateCode = 0;
                    entity.IDNumber = Edt证件号码.Text;
                    entity.Enabled = 1;
                    entity.FingerTag = "";
                    entity.FaceID = 0;
                    entity.FingerID = 0;
                    // With no selected value the type ID is 0; otherwise the selected value is
                    // converted to an int.
                    entity.IDTypeID = Edt证件类型.SelectedValue == null ? 0 : Utilities.ConvertUtil.ToInt(Edt证件类型.SelectedValue.ToString());
                    entity.SocialNM = Utilities.BaseSystemInfo.SKName;
                    entity.Socialno = Utilities.BaseSystemInfo.SK;

                    ID = Business.OneCard.DBServiceHelper.BaseStaffNewService.Add(UserInfo, entity, out Code, out Message);
                    if (Code != Utilities.StatusCode.OK.ToString())
                    {
                        FrmShowMessage.Show("人员[" + entity.Name + "]入库失败:" + Message, false);
                        return;
                    }

                    entity.Id = Convert.ToInt32(ID);

                    ListBoxAdd("添加人员[" + entity.Name + "]入库成功", true);
                }
                else
                {
                    // An existing record keeps its Id, and its entered fields overwrite the stored
                    // ones. DeletionStateCode is reset to 0, which puts the record back among
                    // those the name lookup finds.
                    entity = new Business.OneCard.BaseStaffNewEntity(dt.Rows[0]);
                    ID = entity.Id.ToString();
                    entity.Phone = Edt手机号码.Text;
                    entity.Name = Edt证件姓名.Text;
                    entity.IDNumber = Edt证件号码.Text;
                    entity.IDTypeID = Edt证件类型.SelectedValue == null ? 0 : Utilities.ConvertUtil.ToInt(Edt证件类型.SelectedValue.ToString());
                    entity.DeletionStateCode = 0;
                    Business.OneCard.DBServiceHelper.BaseStaffNewService.Update(UserInfo, entity, out Code, out Message);
                }

                DataGridViewRow r = new DataGridViewRow();
                foreach (DataGridViewColumn col in this.dataGridViewExtend2.Columns)
                {
                    r.Cells.Add(col.CellTemplate.Clone() as DataGridViewCell);
                }

                r.Cells[0].Value = ID;
                r.Cells[1].Value = Edt证件姓名.Text;
                r.Cells[2].Value = Edt手机号码.Text;
                r.Cells[3].Value = Edt证件号码.Text;
                // The grid stores the type's display text, while the database gets the selected
                // value.
                r.Cells[4].Value = Edt证件类型.Text;

                this.dataGridViewExtend2.Rows.Add(r);

                // Clearing the name raises TextChanged, but that handler returns at once on empty
                // text, so no lookup runs.
                Edt证件姓名.Text = "";
                Edt证件号码.Text = "";
                Edt手机号码.Text = "";

                if (Edt证件姓名.CanFocus) Edt证件姓名.Focus();
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show("异常:" + ex.Message, false);
            }
        }

        /// <summary>
        /// Runs a lookup on every change of the name text. Among records with DeletionStateCode 0
        /// or null, only an exact single match fills phone, number and type; zero or several
        /// matches leave the inputs alone.
        /// </summary>
        private void Edt证件姓名_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(Edt证件姓名.Text.Trim())) return;
                string strSql = "select  a.*  from  BaseStaffNew a where   a.Name='" + Edt证件姓名.Text.Replace("'", "''") + "'   and  ISNULL(a.DeletionStateCode,0)=0";

                DataTable dt = Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, strSql);
                if (dt.Rows.Count == 1)
                {
                    var entity = new Business.OneCard.BaseStaffNewEntity(dt.Rows[0]);

                    Edt手机号码.Text = entity.Phone;
                    Edt证件姓名.Text = entity.Name;
                    Edt证件号码.Text = entity.IDNumber;
                    Edt证件类型.SelectedValue = entity.IDTypeID;
                }
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show("异常:" + ex.Message, false);
            }
        }

        private void dataGridViewExtend2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex below 0 is a header click, which is ignored.
                if (this.dataGridViewExtend2.CurrentRow == null || e.RowIndex < 0) return;
                if (this.dataGridViewExtend2.Columns[e.ColumnIndex] == this.Col移除)
                {
                    // Removal affects only the grid; 证件列表 changes only when OK is pressed.
                    this.dataGridViewExtend2.Rows.Remove(this.dataGridViewExtend2.CurrentRow);
                }

            }
            catch (Exception ex)
            {
                FrmShowMessage.Show("异常:" + ex.Message, false);
            }
        }

        /// <summary>
        /// Replaces this room's entries in 证件列表 with one entry per grid row, rebuilds room.登记人员,
        /// then closes with OK.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            try
            {
                // i advances only when nothing is removed, because Remove shifts later items down.
                // For [A(this room), B(this room), C(other)]: at i=0 A is removed, then B, then C
                // does not match, i becomes 1 and the loop ends with [C].
                for (int i = 0; i < 证件列表.Count; )
                {
                    RoomPeople rp = 证件列表[i];
                    if (rp.OperateID == room.OperateID && rp.RoomText == room.tRoomEntity.SText)
                    {
                        证件列表.Remove(rp);
                    }
                    else i++;
                }
                string str登记人员 = "";
                foreach (DataGridViewRow row in this.dataGridViewExtend2.Rows)
                {
                    // Names are joined with a full-width "；". Rows named A and B give "A；B", and
                    // an empty grid gives "".
                    if (str登记人员 != "") str登记人员 += "；";
                    str登记人员 += row.Cells[Col证件姓名.Name].Value.ToString();

                    RoomPeople rp = new RoomPeople();
                    rp.OperateID = room.OperateID;
                    rp.RoomTypeID = room.RoomTypeID;
                    rp.RoomType = room.RoomType;
                    rp.RoomID = room.tRoomEntity.Id;
                    rp.RoomText = room.tRoomEntity.SText;
                    rp.人员ID = row.Cells[Col人员ID.Name].Value.ToString();
                    rp.证件号码 = row.Cells[Col证件号码.Name].Value.ToString();
                    rp.证件姓名 = row.Cells[Col证件姓名.Name].Value.ToString();
                    rp.手机号码 = row.Cells[Col手机号码.Name].Value.ToString();
                    // The type stored in the entry is Column2's display text, not the type ID.
                    rp.证件类型 = row.Cells[Column2.Name].Value.ToString();

                    证件列表.Add(rp);
                }
                room.登记人员 = str登记人员;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show("异常:" + ex.Message, false);
            }
        }

        /// <summary>
        /// Closes without touching 证件列表 or room, but database inserts and updates made by adding
        /// people remain.
        /// </summary>
        private void 取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: an input panel on top, the grid filling the middle and the menu at
        /// the bottom. It also wires the OK, Cancel, add-person, name-changed and grid-click
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm酒店人员登记));
            this.menuStrip1 = new MenuStrip();
            this.buttonExtend2 = new ToolStripMenuItem();
            this.取消ToolStripMenuItem = new ToolStripMenuItem();
            this.panel3 = new Panel();
            this.labelExtend2 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend1 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt手机号码 = new TextBoxExtend();
            this.labelExtend9 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend11 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend14 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt证件号码 = new TextBoxExtend();
            this.Edt证件姓名 = new TextBoxExtend();
            this.dataGridViewExtend2 = new DataGridViewExtend();
            this.Col人员ID = new DataGridViewTextBoxColumn();
            this.Col证件姓名 = new DataGridViewTextBoxColumn();
            this.Col手机号码 = new DataGridViewTextBoxColumn();
            this.Col证件号码 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Col移除 = new DataGridViewButtonXColumn();
            this.buttonExtend5 = new ButtonExtend();
            this.labelExtend10 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt证件类型 = new CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.menuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.buttonExtend2,
            this.取消ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 355);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(549, 35);
            this.menuStrip1.TabIndex = 227;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.Image = Properties.Resources.OK;
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(143, 31);
            this.buttonExtend2.Text = "确定(Enter)";
            this.buttonExtend2.Click += new EventHandler(this.buttonExtend2_Click);
            // 
            // 取消ToolStripMenuItem
            // 
            this.取消ToolStripMenuItem.Image = Properties.Resources.Cancel;
            this.取消ToolStripMenuItem.Name = "取消ToolStripMenuItem";
            this.取消ToolStripMenuItem.Size = new System.Drawing.Size(124, 31);
            this.取消ToolStripMenuItem.Text = "取消(Esc)";
            this.取消ToolStripMenuItem.Click += new EventHandler(this.取消ToolStripMenuItem_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.labelExtend2);
            this.panel3.Controls.Add(this.labelExtend1);
            this.panel3.Controls.Add(this.buttonExtend5);
            this.panel3.Controls.Add(this.Edt证件类型);
            this.panel3.Controls.Add(this.labelExtend10);
            this.panel3.Controls.Add(this.Edt手机号码);
            this.panel3.Controls.Add(this.labelExtend9);
            this.panel3.Controls.Add(this.labelExtend11);
            this.panel3.Controls.Add(this.labelExtend14);
            this.panel3.Controls.Add(this.Edt证件号码);
            this.panel3.Controls.Add(this.Edt证件姓名);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(549, 110);
            this.panel3.TabIndex = 228;
            // 
            // labelExtend2
            // 
            this.labelExtend2.BackColor = System.Drawing.Color.MintCream;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(86, 6);
            this.labelExtend2.Margin = new Padding(4, 0, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(388, 26);
            this.labelExtend2.TabIndex = 230;
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(6, 9);
            this.labelExtend1.Margin = new Padding(4, 0, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(74, 21);
            this.labelExtend1.TabIndex = 229;
            this.labelExtend1.Text = "登记房号";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt手机号码
            // 
            this.Edt手机号码.BackColor = System.Drawing.SystemColors.Window;
            this.Edt手机号码.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Edt手机号码.Location = new System.Drawing.Point(85, 71);
            this.Edt手机号码.Margin = new Padding(4, 6, 4, 6);
            this.Edt手机号码.Name = "Edt手机号码";
            this.Edt手机号码.Size = new System.Drawing.Size(133, 29);
            this.Edt手机号码.TabIndex = 225;
            this.Edt手机号码.TextLen = 0;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend9.Location = new System.Drawing.Point(6, 75);
            this.labelExtend9.Margin = new Padding(4, 0, 4, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(74, 21);
            this.labelExtend9.TabIndex = 224;
            this.labelExtend9.Text = "手机号码";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend11.Location = new System.Drawing.Point(221, 73);
            this.labelExtend11.Margin = new Padding(4, 8, 4, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(74, 21);
            this.labelExtend11.TabIndex = 220;
            this.labelExtend11.Text = "证件号码";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend14.Location = new System.Drawing.Point(220, 41);
            this.labelExtend14.Margin = new Padding(4, 8, 4, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(74, 21);
            this.labelExtend14.TabIndex = 221;
            this.labelExtend14.Text = "证件姓名";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt证件号码
            // 
            this.Edt证件号码.BackColor = System.Drawing.SystemColors.Window;
            this.Edt证件号码.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Edt证件号码.Location = new System.Drawing.Point(298, 70);
            this.Edt证件号码.Margin = new Padding(0, 3, 0, 0);
            this.Edt证件号码.Name = "Edt证件号码";
            this.Edt证件号码.Size = new System.Drawing.Size(176, 29);
            this.Edt证件号码.TabIndex = 223;
            this.Edt证件号码.TextLen = 0;
            // 
            // Edt证件姓名
            // 
            this.Edt证件姓名.BackColor = System.Drawing.SystemColors.Window;
            this.Edt证件姓名.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Edt证件姓名.Location = new System.Drawing.Point(298, 37);
            this.Edt证件姓名.Margin = new Padding(0, 3, 0, 0);
            this.Edt证件姓名.Name = "Edt证件姓名";
            this.Edt证件姓名.Size = new System.Drawing.Size(176, 29);
            this.Edt证件姓名.TabIndex = 222;
            this.Edt证件姓名.TextLen = 0;
            this.Edt证件姓名.TextChanged += new EventHandler(this.Edt证件姓名_TextChanged);
            // 
            // dataGridViewExtend2
            // 
            this.dataGridViewExtend2.AllowUserToAddRows = false;
            this.dataGridViewExtend2.AllowUserToDeleteRows = false;
            this.dataGridViewExtend2.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.dataGridViewExtend2.BorderStyle = BorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.Silver;
            headerStyle.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend2.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridViewExtend2.ColumnHeadersHeight = 40;
            this.dataGridViewExtend2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend2.Columns.AddRange(new DataGridViewColumn[] {
            this.Col人员ID,
            this.Col证件姓名,
            this.Col手机号码,
            this.Col证件号码,
            this.Column2,
            this.Col移除});
            this.dataGridViewExtend2.Dock = DockStyle.Fill;
            this.dataGridViewExtend2.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend2.Location = new System.Drawing.Point(0, 110);
            this.dataGridViewExtend2.MultiSelect = false;
            this.dataGridViewExtend2.Name = "dataGridViewExtend2";
            this.dataGridViewExtend2.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.MenuBar;
            rowHeaderStyle.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.Color.Silver;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewExtend2.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridViewExtend2.RowHeadersVisible = false;
            this.dataGridViewExtend2.RowHeadersWidth = 50;
            this.dataGridViewExtend2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend2.RowTemplate.Height = 30;
            this.dataGridViewExtend2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend2.Size = new System.Drawing.Size(549, 245);
            this.dataGridViewExtend2.TabIndex = 229;
            this.dataGridViewExtend2.CellClick += new DataGridViewCellEventHandler(this.dataGridViewExtend2_CellClick);
            // 
            // Col人员ID
            // 
            this.Col人员ID.DataPropertyName = "id";
            this.Col人员ID.Frozen = true;
            this.Col人员ID.HeaderText = "人员ID";
            this.Col人员ID.Name = "Col人员ID";
            this.Col人员ID.Visible = false;
            // 
            // Col证件姓名
            // 
            this.Col证件姓名.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件姓名.DataPropertyName = "证件姓名";
            this.Col证件姓名.HeaderText = "证件姓名";
            this.Col证件姓名.Name = "Col证件姓名";
            this.Col证件姓名.ReadOnly = true;
            this.Col证件姓名.Width = 94;
            // 
            // Col手机号码
            // 
            this.Col手机号码.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col手机号码.DataPropertyName = "总房间数量";
            this.Col手机号码.HeaderText = "手机号码";
            this.Col手机号码.MaxInputLength = 200;
            this.Col手机号码.Name = "Col手机号码";
            this.Col手机号码.ReadOnly = true;
            this.Col手机号码.Width = 94;
            // 
            // Col证件号码
            // 
            this.Col证件号码.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件号码.HeaderText = "证件号码";
            this.Col证件号码.Name = "Col证件号码";
            this.Col证件号码.ReadOnly = true;
            this.Col证件号码.Width = 94;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.HeaderText = "证件类型";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 94;
            // 
            // Col移除
            // 
            this.Col移除.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除.HeaderText = "移除";
            this.Col移除.Image = ((System.Drawing.Image)(resources.GetObject("Col移除.Image")));
            this.Col移除.Name = "Col移除";
            this.Col移除.Resizable = DataGridViewTriState.True;
            this.Col移除.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Col移除.Text = null;
            this.Col移除.Width = 64;
            // 
            // buttonExtend5
            // 
            this.buttonExtend5.BackColor = System.Drawing.Color.AliceBlue;
            this.buttonExtend5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend5.FlatAppearance.BorderSize = 2;
            this.buttonExtend5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend5.FlatStyle = FlatStyle.Flat;
            this.buttonExtend5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend5.Location = new System.Drawing.Point(478, 42);
            this.buttonExtend5.Margin = new Padding(0, 1, 4, 3);
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new System.Drawing.Size(58, 52);
            this.buttonExtend5.TabIndex = 228;
            this.buttonExtend5.Text = "添加人员";
            this.buttonExtend5.UseVisualStyleBackColor = false;
            this.buttonExtend5.Click += new EventHandler(this.buttonExtend5_Click);
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend10.Location = new System.Drawing.Point(6, 42);
            this.labelExtend10.Margin = new Padding(4, 0, 4, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(74, 21);
            this.labelExtend10.TabIndex = 226;
            this.labelExtend10.Text = "证件类型";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt证件类型
            // 
            this.Edt证件类型.BackColor = System.Drawing.SystemColors.Window;
            this.Edt证件类型.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Edt证件类型.FlatStyle = FlatStyle.System;
            this.Edt证件类型.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Edt证件类型.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt证件类型.FormattingEnabled = true;
            this.Edt证件类型.Location = new System.Drawing.Point(85, 38);
            this.Edt证件类型.Name = "Edt证件类型";
            this.Edt证件类型.Size = new System.Drawing.Size(133, 29);
            this.Edt证件类型.TabIndex = 227;
            // 
            // Frm酒店人员登记
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 390);
            this.Controls.Add(this.dataGridViewExtend2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.menuStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm酒店人员登记";
            this.Text = "酒店人员登记";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
