/*
 * A Windows Forms screen for topping up an amount and listing today's top-ups. Preset buttons, the
 * Enter key and the main button all go through 充值. 充值 rejects amounts that are not positive, then
 * opens Frm充值扫票 as a modal dialog carrying the amount. An OK result clears the amount and reloads
 * the grid. Load数据 fetches the current user's top-ups for today and binds them to the grid. Focus
 * returns to the amount box after loads, top-ups and activation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Utilities;
using DotNet.Business.OneCard;
namespace DotNet.WinForm
{
    public   class Frm租赁充值 : BaseForm
    {
        private System.Windows.Forms.Panel panel1;
        private TextBoxExtend Edt金额;
        private ButtonExtend btnCancel;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private ButtonExtend buttonExtend5;
        private ButtonExtend buttonExtend6;
        private ButtonExtend buttonExtend3;
        private ButtonExtend buttonExtend4;
        private ButtonExtend buttonExtend2;
        private ButtonExtend buttonExtend1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private DataGridViewExtend Grd可消费项目列表;
        private ButtonExtend buttonExtend7;
        private DataGridViewTextBoxColumn Col项目名称;
        private DataGridViewTextBoxColumn Col剩余可检次数;
        private DataGridViewTextBoxColumn Col单次所需押金;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Col应缴押金;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private System.ComponentModel.IContainer components = null;

        public Frm租赁充值()
            : base()
        {
            InitializeComponent();
        }


        public override void FormOnLoad()
        {


            Load数据();
        }



        /// <summary>
        /// All six preset buttons share this handler, and each button's Tag holds its amount as
        /// text. For example, buttonExtend4's Tag "200" puts 200 in the box and starts the top-up
        /// at once.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Edt金额.Text = ((ButtonExtend)sender).Tag.ToString();
                充值();

            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;
            }
  
        }

        /// <summary>
        /// Its caption is 充值收款; it tops up with whatever amount has been typed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            充值();
     
        }

        void 充值()
        {
            Frm充值扫票 DlgAdvSearch = null;
            try
            {
                // An empty box is set to "0" so it fails the positive-amount check below.
                if (string.IsNullOrEmpty(this.Edt金额.Text)) this.Edt金额.Text = "0";
                // For example, "0" or "-5" shows the prompt, reselects the box and returns without
                // opening the dialog.
                if (ConvertUtil.ToDecimal(this.Edt金额.Text) <= 0)
                {
                    this.ListBoxAdd_Value = "请先填写充值金额";
                    this.Edt金额.SelectAll();
                    this.Edt金额.Focus();
                    return;
                }

                DlgAdvSearch = new Frm充值扫票();
                DlgAdvSearch.充值金额 = this.Edt金额.Text;

                // Only an OK result clears the amount and refreshes the grid; any other result
                // keeps the typed amount for another try.
                if (DlgAdvSearch.ShowDialog() == DialogResult.OK)
                {
                    this.Edt金额.Text = "";
                    Load数据();

                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                this.Edt金额.SelectAll();
                this.Edt金额.Focus();

            }
        }

        private void Edt金额_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                充值();
        }

        private void Load数据()
        {
            try
            {
                // The grid is unbound first, so a failed query leaves it empty rather than showing
                // old rows.
                this.Grd可消费项目列表.DataSource = null;

                // Single quotes in the user id are doubled before it is embedded. The query keeps
                // only rows with Rectype 0 that the current user created on today's date, compared
                // as yyyy-mm-dd strings (style 120). Rows are sorted newest order number first.
                // The column aliases must match the grid columns' DataPropertyName values.
                string SQL = @"select  b.name as 腕带类型,a.id as 腕带编号,c.CreateOn as 充值时间,c.Orderno as 收款单号,
                  a.cardno as 充值票号,  cast(d.Rec_money as decimal(10,2)) as 充值金额 ,cast(d.BeforeMoney as decimal(10,2)) as 充值前余额 ,cast(d.LastMoney as decimal(10,2))  as 充值后余额
                       from  card(nolock) a left join ticket_kind b on a.kind_no=b.Id
                       left  join CardBind c on a.cardno = c.MainCardNo 
left join ticketmoneyList d on a.cardno =d.cardno and d.OperateID=c.Orderno
                       where d.Rectype = 0 and  c.CreateUserId= '" + Convert.ToString((object)UserInfo.Id).Replace("'", "''") + "' and convert(varchar(10),c.CreateOn,120)=convert(varchar(10),getdate(),120)  order by c.Orderno desc";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, SQL);

                // With auto-generation off, only the seven designer columns show; 腕带类型 is fetched
                // but never displayed.
                this.Grd可消费项目列表.AutoGenerateColumns = false;
                this.Grd可消费项目列表.DataSource = dt;

            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                this.Edt金额.SelectAll();
                this.Edt金额.Focus();

            }
        }

        private void buttonExtend7_Click(object sender, EventArgs e)
        {

            Load数据();
        }

        /// <summary>
        /// Each time the form is activated, the amount box is selected so typing replaces it.
        /// </summary>
        private void Frm租赁充值_Activated(object sender, EventArgs e)
        {
            this.Edt金额.SelectAll();
            this.Edt金额.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonExtend5 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend6 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend3 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend4 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend2 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend1 = new DotNet.WinForm.ButtonExtend();
            this.Edt金额 = new DotNet.WinForm.TextBoxExtend();
            this.btnCancel = new DotNet.WinForm.ButtonExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Grd可消费项目列表 = new DotNet.WinForm.DataGridViewExtend();
            this.buttonExtend7 = new DotNet.WinForm.ButtonExtend();
            this.Col项目名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col剩余可检次数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col单次所需押金 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col应缴押金 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grd可消费项目列表)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.buttonExtend7);
            this.panel1.Controls.Add(this.buttonExtend5);
            this.panel1.Controls.Add(this.buttonExtend6);
            this.panel1.Controls.Add(this.buttonExtend3);
            this.panel1.Controls.Add(this.buttonExtend4);
            this.panel1.Controls.Add(this.buttonExtend2);
            this.panel1.Controls.Add(this.buttonExtend1);
            this.panel1.Controls.Add(this.Edt金额);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1065, 309);
            this.panel1.TabIndex = 78;
            // 
            // buttonExtend5
            // 
            this.buttonExtend5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend5.FlatAppearance.BorderSize = 2;
            this.buttonExtend5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend5.Location = new System.Drawing.Point(881, 119);
            this.buttonExtend5.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new System.Drawing.Size(142, 48);
            this.buttonExtend5.TabIndex = 279;
            this.buttonExtend5.Tag = "5000";
            this.buttonExtend5.Text = "充值5000元";
            this.buttonExtend5.UseVisualStyleBackColor = true;
            this.buttonExtend5.Click += new System.EventHandler(this.buttonExtend1_Click);

            // 
            // buttonExtend6
            // 
            this.buttonExtend6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend6.FlatAppearance.BorderSize = 2;
            this.buttonExtend6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend6.Location = new System.Drawing.Point(729, 119);
            this.buttonExtend6.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExtend6.Name = "buttonExtend6";
            this.buttonExtend6.Size = new System.Drawing.Size(142, 48);
            this.buttonExtend6.TabIndex = 278;
            this.buttonExtend6.Tag = "1000";
            this.buttonExtend6.Text = "充值1000元";
            this.buttonExtend6.UseVisualStyleBackColor = true;
            this.buttonExtend6.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(578, 119);
            this.buttonExtend3.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(142, 48);
            this.buttonExtend3.TabIndex = 277;
            this.buttonExtend3.Tag = "500";
            this.buttonExtend3.Text = "充值500元";
            this.buttonExtend3.UseVisualStyleBackColor = true;
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // buttonExtend4
            // 
            this.buttonExtend4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend4.FlatAppearance.BorderSize = 2;
            this.buttonExtend4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend4.Location = new System.Drawing.Point(426, 119);
            this.buttonExtend4.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExtend4.Name = "buttonExtend4";
            this.buttonExtend4.Size = new System.Drawing.Size(142, 48);
            this.buttonExtend4.TabIndex = 276;
            this.buttonExtend4.Tag = "200";
            this.buttonExtend4.Text = "充值200元";
            this.buttonExtend4.UseVisualStyleBackColor = true;
            this.buttonExtend4.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend2.FlatAppearance.BorderSize = 2;
            this.buttonExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend2.Location = new System.Drawing.Point(276, 119);
            this.buttonExtend2.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(142, 48);
            this.buttonExtend2.TabIndex = 275;
            this.buttonExtend2.Tag = "100";
            this.buttonExtend2.Text = "充值100元";
            this.buttonExtend2.UseVisualStyleBackColor = true;
            this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(124, 119);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(142, 48);
            this.buttonExtend1.TabIndex = 274;
            this.buttonExtend1.Tag = "50";
            this.buttonExtend1.Text = "充值50元";
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // Edt金额
            // 
            this.Edt金额.BackColor = System.Drawing.SystemColors.Window;
            this.Edt金额.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Edt金额.Location = new System.Drawing.Point(307, 23);
            this.Edt金额.Margin = new System.Windows.Forms.Padding(4);
            this.Edt金额.Name = "Edt金额";
            this.Edt金额.Size = new System.Drawing.Size(594, 73);
            this.Edt金额.TabIndex = 61;
            this.Edt金额.TextLen = 0;
            this.Edt金额.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Edt金额_KeyDown);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Info;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancel.FlatAppearance.BorderSize = 2;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.money21;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(406, 199);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(285, 85);
            this.btnCancel.TabIndex = 273;
            this.btnCancel.Text = "充值收款";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(70, 26);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(228, 65);
            this.labelExtend1.TabIndex = 60;
            this.labelExtend1.Tag = "0";
            this.labelExtend1.Text = "充值金额";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 309);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1065, 321);
            this.tabControl1.TabIndex = 105;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Grd可消费项目列表);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1057, 288);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "当天充值记录";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Grd可消费项目列表
            // 
            this.Grd可消费项目列表.AllowUserToAddRows = false;
            this.Grd可消费项目列表.AllowUserToDeleteRows = false;
            this.Grd可消费项目列表.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Grd可消费项目列表.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grd可消费项目列表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grd可消费项目列表.ColumnHeadersHeight = 40;
            this.Grd可消费项目列表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grd可消费项目列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col项目名称,
            this.Col剩余可检次数,
            this.Col单次所需押金,
            this.Column3,
            this.Col应缴押金,
            this.Column1,
            this.Column2});
            this.Grd可消费项目列表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd可消费项目列表.EnableHeadersVisualStyles = false;
            this.Grd可消费项目列表.Location = new System.Drawing.Point(0, 0);
            this.Grd可消费项目列表.MultiSelect = false;
            this.Grd可消费项目列表.Name = "Grd可消费项目列表";
            this.Grd可消费项目列表.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grd可消费项目列表.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.Grd可消费项目列表.RowHeadersWidth = 50;
            this.Grd可消费项目列表.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grd可消费项目列表.RowTemplate.Height = 30;
            this.Grd可消费项目列表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grd可消费项目列表.Size = new System.Drawing.Size(1057, 288);
            this.Grd可消费项目列表.TabIndex = 59;
            // 
            // buttonExtend7
            // 
            this.buttonExtend7.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend7.FlatAppearance.BorderSize = 2;
            this.buttonExtend7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend7.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend7.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend7.Location = new System.Drawing.Point(4, 271);
            this.buttonExtend7.Margin = new System.Windows.Forms.Padding(4);
            this.buttonExtend7.Name = "buttonExtend7";
            this.buttonExtend7.Size = new System.Drawing.Size(157, 35);
            this.buttonExtend7.TabIndex = 280;
            this.buttonExtend7.Text = "刷新充值记录";
            this.buttonExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend7.UseVisualStyleBackColor = true;
            this.buttonExtend7.Click += new System.EventHandler(this.buttonExtend7_Click);
            // 
            // Col项目名称
            // 
            this.Col项目名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col项目名称.DataPropertyName = "充值票号";
            this.Col项目名称.FillWeight = 170F;
            this.Col项目名称.HeaderText = "充值票号";
            this.Col项目名称.MaxInputLength = 100;
            this.Col项目名称.Name = "Col项目名称";
            this.Col项目名称.ReadOnly = true;
            this.Col项目名称.Width = 94;
            // 
            // Col剩余可检次数
            // 
            this.Col剩余可检次数.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col剩余可检次数.DataPropertyName = "腕带编号";
            this.Col剩余可检次数.HeaderText = "腕带编号";
            this.Col剩余可检次数.Name = "Col剩余可检次数";
            this.Col剩余可检次数.ReadOnly = true;
            this.Col剩余可检次数.Width = 94;
            // 
            // Col单次所需押金
            // 
            this.Col单次所需押金.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col单次所需押金.DataPropertyName = "充值金额";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col单次所需押金.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col单次所需押金.HeaderText = "充值金额";
            this.Col单次所需押金.Name = "Col单次所需押金";
            this.Col单次所需押金.ReadOnly = true;
            this.Col单次所需押金.Width = 94;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "充值前余额";
            this.Column3.HeaderText = "充值前余额";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 109;
            // 
            // Col应缴押金
            // 
            this.Col应缴押金.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col应缴押金.DataPropertyName = "充值后余额";
            this.Col应缴押金.HeaderText = "充值后余额";
            this.Col应缴押金.Name = "Col应缴押金";
            this.Col应缴押金.ReadOnly = true;
            this.Col应缴押金.Width = 109;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "充值时间";
            dataGridViewCellStyle7.Format = "G";
            dataGridViewCellStyle7.NullValue = null;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column1.HeaderText = "充值时间";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 94;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "收款单号";
            this.Column2.HeaderText = "收款单号";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 94;
            // 
            // Frm租赁充值
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1065, 630);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "Frm租赁充值";
            this.Text = "租赁充值";
            this.Activated += new System.EventHandler(this.Frm租赁充值_Activated);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grd可消费项目列表)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
