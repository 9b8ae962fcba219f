namespace DotNet.WinForm
{
    partial class FrmLogOn
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picSwitchUserName = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picAppDownload = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblAppDownload = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.picDownload = new System.Windows.Forms.PictureBox();
            this.picUpgrade = new System.Windows.Forms.PictureBox();
            this.picNewwork = new System.Windows.Forms.PictureBox();
            this.lblDownload = new System.Windows.Forms.LinkLabel();
            this.lblUpgrade = new System.Windows.Forms.LinkLabel();
            this.lblNetwork = new System.Windows.Forms.LinkLabel();
            this.pnlPassword = new System.Windows.Forms.Panel();
            this.btnLogon = new System.Windows.Forms.Button();
            this.lblPromptPassword = new System.Windows.Forms.Label();
            this.lblPromptUserName = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblFindUserName = new System.Windows.Forms.LinkLabel();
            this.chkOffLine = new System.Windows.Forms.CheckBox();
            this.pnlUserInfo = new System.Windows.Forms.Panel();
            this.lblLogonBarCode = new System.Windows.Forms.LinkLabel();
            this.btnLogonByApp = new System.Windows.Forms.Button();
            this.lblDepartmentInfo = new System.Windows.Forms.Label();
            this.lblUserInfo = new System.Windows.Forms.Label();
            this.picHeadPicture = new System.Windows.Forms.PictureBox();
            this.pnlBarCode = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.lblLogonPassword = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.picBarCode = new System.Windows.Forms.PictureBox();
            this.picSwitchBarCode = new System.Windows.Forms.PictureBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.picOnlineHelp = new System.Windows.Forms.PictureBox();
            this.lblOnlineHelp = new System.Windows.Forms.LinkLabel();
            this.wbJiXin = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSwitchUserName)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAppDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpgrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNewwork)).BeginInit();
            this.pnlPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnlUserInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeadPicture)).BeginInit();
            this.pnlBarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSwitchBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOnlineHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Image = global::DotNet.WinForm.Properties.Resources.close;
            this.btnExit.Location = new System.Drawing.Point(307, 0);
            this.btnExit.Margin = new System.Windows.Forms.Padding(0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(33, 32);
            this.btnExit.TabIndex = 12;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DotNet.WinForm.Properties.Resources.地磅;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(340, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm);
            // 
            // picSwitchUserName
            // 
            this.picSwitchUserName.Image = global::DotNet.WinForm.Properties.Resources.other_hover;
            this.picSwitchUserName.Location = new System.Drawing.Point(290, 53);
            this.picSwitchUserName.Name = "picSwitchUserName";
            this.picSwitchUserName.Size = new System.Drawing.Size(50, 50);
            this.picSwitchUserName.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSwitchUserName.TabIndex = 14;
            this.picSwitchUserName.TabStop = false;
            this.picSwitchUserName.Click += new System.EventHandler(this.picSwitchUserName_Click);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(2, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(340, 2);
            this.label1.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(30, 332);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(280, 2);
            this.label2.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImage = global::DotNet.WinForm.Properties.Resources.newlogonstatus1;
            this.panel1.Controls.Add(this.picAppDownload);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblAppDownload);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(0, 425);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 43);
            this.panel1.TabIndex = 13;
            // 
            // picAppDownload
            // 
            this.picAppDownload.BackColor = System.Drawing.Color.Transparent;
            this.picAppDownload.Image = global::DotNet.WinForm.Properties.Resources.download_hover;
            this.picAppDownload.Location = new System.Drawing.Point(214, 13);
            this.picAppDownload.Name = "picAppDownload";
            this.picAppDownload.Size = new System.Drawing.Size(17, 17);
            this.picAppDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picAppDownload.TabIndex = 6;
            this.picAppDownload.TabStop = false;
            this.picAppDownload.Click += new System.EventHandler(this.picAppDownload_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::DotNet.WinForm.Properties.Resources.phone_hover;
            this.pictureBox3.Location = new System.Drawing.Point(8, 12);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 20);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 5;
            this.pictureBox3.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(207, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(2, 19);
            this.label6.TabIndex = 3;
            // 
            // lblAppDownload
            // 
            this.lblAppDownload.AutoSize = true;
            this.lblAppDownload.BackColor = System.Drawing.Color.Transparent;
            this.lblAppDownload.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAppDownload.ForeColor = System.Drawing.Color.White;
            this.lblAppDownload.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblAppDownload.LinkColor = System.Drawing.Color.White;
            this.lblAppDownload.Location = new System.Drawing.Point(230, 10);
            this.lblAppDownload.Name = "lblAppDownload";
            this.lblAppDownload.Size = new System.Drawing.Size(106, 21);
            this.lblAppDownload.TabIndex = 11;
            this.lblAppDownload.TabStop = true;
            this.lblAppDownload.Text = "下载中通宝盒";
            this.lblAppDownload.Click += new System.EventHandler(this.lblAppDownload_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(24, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(184, 21);
            this.label4.TabIndex = 1;
            this.label4.Text = "技术支持:010-55550100";
            // 
            // picDownload
            // 
            this.picDownload.Image = global::DotNet.WinForm.Properties.Resources.xiazaizhongxin;
            this.picDownload.Location = new System.Drawing.Point(21, 340);
            this.picDownload.Name = "picDownload";
            this.picDownload.Size = new System.Drawing.Size(50, 50);
            this.picDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picDownload.TabIndex = 17;
            this.picDownload.TabStop = false;
            this.picDownload.Click += new System.EventHandler(this.picDownload_Click);
            // 
            // picUpgrade
            // 
            this.picUpgrade.Image = global::DotNet.WinForm.Properties.Resources.jiancegengxin;
            this.picUpgrade.Location = new System.Drawing.Point(101, 340);
            this.picUpgrade.Name = "picUpgrade";
            this.picUpgrade.Size = new System.Drawing.Size(50, 50);
            this.picUpgrade.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picUpgrade.TabIndex = 18;
            this.picUpgrade.TabStop = false;
            this.picUpgrade.Click += new System.EventHandler(this.picUpgrade_Click);
            // 
            // picNewwork
            // 
            this.picNewwork.Image = global::DotNet.WinForm.Properties.Resources.wangluopeizhi;
            this.picNewwork.Location = new System.Drawing.Point(185, 340);
            this.picNewwork.Name = "picNewwork";
            this.picNewwork.Size = new System.Drawing.Size(50, 50);
            this.picNewwork.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picNewwork.TabIndex = 19;
            this.picNewwork.TabStop = false;
            this.picNewwork.Click += new System.EventHandler(this.picNewwork_Click);
            // 
            // lblDownload
            // 
            this.lblDownload.AutoSize = true;
            this.lblDownload.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDownload.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblDownload.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblDownload.Location = new System.Drawing.Point(9, 394);
            this.lblDownload.Name = "lblDownload";
            this.lblDownload.Size = new System.Drawing.Size(74, 21);
            this.lblDownload.TabIndex = 8;
            this.lblDownload.TabStop = true;
            this.lblDownload.Text = "下载中心";
            this.lblDownload.Click += new System.EventHandler(this.lblDownload_Click);
            // 
            // lblUpgrade
            // 
            this.lblUpgrade.AutoSize = true;
            this.lblUpgrade.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUpgrade.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblUpgrade.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblUpgrade.Location = new System.Drawing.Point(91, 394);
            this.lblUpgrade.Name = "lblUpgrade";
            this.lblUpgrade.Size = new System.Drawing.Size(74, 21);
            this.lblUpgrade.TabIndex = 9;
            this.lblUpgrade.TabStop = true;
            this.lblUpgrade.Text = "检测更新";
            this.lblUpgrade.Click += new System.EventHandler(this.lblUpgrade_Click);
            // 
            // lblNetwork
            // 
            this.lblNetwork.AutoSize = true;
            this.lblNetwork.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblNetwork.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblNetwork.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblNetwork.Location = new System.Drawing.Point(175, 394);
            this.lblNetwork.Name = "lblNetwork";
            this.lblNetwork.Size = new System.Drawing.Size(74, 21);
            this.lblNetwork.TabIndex = 10;
            this.lblNetwork.TabStop = true;
            this.lblNetwork.Text = "网络配置";
            this.lblNetwork.Click += new System.EventHandler(this.lblNetwork_Click);
            // 
            // pnlPassword
            // 
            this.pnlPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(245)))));
            this.pnlPassword.Controls.Add(this.btnLogon);
            this.pnlPassword.Controls.Add(this.lblPromptPassword);
            this.pnlPassword.Controls.Add(this.lblPromptUserName);
            this.pnlPassword.Controls.Add(this.txtPassword);
            this.pnlPassword.Controls.Add(this.txtUserName);
            this.pnlPassword.Controls.Add(this.pictureBox4);
            this.pnlPassword.Controls.Add(this.pictureBox2);
            this.pnlPassword.Controls.Add(this.lblFindUserName);
            this.pnlPassword.Controls.Add(this.chkOffLine);
            this.pnlPassword.Location = new System.Drawing.Point(2, 105);
            this.pnlPassword.Name = "pnlPassword";
            this.pnlPassword.Size = new System.Drawing.Size(337, 215);
            this.pnlPassword.TabIndex = 23;
            this.pnlPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm);
            // 
            // btnLogon
            // 
            this.btnLogon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(245)))));
            this.btnLogon.FlatAppearance.BorderSize = 0;
            this.btnLogon.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(245)))));
            this.btnLogon.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(245)))));
            this.btnLogon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogon.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogon.ForeColor = System.Drawing.Color.White;
            this.btnLogon.Image = global::DotNet.WinForm.Properties.Resources.button_blue;
            this.btnLogon.Location = new System.Drawing.Point(21, 150);
            this.btnLogon.Name = "btnLogon";
            this.btnLogon.Size = new System.Drawing.Size(287, 45);
            this.btnLogon.TabIndex = 5;
            this.btnLogon.TabStop = false;
            this.btnLogon.Text = "登 录";
            this.btnLogon.UseVisualStyleBackColor = false;
            this.btnLogon.Click += new System.EventHandler(this.btnLogon_Click);
            // 
            // lblPromptPassword
            // 
            this.lblPromptPassword.BackColor = System.Drawing.SystemColors.Window;
            this.lblPromptPassword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPromptPassword.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.lblPromptPassword.Location = new System.Drawing.Point(71, 69);
            this.lblPromptPassword.Name = "lblPromptPassword";
            this.lblPromptPassword.Size = new System.Drawing.Size(231, 26);
            this.lblPromptPassword.TabIndex = 13;
            this.lblPromptPassword.Text = "请输入动态密码";
            this.lblPromptPassword.Click += new System.EventHandler(this.lblPromptPassword_Click);
            // 
            // lblPromptUserName
            // 
            this.lblPromptUserName.BackColor = System.Drawing.SystemColors.Window;
            this.lblPromptUserName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPromptUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.lblPromptUserName.Location = new System.Drawing.Point(72, 17);
            this.lblPromptUserName.Name = "lblPromptUserName";
            this.lblPromptUserName.Size = new System.Drawing.Size(231, 26);
            this.lblPromptUserName.TabIndex = 12;
            this.lblPromptUserName.Text = "请输入唯一用户名";
            this.lblPromptUserName.Click += new System.EventHandler(this.lblPromptUserName_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassword.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(71, 69);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(231, 26);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            this.txtPassword.Enter += new System.EventHandler(this.txtPassword_Enter);
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            this.txtPassword.Leave += new System.EventHandler(this.txtPassword_Leave);
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserName.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUserName.Location = new System.Drawing.Point(75, 17);
            this.txtUserName.MaxLength = 50;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(228, 26);
            this.txtUserName.TabIndex = 1;
            this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            this.txtUserName.Enter += new System.EventHandler(this.txtUserName_Enter);
            this.txtUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserName_KeyDown);
            this.txtUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserName_KeyPress);
            this.txtUserName.Leave += new System.EventHandler(this.txtUserName_Leave);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::DotNet.WinForm.Properties.Resources.password2;
            this.pictureBox4.Location = new System.Drawing.Point(25, 58);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(280, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 9;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::DotNet.WinForm.Properties.Resources.yonghuming2;
            this.pictureBox2.Location = new System.Drawing.Point(25, 7);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(280, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            // 
            // lblFindUserName
            // 
            this.lblFindUserName.AutoSize = true;
            this.lblFindUserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(245)))));
            this.lblFindUserName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFindUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblFindUserName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblFindUserName.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblFindUserName.Location = new System.Drawing.Point(215, 108);
            this.lblFindUserName.Name = "lblFindUserName";
            this.lblFindUserName.Size = new System.Drawing.Size(90, 21);
            this.lblFindUserName.TabIndex = 6;
            this.lblFindUserName.TabStop = true;
            this.lblFindUserName.Text = "找回用户名";
            this.lblFindUserName.Click += new System.EventHandler(this.lblFindUserName_Click);
            // 
            // chkOffLine
            // 
            this.chkOffLine.AutoSize = true;
            this.chkOffLine.BackColor = System.Drawing.Color.Transparent;
            this.chkOffLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOffLine.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkOffLine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.chkOffLine.Location = new System.Drawing.Point(42, 106);
            this.chkOffLine.Name = "chkOffLine";
            this.chkOffLine.Size = new System.Drawing.Size(90, 25);
            this.chkOffLine.TabIndex = 4;
            this.chkOffLine.Text = "脱机登录";
            this.chkOffLine.UseVisualStyleBackColor = false;
            this.chkOffLine.CheckedChanged += new System.EventHandler(this.chkOffLine_CheckedChanged);
            // 
            // pnlUserInfo
            // 
            this.pnlUserInfo.Controls.Add(this.lblLogonBarCode);
            this.pnlUserInfo.Controls.Add(this.btnLogonByApp);
            this.pnlUserInfo.Controls.Add(this.lblDepartmentInfo);
            this.pnlUserInfo.Controls.Add(this.lblUserInfo);
            this.pnlUserInfo.Controls.Add(this.picHeadPicture);
            this.pnlUserInfo.Location = new System.Drawing.Point(5, 66);
            this.pnlUserInfo.Name = "pnlUserInfo";
            this.pnlUserInfo.Size = new System.Drawing.Size(334, 221);
            this.pnlUserInfo.TabIndex = 4;
            this.pnlUserInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm);
            // 
            // lblLogonBarCode
            // 
            this.lblLogonBarCode.AutoSize = true;
            this.lblLogonBarCode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLogonBarCode.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblLogonBarCode.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(153)))), ((int)(((byte)(243)))));
            this.lblLogonBarCode.Location = new System.Drawing.Point(116, 194);
            this.lblLogonBarCode.Name = "lblLogonBarCode";
            this.lblLogonBarCode.Size = new System.Drawing.Size(106, 21);
            this.lblLogonBarCode.TabIndex = 4;
            this.lblLogonBarCode.TabStop = true;
            this.lblLogonBarCode.Text = "切换账号登录";
            this.lblLogonBarCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLogonBarCode_LinkClicked);
            // 
            // btnLogonByApp
            // 
            this.btnLogonByApp.FlatAppearance.BorderSize = 0;
            this.btnLogonByApp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(245)))));
            this.btnLogonByApp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(245)))));
            this.btnLogonByApp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogonByApp.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnLogonByApp.ForeColor = System.Drawing.Color.White;
            this.btnLogonByApp.Image = global::DotNet.WinForm.Properties.Resources.button_blue;
            this.btnLogonByApp.Location = new System.Drawing.Point(25, 146);
            this.btnLogonByApp.Name = "btnLogonByApp";
            this.btnLogonByApp.Size = new System.Drawing.Size(286, 51);
            this.btnLogonByApp.TabIndex = 3;
            this.btnLogonByApp.Text = "通过手机登录";
            this.btnLogonByApp.UseVisualStyleBackColor = true;
            this.btnLogonByApp.Click += new System.EventHandler(this.btnLogonByApp_Click);
            // 
            // lblDepartmentInfo
            // 
            this.lblDepartmentInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDepartmentInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDepartmentInfo.Location = new System.Drawing.Point(7, 116);
            this.lblDepartmentInfo.Name = "lblDepartmentInfo";
            this.lblDepartmentInfo.Size = new System.Drawing.Size(319, 26);
            this.lblDepartmentInfo.TabIndex = 2;
            this.lblDepartmentInfo.Text = "上海·用户体验设计部";
            this.lblDepartmentInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUserInfo
            // 
            this.lblUserInfo.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUserInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblUserInfo.Location = new System.Drawing.Point(10, 88);
            this.lblUserInfo.Name = "lblUserInfo";
            this.lblUserInfo.Size = new System.Drawing.Size(316, 29);
            this.lblUserInfo.TabIndex = 1;
            this.lblUserInfo.Text = "测试";
            this.lblUserInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picHeadPicture
            // 
            this.picHeadPicture.Image = global::DotNet.WinForm.Properties.Resources.touxiang;
            this.picHeadPicture.Location = new System.Drawing.Point(127, 6);
            this.picHeadPicture.Name = "picHeadPicture";
            this.picHeadPicture.Size = new System.Drawing.Size(80, 80);
            this.picHeadPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picHeadPicture.TabIndex = 0;
            this.picHeadPicture.TabStop = false;
            this.picHeadPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm);
            // 
            // pnlBarCode
            // 
            this.pnlBarCode.Controls.Add(this.label5);
            this.pnlBarCode.Controls.Add(this.lblLogonPassword);
            this.pnlBarCode.Controls.Add(this.label3);
            this.pnlBarCode.Controls.Add(this.pictureBox6);
            this.pnlBarCode.Controls.Add(this.picBarCode);
            this.pnlBarCode.Location = new System.Drawing.Point(5, 418);
            this.pnlBarCode.Name = "pnlBarCode";
            this.pnlBarCode.Size = new System.Drawing.Size(334, 215);
            this.pnlBarCode.TabIndex = 15;
            this.pnlBarCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label5.Location = new System.Drawing.Point(87, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 21);
            this.label5.TabIndex = 3;
            this.label5.Text = "扫一扫登录或";
            // 
            // lblLogonPassword
            // 
            this.lblLogonPassword.AutoSize = true;
            this.lblLogonPassword.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLogonPassword.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblLogonPassword.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(153)))), ((int)(((byte)(243)))));
            this.lblLogonPassword.Location = new System.Drawing.Point(189, 188);
            this.lblLogonPassword.Name = "lblLogonPassword";
            this.lblLogonPassword.Size = new System.Drawing.Size(138, 21);
            this.lblLogonPassword.TabIndex = 4;
            this.lblLogonPassword.TabStop = true;
            this.lblLogonPassword.Text = "使用动态密码登录";
            this.lblLogonPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblLogonPassword_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label3.Location = new System.Drawing.Point(84, 167);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(202, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "微信扫码安装【中通宝盒】";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::DotNet.WinForm.Properties.Resources.saomiao;
            this.pictureBox6.Location = new System.Drawing.Point(50, 167);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(33, 36);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 1;
            this.pictureBox6.TabStop = false;
            // 
            // picBarCode
            // 
            this.picBarCode.Location = new System.Drawing.Point(88, 2);
            this.picBarCode.Name = "picBarCode";
            this.picBarCode.Size = new System.Drawing.Size(165, 160);
            this.picBarCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBarCode.TabIndex = 0;
            this.picBarCode.TabStop = false;
            this.picBarCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm);
            // 
            // picSwitchBarCode
            // 
            this.picSwitchBarCode.Image = global::DotNet.WinForm.Properties.Resources.erweima_hover;
            this.picSwitchBarCode.Location = new System.Drawing.Point(290, 55);
            this.picSwitchBarCode.Name = "picSwitchBarCode";
            this.picSwitchBarCode.Size = new System.Drawing.Size(50, 50);
            this.picSwitchBarCode.TabIndex = 24;
            this.picSwitchBarCode.TabStop = false;
            this.picSwitchBarCode.Click += new System.EventHandler(this.picSwitchBarCode_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblMessage.Location = new System.Drawing.Point(4, 54);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(332, 48);
            this.lblMessage.TabIndex = 25;
            this.lblMessage.Text = "扫码登录，防止盗号";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMessage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(153)))), ((int)(((byte)(243)))));
            this.lblVersion.Location = new System.Drawing.Point(180, 2);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(88, 17);
            this.lblVersion.TabIndex = 26;
            this.lblVersion.Text = "V7.2017.10.25";
            this.lblVersion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm);
            // 
            // picOnlineHelp
            // 
            this.picOnlineHelp.Image = global::DotNet.WinForm.Properties.Resources.在线支持;
            this.picOnlineHelp.Location = new System.Drawing.Point(268, 340);
            this.picOnlineHelp.Name = "picOnlineHelp";
            this.picOnlineHelp.Size = new System.Drawing.Size(50, 50);
            this.picOnlineHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picOnlineHelp.TabIndex = 27;
            this.picOnlineHelp.TabStop = false;
            this.picOnlineHelp.Click += new System.EventHandler(this.picOnlineHelp_Click);
            // 
            // lblOnlineHelp
            // 
            this.lblOnlineHelp.AutoSize = true;
            this.lblOnlineHelp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOnlineHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblOnlineHelp.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblOnlineHelp.Location = new System.Drawing.Point(255, 394);
            this.lblOnlineHelp.Name = "lblOnlineHelp";
            this.lblOnlineHelp.Size = new System.Drawing.Size(74, 21);
            this.lblOnlineHelp.TabIndex = 28;
            this.lblOnlineHelp.TabStop = true;
            this.lblOnlineHelp.Text = "在线支持";
            this.lblOnlineHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblOnlineHelp_LinkClicked);
            // 
            // wbJiXin
            // 
            this.wbJiXin.Location = new System.Drawing.Point(12, 12);
            this.wbJiXin.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbJiXin.Name = "wbJiXin";
            this.wbJiXin.Size = new System.Drawing.Size(20, 20);
            this.wbJiXin.TabIndex = 29;
            this.wbJiXin.TabStop = false;
            this.wbJiXin.Visible = false;
            this.wbJiXin.WebBrowserShortcutsEnabled = false;
            // 
            // FrmLogOn
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(245)))));
            this.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(340, 468);
            this.ControlBox = false;
            this.Controls.Add(this.wbJiXin);
            this.Controls.Add(this.lblOnlineHelp);
            this.Controls.Add(this.picOnlineHelp);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.pnlBarCode);
            this.Controls.Add(this.pnlUserInfo);
            this.Controls.Add(this.picSwitchBarCode);
            this.Controls.Add(this.pnlPassword);
            this.Controls.Add(this.lblNetwork);
            this.Controls.Add(this.lblUpgrade);
            this.Controls.Add(this.lblDownload);
            this.Controls.Add(this.picNewwork);
            this.Controls.Add(this.picUpgrade);
            this.Controls.Add(this.picDownload);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.picSwitchUserName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainPosition = new System.Drawing.Point(30, 30);
            this.MaximumSize = new System.Drawing.Size(822, 491);
            this.Name = "FrmLogOn";
            this.ShowInTaskbar = true;
            this.SkinShowInTaskbar = false;
            this.SkinSize = new System.Drawing.Size(340, 468);
            this.Text = "登录";
            this.Load += new System.EventHandler(this.FrmLogOn_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmLogOn_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveForm);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSwitchUserName)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAppDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpgrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNewwork)).EndInit();
            this.pnlPassword.ResumeLayout(false);
            this.pnlPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlUserInfo.ResumeLayout(false);
            this.pnlUserInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeadPicture)).EndInit();
            this.pnlBarCode.ResumeLayout(false);
            this.pnlBarCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSwitchBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOnlineHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox picSwitchUserName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel lblAppDownload;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox picAppDownload;
        private System.Windows.Forms.PictureBox picDownload;
        private System.Windows.Forms.PictureBox picUpgrade;
        private System.Windows.Forms.PictureBox picNewwork;
        private System.Windows.Forms.LinkLabel lblDownload;
        private System.Windows.Forms.LinkLabel lblUpgrade;
        private System.Windows.Forms.LinkLabel lblNetwork;
        private System.Windows.Forms.Panel pnlPassword;
        private System.Windows.Forms.LinkLabel lblFindUserName;
        private System.Windows.Forms.CheckBox chkOffLine;
        private System.Windows.Forms.PictureBox picSwitchBarCode;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblPromptUserName;
        private System.Windows.Forms.Label lblPromptPassword;
        private System.Windows.Forms.Button btnLogon;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Panel pnlBarCode;
        private System.Windows.Forms.PictureBox picBarCode;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel lblLogonPassword;
        private System.Windows.Forms.Panel pnlUserInfo;
        private System.Windows.Forms.Label lblUserInfo;
        private System.Windows.Forms.PictureBox picHeadPicture;
        private System.Windows.Forms.Label lblDepartmentInfo;
        private System.Windows.Forms.Button btnLogonByApp;
        private System.Windows.Forms.LinkLabel lblLogonBarCode;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.PictureBox picOnlineHelp;
        private System.Windows.Forms.LinkLabel lblOnlineHelp;
        private System.Windows.Forms.WebBrowser wbJiXin;
    }
}
