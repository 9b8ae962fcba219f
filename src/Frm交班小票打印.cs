/*
 * Shows the logged-in cashier's settled catering sales for the current server day in two grids:
 * one row per dish, and one row per payment method. FormOnLoad runs two queries, keeps the results
 * in dt菜品 and dt收款, and binds them to the grids; Refresh simply runs it again. Printing looks up
 * report templates 3001 and 3002 and checks each with TicketCode.Check. For each slip it builds a
 * one-row header query whose totals are literals taken from the loaded tables, plus a detail query
 * that is run again against the database, and passes both to ReportCenter.ReportPrint1. The
 * template menu requires a permission, creates or updates the two tReportInfo rows with fixed
 * header and detail queries, and opens the report designer. Every handler writes errors to
 * ListBoxAdd_Value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraGrid;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm{
    ///<summary>
    ///交班小票打印的类
    ///</summary>
    public class Frm交班小票打印 :BaseForm  
    { 
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnCancel;
        private System.Windows.Forms.ToolStripMenuItem 打印账单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage6;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.GridControl grdOrganize;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.ToolStripMenuItem 打印模版ToolStripMenuItem;
        /// <summary>
        /// Stays null until the first successful load. The print handler iterates it and uses its
        /// row count as 菜品合计.
        /// </summary>
        DataTable dt菜品 =null;
        /// <summary>
        /// One row per payment method name from the last successful load. The print handler sums
        /// its 收款金额 column into 收款合计.
        /// </summary>
        DataTable dt收款 =null;
        /// <summary>
        /// Designer container released in Dispose. It stays null when the designer adds no
        /// components to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
         
        /// <summary>
        /// Builds the controls only. No query runs here, so the grids stay empty until FormOnLoad
        /// is called.
        /// </summary>
        public Frm交班小票打印() {
            InitializeComponent();
            
        }
        
        /// <summary>
        /// 加载资料之后进行的操作
        /// </summary>
        public override void FormOnLoad()
        {           
           // The dish query runs before the payment query. If the first Fill throws, the second is
           // skipped, so both fields and grids keep the previous load's data.
           try
           {             

                // Groups today's settled lines of the current cashier by dish. "Today" compares
                // the first 10 characters of style 120 (yyyy-mm-dd) on the server clock, and
                // orderno > 0 keeps only rows that belong to an order.
                string sql = @"select  Name as 菜品,    
                                sum(SaleCount-Sate)  as 结账数,
                                sum(case when SaleType=1 then (SaleCount-Sate) else 0 end) as 赠送数,
                                sum(WillMoney-DiscountMoney+DiscountMoney2-FreeMoney-Discount) as 结账金额
                                from CateringDetail  
                                where convert(varchar(10),OrderTime,120) =convert(varchar(10),getdate(),120) 
                                and orderno > 0 and CreateUserId=" + UserInfo.Id + " group by Name";
                // dt菜品 is kept in a field because the print handler totals it. Printing uses
                // whatever was loaded last, so refresh first if sales continued.
                dt菜品 = DBServiceHelper.businessDbHelper.Fill(UserInfo,sql);
                // Rebinding replaces the grid's rows. The footer summaries defined in
                // InitializeComponent are recalculated over the new table.
                grdOrganize.DataSource = dt菜品;
                gridView1.BestFitColumns();
                //收银换班，售票收款
                string sql1 = @"  
create table #tttt(orderno int ,金额 decimal(10,2))
insert into #tttt(orderno ,金额 )
select  orderno,     sum(WillMoney-DiscountMoney+DiscountMoney2-FreeMoney-Discount) as 结账金额
        from CateringDetail  
        where convert(varchar(10),OrderTime,120) =convert(varchar(10),getdate(),120) 
        and orderno > 0 and CreateUserId=" + UserInfo.Id + " group by orderno ";
                // Appended to the same batch so it can read the #tttt temp table. A temp table
                // lives only on the connection that created it, so both statements must go in one
                // Fill call.
                sql1 += @" select b.Name as 收款方式, 
                                    sum(a.JieSuanMoney) as 收款金额 
                                    from  ticketpayway(nolock)   a
                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id                                    
                                    where  convert(varchar(10),a.Add_date,120) =convert(varchar(10),getdate(),120)  
                                    and ISNULL(a.orderno,0) in (select orderno from #tttt) group by b.Name";
                // The result holds the second statement's select, one row per payment method name,
                // with today's payment amounts of the orders in #tttt summed under that method.
                dt收款 = DBServiceHelper.businessDbHelper.Fill(UserInfo,sql1);
                // The payment grid's footer sums 收款金额, so it should equal the 收款合计 that printing
                // computes from the same table.
                dataGridViewExtend4.DataSource = dt收款;
                gridView5.BestFitColumns();
           }
           catch (Exception e)
           {
               // Errors go to the message list instead of being thrown, so the grids keep the data
               // of the last successful load.
               ListBoxAdd_Value = e.Message;
           }
        }


       
        #region  Grid列表信息
        /// <summary>
        /// 刷新
        /// </summary>
        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Refresh reruns both queries and rebinds both grids.
            FormOnLoad();
        }
        #endregion
        
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Returning closes the form with OK; nothing is printed or saved here.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

       

        private void 打印模版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One try covers both template blocks. An exception in the 3001 block ends the handler
            // before the 3002 prompt appears.
            try
            {
                // The permission is checked before any template row is written, so staff without
                // it cannot create or overwrite codes 3001 and 3002.
                if (!IsAuthorized("EditCaterTikcetModel", "餐饮交班打印小票模版编辑"))
                {
                    // Returns before either confirmation prompt is shown, so nothing is read or
                    // written.
                    ListBoxAdd_Value = "没有配置权限";
                    return;
                }
                    


                // These locals are shared by both blocks. Each block reassigns them before use, so
                // the 3002 block never sees 3001's row.
                string Loginsql = ""; 
                DataTable dtReceipt =null;
                tReportInfoEntity me =null;
                //收银翻班打印模版
                if (FrmShowMessage.Show("将配置交班打印小票商品模版", ShowMessageButton.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    // Code 3001 is the dish slip and 3002 the payment slip; the print handler
                    // looks templates up by these same codes.
                    Loginsql = "select  *  from   tReportInfo where   code='3001'";
                    // Reads the full row for code 3001. Only row 0 is used below, so if the code
                    // has duplicate rows, the first one returned is the one updated and designed.
                    dtReceipt = DBServiceHelper.businessDbHelper.Fill(Loginsql);
                    me = null;
                    //如果这个编号没有，得想办法先增加进去
                    if (dtReceipt.Rows.Count == 0)
                    {
                        // A missing row is created with defaults so the designer always has a
                        // record to attach the layout to.
                        me = new tReportInfoEntity();
                        me.Code = "3001";
                        me.IVersion = 0;
                        me.Name = "餐饮交班打印小票";
                        me.FType = "0";
                        me.ParentCode = "0";
                        me.FSys = 0;
                        me.DeletionStateCode = 0;
                        me.Enabled = 1;
                        me.AutoPrint = 0;
                        me.PrinterNM = "";
                        // CreateOn is taken from the server clock, and Updatetime reuses that
                        // value, so a new row starts with both timestamps equal.
                        me.CreateOn = QueryServer.GetServerDateTime2(UserInfo);
                        me.CreateUserId = UserInfo.Id;
                        me.Updatetime = me.CreateOn;
                        //实际打印小票使用的
                        me.FSQL = @"select  '张三' as 收银员,getdate()  as 打印时间, 10 as 菜品合计,
8 as 结账数量合计,2 as 赠送数量合计,'100' as 结账金额合计 ";
                        // The detail columns 菜品, 结账数, 赠送数 and 结账金额 match the detail query run at
                        // print time.
                        me.FDetailSql=@"select  '白切鸡' as 菜品,
8 as 结账数,2 as 赠送数,'100' as 结账金额 ";
                        string message = string.Empty;
                        string value = string.Empty;

                        string num = (DBServiceHelper.tReportInfoService as ItReportInfoServiceAuto).Add(UserInfo,me, out message, out value);
                        // Success is judged by comparing the returned message with the status
                        // code's name, not by the returned id.
                        if (message != StatusCode.售票模版增加成功.ToString())
                        {
                            // The return skips the designer and the 3002 block.
                            ListBoxAdd("添加餐饮交班打印小票模版失败", true);                            
                            return;
                        }
                        //然后重新读取表信息
                        Loginsql = "select  *   from   tReportInfo where   code='3001'";
                        // The row is read back from the table, so the designer below works from
                        // stored values rather than from the entity in memory.
                        dtReceipt = DBServiceHelper.businessDbHelper.Fill(Loginsql);
                    }
                    else
                    {
                        // For an existing row, FSQL and FDetailSql are reset to the samples on
                        // every design session.
                        me = new tReportInfoEntity(dtReceipt.Rows[0]);
                        // The entity is built from the stored row, so the other columns are
                        // written back unchanged and only the two queries are replaced.
                        me.FSQL =@"select  '张三' as 收银员,getdate()  as 打印时间, 10 as 菜品合计,
8 as 结账数量合计,2 as 赠送数量合计,'100' as 结账金额合计 ";
                        me.FDetailSql=@"select  '白切鸡' as 菜品,
8 as 结账数,2 as 赠送数,'100' as 结账金额 ";
                        string message = string.Empty;
                        string value = string.Empty;
                        (DBServiceHelper.tReportInfoService as ItReportInfoServiceAuto).Update(UserInfo,me, out message, out value);
                        // Update is judged the same way as Add, against the name of the
                        // modify-success status.
                        if (message != StatusCode.售票模版修改成功.ToString())
                        {
                            ListBoxAdd("添加餐饮交班打印小票模版失败", true);                            
                            return;
                        }
                        //然后重新读取表信息
                        Loginsql = "select  *   from   tReportInfo where   code='3001'";
                        // Re-read after updating so the designer receives the stored queries.
                        dtReceipt = DBServiceHelper.businessDbHelper.Fill(Loginsql);
                    }
                    //设计报表
                    if (dtReceipt.Rows.Count == 0)
                    {
                        ListBoxAdd("编辑餐饮交班打印小票模版失败", true);                            
                        return;
                    }
                    // With no detail query the single-query designer is used; otherwise the
                    // master/detail designer is used.
                    if (string.IsNullOrEmpty(dtReceipt.Rows[0]["FDetailSql"].ToString()))
                    {
                        // A failed design is only reported, with no return, so the 3002 prompt
                        // still follows.
                        if (!DotNet.WinForm.ReportCenter.ReportDesign(dtReceipt .Rows[0]["FSQL"].ToString() ,dtReceipt.Rows[0]["code"].ToString() ))
                        {
                            ListBoxAdd("无法进行设计报表", true);                            
                        }
                    }
                    else
                    {
                        // ReportDesign1 gets the header query, the detail query and the code, in
                        // the same order as the columns are read.
                        if (!DotNet.WinForm.ReportCenter.ReportDesign1(dtReceipt.Rows[0]["FSQL"].ToString(), dtReceipt.Rows[0]["FDetailSql"].ToString(), dtReceipt.Rows[0]["code"].ToString()))
                            ListBoxAdd("无法进行设计报表", true);                            
                    }
                }
                //交接小票打印模版
                if (FrmShowMessage.Show("将配置交班打印小票收款明细模版", ShowMessageButton.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    // Same flow as code 3001, with payment-method fields.
                    Loginsql = "select  *  from   tReportInfo where   code='3002'";
                    // Same lookup by code, with row 0 used, as for 3001.
                    dtReceipt = DBServiceHelper.businessDbHelper.Fill(Loginsql);
                    me = null;
                    //如果这个编号没有，得想办法先增加进去
                    if (dtReceipt.Rows.Count == 0)
                    {
                        me = new tReportInfoEntity();
                        me.Code = "3002";
                        me.IVersion = 0;
                        me.Name = "餐饮交班打印小票_收款";
                        me.FType = "0";
                        me.ParentCode = "0";
                        me.FSys = 0;
                        me.DeletionStateCode = 0;
                        me.Enabled = 1;
                        me.AutoPrint = 0;
                        me.PrinterNM = "";
                        // Timestamps are taken from the server, as for 3001.
                        me.CreateOn = QueryServer.GetServerDateTime2(UserInfo);
                        me.CreateUserId = UserInfo.Id;
                        me.Updatetime = me.CreateOn;
                        //实际打印小票使用的
                        me.FSQL = @"select  '张三' as 收银员,getdate()  as 打印时间, 100 as 收款合计 ";
                        // 收款方式 and 收款金额 match the payment detail query run at print time.
                        me.FDetailSql = @"select  '现金' as 收款方式, 8 as 收款金额 ";
                        string message = string.Empty;
                        string value = string.Empty;

                        string num = (DBServiceHelper.tReportInfoService as ItReportInfoServiceAuto).Add(UserInfo,me, out message, out value);
                        // A failed insert stops the handler before the designer opens.
                        if (message != StatusCode.售票模版增加成功.ToString())
                        {
                            ListBoxAdd("添加餐饮交班打印小票_收款模版失败", true);                            
                            return;
                        }
                        //然后重新读取表信息
                        Loginsql = "select  *   from   tReportInfo where   code='3002'";
                        dtReceipt = DBServiceHelper.businessDbHelper.Fill(Loginsql);
                    }
                    else
                    {
                        // An existing row keeps its other stored columns; only the two queries are
                        // replaced.
                        me = new tReportInfoEntity(dtReceipt.Rows[0]);
                        me.FSQL = @"select  '张三' as 收银员,getdate()  as 打印时间, 100 as 收款合计 ";
                        me.FDetailSql = @"select  '现金' as 收款方式, 8 as 收款金额 ";
                        string message = string.Empty;
                        string value = string.Empty;
                        (DBServiceHelper.tReportInfoService as ItReportInfoServiceAuto).Update(UserInfo,me, out message, out value);
                        // As with 3001, success means the message equals the modify-success status
                        // name.
                        if (message != StatusCode.售票模版修改成功.ToString())
                        {
                            ListBoxAdd("添加餐饮交班打印小票_收款模版失败", true);                            
                            return;
                        }
                        //然后重新读取表信息
                        Loginsql = "select  *   from   tReportInfo where   code='3002'";
                        // Read back so the designer uses the stored queries.
                        dtReceipt = DBServiceHelper.businessDbHelper.Fill(Loginsql);
                    }
                    //设计报表
                    if (dtReceipt.Rows.Count == 0)
                    {
                        // Without a row there is nothing to design, so the handler ends.
                        ListBoxAdd("编辑餐饮交班打印小票_收款模版失败", true);                            
                        return;
                    }
                    if (string.IsNullOrEmpty(dtReceipt.Rows[0]["FDetailSql"].ToString()))
                    {
                       // A failed design is reported; nothing after this block remains to run.
                       if (!DotNet.WinForm.ReportCenter.ReportDesign(dtReceipt.Rows[0]["FSQL"].ToString(), dtReceipt.Rows[0]["code"].ToString() ))
                       {
                           ListBoxAdd("无法进行餐饮交班打印小票_收款模版报表", true);                            
                       }
                    }
                    else
                    {
                        // Master/detail designer for the payment slip, taking the header query,
                        // detail query and code.
                        if (!DotNet.WinForm.ReportCenter.ReportDesign1(dtReceipt.Rows[0]["FSQL"].ToString(), dtReceipt.Rows[0]["FDetailSql"].ToString(), dtReceipt.Rows[0]["code"].ToString()))
                            ListBoxAdd("无法进行餐饮交班打印小票_收款模版报表", true);                            
                    }
                }
            }
            catch(Exception e1)
            {
                // Errors from either block end up here. A template already saved by an earlier
                // block stays saved.
                ListBoxAdd_Value = e1.Message;
            }
        }

        /// <summary>
        /// 最后打印账单
        /// </summary>
        private void 打印账单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One try covers both slips, so an exception while building the dish slip ends the
            // handler before the payment slip is attempted.
            try
            {

                string Loginsql = "";
                DataTable dtReceipt = null;
                //交班小票明细打印
                Loginsql = "select  code  from   tReportInfo where   code='3001'";
                // Only the code column is selected, because this lookup is just an existence
                // check.
                dtReceipt = DBServiceHelper.businessDbHelper.Fill(Loginsql);
                // A missing 3001 row returns early, so the payment slip is not printed either.
                if (dtReceipt.Rows.Count == 0)
                {
                    // A missing row returns, while a failed Check further down only reports and
                    // moves on to the payment slip.
                    ListBoxAdd_Value = "请先设计餐饮交班小票明细模版";
                    return;
                }
                // TicketCode.Check fills errMsg and ProjectContent, and both are passed on
                // unchanged to ReportPrint1.
                string errMsg = "";
                string ProjectContent = "";
                string sql = "";
                string fsql = "";
                //判断是否有模版
                if (!TicketCode.Check(UserInfo,"3001", out errMsg, out ProjectContent))
                {
                    // With no return here, the payment slip is still attempted.
                    ListBoxAdd_Value = "请先设计餐饮交班小票明细模版";
                }
                else
                {
                    //设置实际打印内容
                    int count = 0;
                    // Counts are whole numbers and the amount is a decimal, matching how each cell
                    // is parsed below.
                    int zscount = 0;
                    decimal count1 = 0;
                    // If the last load failed, dt菜品 is null and the resulting exception is
                    // reported by the catch below.
                    foreach (DataRow dr in dt菜品.Rows)
                    {
                        // The totals come from the on-screen table, e.g. dishes with 8 and 3
                        // settled give 结账数量合计 = 11.
                        count += Convert.ToInt32(dr["结账数"].ToString());
                        // Each cell is parsed from its text, so a non-integer or empty value
                        // throws into the catch.
                        zscount += Convert.ToInt32(dr["赠送数"].ToString());
                        // The amount text is parsed as decimal. For example, 100 and 35.5 give
                        // 结账金额合计 = 135.5.
                        count1 += Convert.ToDecimal(dr["结账金额"].ToString());
                    }
                    // Single quotes in the name are doubled so it stays one SQL literal (O'Neil
                    // becomes 'O''Neil'); a null name prints as empty.
                    sql = @"select  '" + (UserInfo.RealName ?? string.Empty).Replace("'", "''") + @"' as 收银员,getdate()  as 打印时间, " + dt菜品.Rows.Count + @" as 菜品合计," + count + @"  as 结账数量合计,"
                    + zscount + @" as 赠送数量合计," + count1 + @" as 结账金额合计 ";
                    // The detail rows are queried again when the report prints, so they reflect
                    // the database at print time rather than the grid.
                    fsql = @" select  Name as 菜品,    
                                sum(SaleCount-Sate)  as 结账数,
                                sum(case when SaleType=1 then (SaleCount-Sate) else 0 end) as 赠送数,
                                sum(WillMoney-DiscountMoney+DiscountMoney2-FreeMoney-Discount) as 结账金额
                                from CateringDetail  
                                where convert(varchar(10),OrderTime,120) =convert(varchar(10),getdate(),120) 
                                and orderno > 0 and CreateUserId=" + UserInfo.Id + " group by Name ";
                    // The header totals are literals fixed at load time, while the detail rows are
                    // queried now. If 2 more dishes sell after a load showing 11, the header
                    // prints 11 while the detail rows add up to 13.
                    if (ReportCenter.ReportPrint1(sql, fsql, errMsg, ProjectContent, false))
                        ListBoxAdd_Value= "打印餐饮交班小票明细成功";
                    else
                        ListBoxAdd_Value= "打印餐饮交班小票明细失败";
                }

                //交班小票收款打印
                Loginsql = "select  code  from   tReportInfo where   code='3002'";
                // Same existence check for the payment slip; it runs even when the dish slip
                // failed to print.
                dtReceipt = DBServiceHelper.businessDbHelper.Fill(Loginsql);
                // A missing 3002 row returns, even after the dish slip has printed.
                if (dtReceipt.Rows.Count == 0)
                {
                    ListBoxAdd_Value = "请先设计餐饮交班小票收款模版";
                    return;
                }
                // Both are cleared before the second Check so that values from the 3001 check are
                // not carried over.
                errMsg = "";
                ProjectContent = "";
                //判断是否有模版
                if (!TicketCode.Check(UserInfo,"3002", out errMsg, out ProjectContent))
                {
                    // Reported only; the handler then ends, since no steps follow.
                    ListBoxAdd_Value = "请先设计餐饮交班小票收款模版";
                }
                else
                {
                    //设置实际打印内容
                    decimal count2 = 0;
                    // 收款合计 sums the grid rows, e.g. cash 80 and card 20 give 100.
                    foreach (DataRow dr in dt收款.Rows)
                    {
                        // Each amount is parsed from its text, so an empty sum cell throws into
                        // the catch.
                        count2 += Convert.ToDecimal(dr["收款金额"].ToString());
                    }
                    // 收款合计 comes from dt收款, while the detail below is queried again, so the two
                    // can differ if payments were added after the last load.
                    sql = @"select  '" + (UserInfo.RealName ?? string.Empty).Replace("'", "''") + @"' as 收银员,getdate()  as 打印时间, "+count2+@" as 收款合计 ";
                    // Payments are limited to orders the current cashier settled today. ISNULL
                    // turns a null orderno into 0, and 0 never matches because the subquery keeps
                    // only orderno > 0.
                    fsql = @"   select b.Name as 收款方式, 
                                    sum(a.JieSuanMoney) as 收款金额 
                                    from  ticketpayway(nolock)   a
                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id                                    
                                    where  convert(varchar(10),a.Add_date,120) =convert(varchar(10),getdate(),120)  
and ISNULL(a.orderno,0) in (select orderno from CateringDetail  where convert(varchar(10),OrderTime,120) =convert(varchar(10),getdate(),120) 
                                          and orderno > 0 and CreateUserId=" + UserInfo.Id + " ) group by b.Name";
                    // Same print call as the dish slip, with the payment header and detail
                    // queries.
                    if (ReportCenter.ReportPrint1(sql, fsql, errMsg, ProjectContent, false))
                        ListBoxAdd_Value = "打印餐饮交班小票收款成功";
                    else
                        ListBoxAdd_Value = "打印餐饮交班小票收款失败";
                }

            }
            catch (Exception e1)
            {
                // Reports the exception text. A slip that printed before the failure is not
                // undone.
                ListBoxAdd_Value = e1.Message;
            }
        }

        #region "WinForm Designer"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control resources; the controls themselves are
            // disposed by the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // The base form's dispose runs whether or not components exists.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.打印账单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印模版ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend4 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdOrganize = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuStrip1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCancel,
            this.打印账单ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.打印模版ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 598);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(600, 35);
            this.menuStrip1.TabIndex = 259;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.Exit;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(124, 31);
            this.btnCancel.Text = "返回(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // 打印账单ToolStripMenuItem
            // 
            this.打印账单ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.打印账单ToolStripMenuItem.Name = "打印账单ToolStripMenuItem";
            this.打印账单ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.打印账单ToolStripMenuItem.Text = "打印";
            this.打印账单ToolStripMenuItem.Click += new System.EventHandler(this.打印账单ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 打印模版ToolStripMenuItem
            // 
            this.打印模版ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.打印模版ToolStripMenuItem.Name = "打印模版ToolStripMenuItem";
            this.打印模版ToolStripMenuItem.Size = new System.Drawing.Size(120, 31);
            this.打印模版ToolStripMenuItem.Text = "打印模版";
            this.打印模版ToolStripMenuItem.Click += new System.EventHandler(this.打印模版ToolStripMenuItem_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl2.Location = new System.Drawing.Point(0, 401);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(600, 197);
            this.tabControl2.TabIndex = 260;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dataGridViewExtend4);
            this.tabPage6.Location = new System.Drawing.Point(4, 29);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(592, 164);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "收款合计";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend4
            // 
            this.dataGridViewExtend4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend4.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend4.MainView = this.gridView5;
            this.dataGridViewExtend4.Name = "dataGridViewExtend4";
            this.dataGridViewExtend4.Size = new System.Drawing.Size(592, 164);
            this.dataGridViewExtend4.TabIndex = 66;
            this.dataGridViewExtend4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gridColumn14});
            this.gridView5.GridControl = this.dataGridViewExtend4;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsView.ShowFooter = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.ViewCaption = "收银换班_售票收款明细";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "收款方式";
            this.gridColumn13.FieldName = "收款方式";
            this.gridColumn13.MinWidth = 25;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn13.Width = 94;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "收款金额";
            this.gridColumn14.FieldName = "收款金额";
            this.gridColumn14.MinWidth = 25;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "收款金额", "{0}")});
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 94;
            // 
            // grdOrganize
            // 
            this.grdOrganize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrganize.Location = new System.Drawing.Point(0, 0);
            this.grdOrganize.MainView = this.gridView1;
            this.grdOrganize.Name = "grdOrganize";
            this.grdOrganize.Size = new System.Drawing.Size(600, 401);
            this.grdOrganize.TabIndex = 261;
            this.grdOrganize.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn17,
            this.gridColumn3});
            this.gridView1.GridControl = this.grdOrganize;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ViewCaption = "收银换班_售票收款明细";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "菜品";
            this.gridColumn1.FieldName = "菜品";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "票类", "{0}")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 94;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "结账数";
            this.gridColumn2.FieldName = "结账数";
            this.gridColumn2.MinWidth = 25;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "结账数", "{0}")});
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 94;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "赠送数";
            this.gridColumn17.FieldName = "赠送数";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "赠送数", "{0}")});
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "结账金额";
            this.gridColumn3.FieldName = "结账金额";
            this.gridColumn3.MinWidth = 25;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "结账金额", "{0:0.##}")});
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 94;
            // 
            // Frm交班小票打印
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 633);
            this.Controls.Add(this.grdOrganize);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.menuStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm交班小票打印";
            this.Text = "交班小票打印";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
