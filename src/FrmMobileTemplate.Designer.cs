namespace DotNet.WinForm
{
    partial class FrmMobileTemplate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.标准短信模板 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpCompany1 = new DevExpress.XtraTab.XtraTabPage();
            this.txtContents1 = new DevExpress.XtraEditors.MemoEdit();
            this.xtpCompany2 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.xtpCompany3 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.xtpCompany4 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
            this.xtpCompany5 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.xtpCompany6 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit5 = new DevExpress.XtraEditors.MemoEdit();
            this.xtpCompany7 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit6 = new DevExpress.XtraEditors.MemoEdit();
            this.xtpCompany8 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit7 = new DevExpress.XtraEditors.MemoEdit();
            this.xtpCompany9 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit8 = new DevExpress.XtraEditors.MemoEdit();
            this.xtpCompany10 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit9 = new DevExpress.XtraEditors.MemoEdit();
            this.网点短信模板 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit10 = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit11 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.标准短信模板.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtpCompany1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContents1.Properties)).BeginInit();
            this.xtpCompany2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.xtpCompany3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            this.xtpCompany4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
            this.xtpCompany5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
            this.xtpCompany6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).BeginInit();
            this.xtpCompany7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).BeginInit();
            this.xtpCompany8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).BeginInit();
            this.xtpCompany9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit8.Properties)).BeginInit();
            this.xtpCompany10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit9.Properties)).BeginInit();
            this.网点短信模板.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit10.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit11.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 11F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 11F);
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 11F);
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 11F);
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.PageClient.Font = new System.Drawing.Font("Tahoma", 11F);
            this.xtraTabControl1.AppearancePage.PageClient.Options.UseFont = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 10);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.标准短信模板;
            this.xtraTabControl1.Size = new System.Drawing.Size(971, 541);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.标准短信模板,
            this.网点短信模板});
            // 
            // 标准短信模板
            // 
            this.标准短信模板.Controls.Add(this.xtraTabControl2);
            this.标准短信模板.Name = "标准短信模板";
            this.标准短信模板.Size = new System.Drawing.Size(965, 508);
            this.标准短信模板.Text = "标准短信模板";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl2.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl2.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl2.Location = new System.Drawing.Point(3, -1);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtpCompany1;
            this.xtraTabControl2.Size = new System.Drawing.Size(966, 510);
            this.xtraTabControl2.TabIndex = 0;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpCompany1,
            this.xtpCompany2,
            this.xtpCompany3,
            this.xtpCompany4,
            this.xtpCompany5,
            this.xtpCompany6,
            this.xtpCompany7,
            this.xtpCompany8,
            this.xtpCompany9,
            this.xtpCompany10});
            // 
            // xtpCompany1
            // 
            this.xtpCompany1.Controls.Add(this.txtContents1);
            this.xtpCompany1.Name = "xtpCompany1";
            this.xtpCompany1.Size = new System.Drawing.Size(754, 504);
            this.xtpCompany1.Text = "基础模版";
            // 
            // txtContents1
            // 
            this.txtContents1.AllowDrop = true;
            this.txtContents1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContents1.EditValue = "尊敬的客户：您好！感谢您向我司反馈单号：************的情况，给您造成不便，深感抱歉。我司已通知分部及时查询处理并联系您反馈处理的情况，请您注意电话接听，祝您生活愉快！";
            this.txtContents1.Location = new System.Drawing.Point(0, 0);
            this.txtContents1.Name = "txtContents1";
            this.txtContents1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContents1.Properties.Appearance.Options.UseFont = true;
            this.txtContents1.Properties.MaxLength = 800;
            this.txtContents1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtContents1.Size = new System.Drawing.Size(754, 504);
            this.txtContents1.TabIndex = 14;
            // 
            // xtpCompany2
            // 
            this.xtpCompany2.Controls.Add(this.memoEdit1);
            this.xtpCompany2.Name = "xtpCompany2";
            this.xtpCompany2.Size = new System.Drawing.Size(754, 504);
            this.xtpCompany2.Text = "催件（到达派件网点）、派件延误";
            // 
            // memoEdit1
            // 
            this.memoEdit1.AllowDrop = true;
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.EditValue = "尊敬的客户：您好！感谢您向我司反馈单号：************的情况，给您造成不便，深感抱歉。我司已通知分部及时派送您的快件，请您注意电话接听，祝您生活愉快！";
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit1.Properties.Appearance.Options.UseFont = true;
            this.memoEdit1.Properties.MaxLength = 800;
            this.memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit1.Size = new System.Drawing.Size(754, 504);
            this.memoEdit1.TabIndex = 15;
            // 
            // xtpCompany3
            // 
            this.xtpCompany3.Controls.Add(this.memoEdit2);
            this.xtpCompany3.Name = "xtpCompany3";
            this.xtpCompany3.Size = new System.Drawing.Size(754, 504);
            this.xtpCompany3.Text = "催件（途中）、发件延误、中转延误";
            // 
            // memoEdit2
            // 
            this.memoEdit2.AllowDrop = true;
            this.memoEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit2.EditValue = "尊敬的客户：您好！感谢您向我司反馈单号：************的情况，给您造成不便，深感抱歉。我司已通知分部跟踪查询并联系您反馈处理的情况，请您注意电话接听，祝您生活愉快！";
            this.memoEdit2.Location = new System.Drawing.Point(0, 0);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit2.Properties.Appearance.Options.UseFont = true;
            this.memoEdit2.Properties.MaxLength = 800;
            this.memoEdit2.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit2.Size = new System.Drawing.Size(754, 504);
            this.memoEdit2.TabIndex = 15;
            // 
            // xtpCompany4
            // 
            this.xtpCompany4.Controls.Add(this.memoEdit3);
            this.xtpCompany4.Name = "xtpCompany4";
            this.xtpCompany4.Size = new System.Drawing.Size(754, 504);
            this.xtpCompany4.Text = "非本人签收延误";
            // 
            // memoEdit3
            // 
            this.memoEdit3.AllowDrop = true;
            this.memoEdit3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit3.EditValue = "尊敬的客户：您好！感谢您向我司反馈单号：************的情况，给您造成不便，深感抱歉。我司已通知分部查找底单并联系您核实签收情况，请您注意电话接听，祝您生活愉快！";
            this.memoEdit3.Location = new System.Drawing.Point(0, 0);
            this.memoEdit3.Name = "memoEdit3";
            this.memoEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit3.Properties.Appearance.Options.UseFont = true;
            this.memoEdit3.Properties.MaxLength = 800;
            this.memoEdit3.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit3.Size = new System.Drawing.Size(754, 504);
            this.memoEdit3.TabIndex = 15;
            // 
            // xtpCompany5
            // 
            this.xtpCompany5.Controls.Add(this.memoEdit4);
            this.xtpCompany5.Name = "xtpCompany5";
            this.xtpCompany5.Size = new System.Drawing.Size(754, 504);
            this.xtpCompany5.Text = "态度类";
            // 
            // memoEdit4
            // 
            this.memoEdit4.AllowDrop = true;
            this.memoEdit4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit4.EditValue = "尊敬的客户：您好！感谢您向我司反馈单号：************的情况，给您造成不便，深感抱歉。我司已通知分部及时与您联系处理，请您注意电话接听，祝您生活愉快！";
            this.memoEdit4.Location = new System.Drawing.Point(0, 0);
            this.memoEdit4.Name = "memoEdit4";
            this.memoEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit4.Properties.Appearance.Options.UseFont = true;
            this.memoEdit4.Properties.MaxLength = 800;
            this.memoEdit4.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit4.Size = new System.Drawing.Size(754, 504);
            this.memoEdit4.TabIndex = 15;
            // 
            // xtpCompany6
            // 
            this.xtpCompany6.Controls.Add(this.memoEdit5);
            this.xtpCompany6.Name = "xtpCompany6";
            this.xtpCompany6.Size = new System.Drawing.Size(754, 504);
            this.xtpCompany6.Text = "超区";
            // 
            // memoEdit5
            // 
            this.memoEdit5.AllowDrop = true;
            this.memoEdit5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit5.EditValue = "尊敬的客户：您好！感谢您向我司反馈单号：************的情况，给您造成不便，深感抱歉。我司已通知分部及时协调安排并联系您反馈处理的情况，请您注意电话接听，祝您生活愉快！";
            this.memoEdit5.Location = new System.Drawing.Point(0, 0);
            this.memoEdit5.Name = "memoEdit5";
            this.memoEdit5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit5.Properties.Appearance.Options.UseFont = true;
            this.memoEdit5.Properties.MaxLength = 800;
            this.memoEdit5.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit5.Size = new System.Drawing.Size(754, 504);
            this.memoEdit5.TabIndex = 15;
            // 
            // xtpCompany7
            // 
            this.xtpCompany7.Controls.Add(this.memoEdit6);
            this.xtpCompany7.Name = "xtpCompany7";
            this.xtpCompany7.Size = new System.Drawing.Size(754, 504);
            this.xtpCompany7.Text = "不送货上门";
            // 
            // memoEdit6
            // 
            this.memoEdit6.AllowDrop = true;
            this.memoEdit6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit6.EditValue = "尊敬的客户：您好！感谢您向我司反馈单号：************的情况，给您造成不便，深感抱歉。我司已通知分部再次与您联系派送，请您注意电话接听，祝您生活愉快！";
            this.memoEdit6.Location = new System.Drawing.Point(0, 0);
            this.memoEdit6.Name = "memoEdit6";
            this.memoEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit6.Properties.Appearance.Options.UseFont = true;
            this.memoEdit6.Properties.MaxLength = 800;
            this.memoEdit6.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit6.Size = new System.Drawing.Size(754, 504);
            this.memoEdit6.TabIndex = 15;
            // 
            // xtpCompany8
            // 
            this.xtpCompany8.Controls.Add(this.memoEdit7);
            this.xtpCompany8.Name = "xtpCompany8";
            this.xtpCompany8.Size = new System.Drawing.Size(754, 504);
            this.xtpCompany8.Text = "验货";
            // 
            // memoEdit7
            // 
            this.memoEdit7.AllowDrop = true;
            this.memoEdit7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit7.EditValue = "尊敬的客户：您好！感谢您向我司反馈单号：************的情况，给您造成不便，深感抱歉。我司已通知分部安排再次与您联系派送并配合验货，请您注意电话接听，祝您生活愉快！";
            this.memoEdit7.Location = new System.Drawing.Point(0, 0);
            this.memoEdit7.Name = "memoEdit7";
            this.memoEdit7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit7.Properties.Appearance.Options.UseFont = true;
            this.memoEdit7.Properties.MaxLength = 800;
            this.memoEdit7.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit7.Size = new System.Drawing.Size(754, 504);
            this.memoEdit7.TabIndex = 15;
            // 
            // xtpCompany9
            // 
            this.xtpCompany9.Controls.Add(this.memoEdit8);
            this.xtpCompany9.Name = "xtpCompany9";
            this.xtpCompany9.Size = new System.Drawing.Size(754, 504);
            this.xtpCompany9.Text = "拒开发票";
            // 
            // memoEdit8
            // 
            this.memoEdit8.AllowDrop = true;
            this.memoEdit8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit8.EditValue = "尊敬的客户：您好！感谢您向我司反馈单号：************的情况，给您造成不便，深感抱歉。我司已通知分部及时与您联系并提供发票，请您注意电话接听，祝您生活愉快！";
            this.memoEdit8.Location = new System.Drawing.Point(0, 0);
            this.memoEdit8.Name = "memoEdit8";
            this.memoEdit8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit8.Properties.Appearance.Options.UseFont = true;
            this.memoEdit8.Properties.MaxLength = 800;
            this.memoEdit8.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit8.Size = new System.Drawing.Size(754, 504);
            this.memoEdit8.TabIndex = 15;
            // 
            // xtpCompany10
            // 
            this.xtpCompany10.Controls.Add(this.memoEdit9);
            this.xtpCompany10.Name = "xtpCompany10";
            this.xtpCompany10.Size = new System.Drawing.Size(754, 504);
            this.xtpCompany10.Text = "乱收费";
            // 
            // memoEdit9
            // 
            this.memoEdit9.AllowDrop = true;
            this.memoEdit9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit9.EditValue = "尊敬的客户：您好！感谢您向我司反馈单号：************的情况，给您造成不便，深感抱歉。我司已通知分部及时与您联系核实处理，请您注意电话接听，祝您生活愉快！";
            this.memoEdit9.Location = new System.Drawing.Point(0, 0);
            this.memoEdit9.Name = "memoEdit9";
            this.memoEdit9.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit9.Properties.Appearance.Options.UseFont = true;
            this.memoEdit9.Properties.MaxLength = 800;
            this.memoEdit9.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit9.Size = new System.Drawing.Size(754, 504);
            this.memoEdit9.TabIndex = 15;
            // 
            // 网点短信模板
            // 
            this.网点短信模板.Controls.Add(this.xtraTabControl3);
            this.网点短信模板.Name = "网点短信模板";
            this.网点短信模板.Size = new System.Drawing.Size(965, 508);
            this.网点短信模板.Text = "网点短信模板";
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl3.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl3.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl3.Location = new System.Drawing.Point(-1, -1);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl3.Size = new System.Drawing.Size(966, 510);
            this.xtraTabControl3.TabIndex = 1;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.memoEdit10);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(814, 504);
            this.xtraTabPage1.Text = "送无人电话联系不上";
            // 
            // memoEdit10
            // 
            this.memoEdit10.AllowDrop = true;
            this.memoEdit10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit10.EditValue = "您好，我是星辰快递，有您的快递送过来没有人，电话联系不上，请您看到消息后回电我司座机***或者手机***，谢谢";
            this.memoEdit10.Location = new System.Drawing.Point(0, 0);
            this.memoEdit10.Name = "memoEdit10";
            this.memoEdit10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit10.Properties.Appearance.Options.UseFont = true;
            this.memoEdit10.Properties.MaxLength = 800;
            this.memoEdit10.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit10.Size = new System.Drawing.Size(814, 504);
            this.memoEdit10.TabIndex = 14;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.memoEdit11);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(814, 504);
            this.xtraTabPage2.Text = "地址不详，电话联系不上";
            // 
            // memoEdit11
            // 
            this.memoEdit11.AllowDrop = true;
            this.memoEdit11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit11.EditValue = "您好，我是星辰快递，有您的快递面单地址不详，电话联系不上您，请您看到消息后回电我司座机***或者手机***告知详细地址，谢谢";
            this.memoEdit11.Location = new System.Drawing.Point(0, 0);
            this.memoEdit11.Name = "memoEdit11";
            this.memoEdit11.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit11.Properties.Appearance.Options.UseFont = true;
            this.memoEdit11.Properties.MaxLength = 800;
            this.memoEdit11.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEdit11.Size = new System.Drawing.Size(814, 504);
            this.memoEdit11.TabIndex = 15;
            // 
            // FrmMobileTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 561);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmMobileTemplate";
            this.Text = "短信模板";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.标准短信模板.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtpCompany1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtContents1.Properties)).EndInit();
            this.xtpCompany2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.xtpCompany3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            this.xtpCompany4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).EndInit();
            this.xtpCompany5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).EndInit();
            this.xtpCompany6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).EndInit();
            this.xtpCompany7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).EndInit();
            this.xtpCompany8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).EndInit();
            this.xtpCompany9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit8.Properties)).EndInit();
            this.xtpCompany10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit9.Properties)).EndInit();
            this.网点短信模板.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit10.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit11.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage 标准短信模板;
        private DevExpress.XtraTab.XtraTabPage 网点短信模板;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtpCompany1;
        private DevExpress.XtraTab.XtraTabPage xtpCompany2;
        private DevExpress.XtraTab.XtraTabPage xtpCompany3;
        private DevExpress.XtraTab.XtraTabPage xtpCompany4;
        private DevExpress.XtraTab.XtraTabPage xtpCompany5;
        private DevExpress.XtraTab.XtraTabPage xtpCompany6;
        private DevExpress.XtraTab.XtraTabPage xtpCompany7;
        private DevExpress.XtraTab.XtraTabPage xtpCompany8;
        private DevExpress.XtraTab.XtraTabPage xtpCompany9;
        private DevExpress.XtraTab.XtraTabPage xtpCompany10;
        private DevExpress.XtraEditors.MemoEdit txtContents1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.MemoEdit memoEdit3;
        private DevExpress.XtraEditors.MemoEdit memoEdit4;
        private DevExpress.XtraEditors.MemoEdit memoEdit5;
        private DevExpress.XtraEditors.MemoEdit memoEdit6;
        private DevExpress.XtraEditors.MemoEdit memoEdit7;
        private DevExpress.XtraEditors.MemoEdit memoEdit8;
        private DevExpress.XtraEditors.MemoEdit memoEdit9;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.MemoEdit memoEdit10;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.MemoEdit memoEdit11;
    }
}
