/*
 * Shows a query screen for locker open records. On load it sets the time range to the whole
 * current day, fills the locker combo box and runs the query, and the refresh button reruns it.
 * LoadData builds one SQL statement from the two date pickers and the optional locker and
 * open-type filters, fills a DataTable through the business database helper and binds it to the
 * grid. The grid's designer-made columns pick their fields by the Chinese alias names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    /// <summary>
    /// 储物柜开柜记录查询
    /// </summary>
    public class FrmLockerOpenRecord : BaseForm
    {

        private Panel panel1;
        private Panel panel2;
        private DateTimePicker dateTimePicker2;
        private LabelExtend labelExtend23;
        private DateTimePicker dateTimePicker1;
        private LabelExtend labelExtend20;
        private ComboBox comboBox3;
        private LabelExtend labelExtend1;
        private ComboBox comboBox1;
        private LabelExtend labelExtend19;
        private ButtonExtend buttonExtend1;
        private DataGridViewExtend gvCardSelect;
        private DataGridViewTextBoxColumn Col表单ID;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Col票号;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column8;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmLockerOpenRecord()
        {
            InitializeComponent();
        }

        public override void FormOnLoad()
        {
            // The range runs from midnight to 23:59:59 today, so the first query covers only
            // today; both bounds are inclusive in the SQL.
            dateTimePicker1.Value = ConvertUtil.ToDateTime(DateTime.Now.Date.ToString("yyyy-MM-dd") + " 00:00:00");
            dateTimePicker2.Value = ConvertUtil.ToDateTime(DateTime.Now.Date.ToString("yyyy-MM-dd") + " 23:59:59");
            // This runs before LoadData, which reads comboBox1 to decide on the locker filter.
            ComboBoxSelect.GetLockerGui(UserInfo, comboBox1);
            LoadData();
        }

        private void LoadData()
        {
            try
            {
                // The column aliases must stay equal to the grid columns' DataPropertyName values,
                // or those columns stay empty. Enabled 1 and 2 map to the two open types, and any
                // other value shows as 未知.
                string strWhere = " select  a.OpenUserID as 开柜门票,b.Name as 储物柜,c.Code as 柜子编号,\r\n" +
                                  "                                                a.OpenTime as 操作时间,\r\n" +
                                  "                                                case a.Enabled when 1 then '取柜' when 2 then '退柜'  else '未知' end as 开柜类型 \r\n" +
                                  "                                                from " +
                                  " t_LockerOpenRecord a\r\n" +
                                  "                                                left join tequip_ini b on a.LockerID = b.id\r\n" +
                                  "                                                left join tequip_detail c on a.DoorID = c.code and a.LockerID = c.parentid " +
                                  "    where   a.OpenTime >= '" + dateTimePicker1.Value.ToString() + "' and a.OpenTime <= '" + dateTimePicker2.Value.ToString() + "'    ";
                // Empty text means no locker filter; otherwise LockerID must equal the selected
                // value.
                if(comboBox1.Text != "")
                {
                    strWhere += " and a.LockerID = " + comboBox1.SelectedValue.ToString();
                }
                if (comboBox3.Text != "")
                {
                    // The list position is the stored code: item 1 "取柜" gives Enabled = 1 and item
                    // 2 "退柜" gives 2, matching the CASE above. The blank item 0 is excluded by the
                    // Text check.
                    strWhere += " and a.Enabled = " + comboBox3.SelectedIndex.ToString();
                }

                strWhere += " order by  a.id desc ";

                DataTable da;
                da = da = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, strWhere);
                // Turned off so the grid shows only its five designer columns, bound by alias
                // name.
                this.gvCardSelect.AutoGenerateColumns = false;
                this.gvCardSelect.DataSource = da;
            }
            catch (Exception ex)
            {
                // When building or running the query fails, the error goes to the base form's
                // handler and the grid keeps its previous data.
                ProcessException(ex);
            }
        }

        private void buttonExtend1_Click(object sender, EventArgs e)
        {

            LoadData();
        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gvCardSelect = new DotNet.WinForm.DataGridViewExtend();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonExtend1 = new DotNet.WinForm.ButtonExtend();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend23 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labelExtend19 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Col表单ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCardSelect)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gvCardSelect);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1330, 587);
            this.panel1.TabIndex = 0;
            // 
            // gvCardSelect
            // 
            this.gvCardSelect.AllowUserToAddRows = false;
            this.gvCardSelect.AllowUserToDeleteRows = false;
            this.gvCardSelect.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.gvCardSelect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.gvCardSelect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvCardSelect.ColumnHeadersHeight = 40;
            this.gvCardSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvCardSelect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col表单ID,
            this.Column1,
            this.Col票号,
            this.Column5,
            this.Column8});
            this.gvCardSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvCardSelect.EnableHeadersVisualStyles = false;
            this.gvCardSelect.Location = new System.Drawing.Point(339, 0);
            this.gvCardSelect.MultiSelect = false;
            this.gvCardSelect.Name = "gvCardSelect";
            this.gvCardSelect.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvCardSelect.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvCardSelect.RowHeadersWidth = 50;
            this.gvCardSelect.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gvCardSelect.RowTemplate.Height = 30;
            this.gvCardSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvCardSelect.Size = new System.Drawing.Size(991, 587);
            this.gvCardSelect.TabIndex = 108;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.buttonExtend1);
            this.panel2.Controls.Add(this.dateTimePicker2);
            this.panel2.Controls.Add(this.labelExtend23);
            this.panel2.Controls.Add(this.dateTimePicker1);
            this.panel2.Controls.Add(this.labelExtend20);
            this.panel2.Controls.Add(this.comboBox3);
            this.panel2.Controls.Add(this.labelExtend1);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.labelExtend19);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(339, 587);
            this.panel2.TabIndex = 107;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.BackColor = System.Drawing.Color.Transparent;
            this.buttonExtend1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(143, 174);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(92, 37);
            this.buttonExtend1.TabIndex = 174;
            this.buttonExtend1.Text = "刷新";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = false;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(92, 121);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(240, 32);
            this.dateTimePicker2.TabIndex = 173;
            // 
            // labelExtend23
            // 
            this.labelExtend23.AutoSize = true;
            this.labelExtend23.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend23.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend23.Location = new System.Drawing.Point(58, 124);
            this.labelExtend23.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend23.Name = "labelExtend23";
            this.labelExtend23.Size = new System.Drawing.Size(31, 25);
            this.labelExtend23.TabIndex = 172;
            this.labelExtend23.Tag = "0";
            this.labelExtend23.Text = "至";
            this.labelExtend23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(92, 83);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(240, 32);
            this.dateTimePicker1.TabIndex = 173;
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend20.Location = new System.Drawing.Point(3, 85);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(88, 25);
            this.labelExtend20.TabIndex = 172;
            this.labelExtend20.Tag = "0";
            this.labelExtend20.Text = "操作时间";
            this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "",
            "取柜",
            "退柜"});
            this.comboBox3.Location = new System.Drawing.Point(92, 42);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(240, 33);
            this.comboBox3.TabIndex = 171;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(3, 45);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(88, 25);
            this.labelExtend1.TabIndex = 170;
            this.labelExtend1.Tag = "0";
            this.labelExtend1.Text = "开柜类型";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(92, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(240, 33);
            this.comboBox1.TabIndex = 171;
            // 
            // labelExtend19
            // 
            this.labelExtend19.AutoSize = true;
            this.labelExtend19.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend19.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend19.Location = new System.Drawing.Point(10, 6);
            this.labelExtend19.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend19.Name = "labelExtend19";
            this.labelExtend19.Size = new System.Drawing.Size(81, 25);
            this.labelExtend19.TabIndex = 170;
            this.labelExtend19.Tag = "0";
            this.labelExtend19.Text = "储 物 柜";
            this.labelExtend19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Col表单ID
            // 
            this.Col表单ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col表单ID.DataPropertyName = "开柜门票";
            this.Col表单ID.HeaderText = "开柜门票";
            this.Col表单ID.Name = "Col表单ID";
            this.Col表单ID.Width = 113;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "开柜类型";
            this.Column1.HeaderText = "开柜类型";
            this.Column1.Name = "Column1";
            this.Column1.Width = 113;
            // 
            // Col票号
            // 
            this.Col票号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票号.DataPropertyName = "储物柜";
            this.Col票号.HeaderText = "储物柜";
            this.Col票号.Name = "Col票号";
            this.Col票号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col票号.Width = 75;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "柜子编号";
            this.Column5.HeaderText = "柜子编号";
            this.Column5.Name = "Column5";
            this.Column5.Width = 113;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column8.DataPropertyName = "操作时间";
            dataGridViewCellStyle3.Format = "G";
            dataGridViewCellStyle3.NullValue = null;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column8.HeaderText = "操作时间";
            this.Column8.Name = "Column8";
            this.Column8.Width = 113;
            // 
            // FrmLockerOpenRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1330, 587);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLockerOpenRecord";
            this.Text = "储物柜开柜记录查询";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvCardSelect)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
