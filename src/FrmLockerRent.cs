/*
 * Shows the lockers of one locker group as a grid of coloured buttons and lets an operator rent
 * one. Locker groups come from tequip_ini rows with equip_type 2 and appear in the tree; selecting
 * a group rebuilds the buttons from the tequip_detail rows whose parentid matches. A one-second
 * timer and the refresh item then repaint the existing buttons in place. Clicking a button
 * re-reads the row and reserves it by setting Status 3 with this terminal. It then opens the
 * rental dialog, and if the dialog does not return OK it releases the reservation. Each button's
 * Name is "btnlocker" plus the row id, which is how the refresh and the click handler map buttons
 * back to rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using DevComponents.DotNetBar;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using ICSharpCode.TextEditor.Util;
using System.Drawing;

namespace DotNet.WinForm
{
    /// <summary>
    /// 窗体FrmLockerRent
    /// </summary>
    public class FrmLockerRent : BaseForm
    {
        /// <summary>
        /// 储物柜按钮列表
        /// </summary>
        List<Button> RentGoods = new List<Button>();
        /// <summary>
        /// 已用颜色
        /// </summary>
        private Color Color_Used = Color.LightGray;
        /// <summary>
        /// Free colour, used for status 0 and for status 3 (reserved), since the paint logic only
        /// singles out 1 and 2.
        /// </summary>
        private Color Color_UnUsed = Color.LightGreen;
        /// <summary>
        /// Shown only on the clicked button while its rental dialog is open.
        /// </summary>
        private Color Color_Using = Color.LightYellow;
        /// <summary>
        /// Status 2, and also painted on a clicked button whose reservation attempt failed.
        /// </summary>
        private Color Color_Locking = Color.LightBlue;
        /// <summary>
        /// 互斥锁对象
        /// </summary>
        private Object Mutext = new object();

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLockerRent()
        {
            InitializeComponent();
        }

        #region 内置函数

        /// <summary>
        /// 初始化
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                // Starts the 1000 ms refresh cycle that calls LoadData(false) on every tick.
                timer1.Enabled = true;
                // The three legend swatches take the same colours the grid uses for rented, locked
                // and free lockers.
                button1.BackColor = Color_Used;
                button2.BackColor = Color_Locking;
                button3.BackColor = Color_UnUsed;
                //加载树
                LoadTree();
            }
            catch (Exception error)
            {
                ListBoxAdd("加载储物柜异常:" + error.Message, true);
            }
            finally
            { }
        }

        #endregion

        #region 加载数据

        /// <summary>
        /// 加载树
        /// </summary>
        private void LoadTree()
        {
            // Every group row gets parentid 0, so all groups are loaded as siblings under the one
            // "储物柜" root text.
            string strSQLText = " select id,Name,0 as parentid " +
                                " from  tequip_ini   " +
                                "where  isnull(DeletionStateCode,0)=0  and equip_type=2 ";

            DataTable treedtb = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo,strSQLText);

            // LoadData later converts the selected node's Tag to Int64 and uses it as the parentid
            // filter for locker rows.
            LoadNodeTree(tvOrganize, treedtb, "储物柜", "parentid", "id", "Name");
        }
        /// <summary>
        /// 树节点选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvOrganize_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selections made before FormLoaded is set do not build the grid.
            if (FormLoaded)
            {
                if (tvOrganize.SelectedNode != null)
                {
                    // true discards and recreates every button, unlike the timer and refresh
                    // paths, which only recolour.
                    LoadData(true);
                }
            }
        }

        /// <summary>
        /// 加载储物柜数据
        /// </summary>
        /// <param name="bRebuilt"></param>
        private void LoadData(bool bRebuilt)
        {
            try
            {
                // The rebuild branch recreates buttons and lays them out; the else branch only
                // repaints buttons that already exist.
                if (bRebuilt)
                {
                    this.textBoxExtend1.Text = "0" ;
                    this.textBoxExtend2.Text = "0";
                    // The previous cursor is restored in the finally block, even when the query or
                    // the layout throws.
                    Cursor lastCur = this.Cursor;
                    this.Cursor = Cursors.WaitCursor;
                    //清空
                    for (int i = 0; i < RentGoods.Count; i++)
                    {
                        RentGoods[i].Dispose();
                        gdLocker.Controls.Remove(RentGoods[i]);
                    }
                    // Clearing the list matters because the refresh branch matches rows against
                    // RentGoods and must not see disposed buttons.
                    RentGoods.Clear();
                    try
                    {               
                       
                            //查询数据
                            string strSQL = " select  a.* " +
                                "                            from  tequip_detail a   where isnull(a.DeletionStateCode,0)=0   ";
                            // A Tag that does not convert to Int64 throws here, and the catch
                            // below logs it.
                            strSQL += "  and a.parentid=" + Convert.ToInt64(tvOrganize.SelectedNode.Tag).ToString ();
                            DataTable LockerTable = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo,strSQL);

                            int length = 10;//小车间宽度
                            int Top = 10;//小车间高度
                            // With the designer width of 922 this is 912, and each column needs 85
                            // + 10 = 95 pixels.
                            int this_width = this.gdLocker.Width - 10;//block宽度
                            int this_height = 85;//block高度

                            // Example: 912 / 95 = 9 buttons per row. A panel narrower than 105
                            // pixels gives 0, and the modulo below then throws, which the catch
                            // logs.
                            int can_width = this_width / (this_height + length);//每行应为几排
                            int block_width = this_height;//block块宽度
                            int block_height = block_width;//block块高度
                            int linenum = 0;

                            this.EdtEquipNM.Text = LockerTable.Rows.Count.ToString ();

                            int usecnt=0;
                            for (int r = 0; r < LockerTable.Rows.Count; r++)
                            {
                                int nowline = 0;
                                // Example with 9 per row: r = 12 gives column 3 and row 1. That
                                // places the button at x = 4*10 + 3*85 = 295 and y = 2*10 + 1*85 =
                                // 105.
                                nowline = r % can_width;
                                linenum = r / can_width;

                                int nowlinewidth = (nowline + 1) * length + nowline * this_height;
                                int linehieght = (linenum + 1) * Top + linenum * block_height;
                                // 85 * 0.2 = 17 pixels, so the label size scales with the block
                                // size.
                                float FontSize = (float)(block_height * 0.2);
                                Font fnt = new Font("Microsoft Sans Serif", FontSize,  FontStyle.Regular, GraphicsUnit.Pixel);

                                #region 记录显示
                                Button gridButton = new System.Windows.Forms.Button();
                                gridButton.Text = LockerTable.Rows[r]["code"].ToString().Trim();
                                gridButton.TextAlign = ContentAlignment.BottomCenter;
                                gridButton.ImageAlign = ContentAlignment.MiddleCenter;
                                gridButton.Font = fnt;
                                // Status 1 counts as rented, and everything else starts as free.
                                if (LockerTable.Rows[r]["status"].ToString() == "1")
                                {  
                                    gridButton.BackColor = Color_Used;
                                    gridButton.ImageIndex = 1;
                                    usecnt++;
                                }
                                else
                                {
                                    gridButton.BackColor = Color_UnUsed;
                                    gridButton.ImageIndex = -1;
                                }

                                // Status 2 is checked afterwards so that it overrides the free
                                // colour set just above.
                                if ( LockerTable.Rows[r]["status"].ToString() == "2")
                                {
                                    gridButton.BackColor = Color_Locking;
                                    gridButton.ImageIndex = 2;
                                }
                                gridButton.Width = block_width;
                                gridButton.Height = block_height;
                                gridButton.Location = new System.Drawing.Point(nowlinewidth, linehieght);
                                // The id suffix is parsed back out at refresh and click time, so
                                // this prefix must match the "btnlocker" literal used there.
                                gridButton.Name = "btnlocker" + LockerTable.Rows[r]["Id"].ToString().Trim();
                                gridButton.Click += new System.EventHandler(this.btnlocker1_Click);
                                gridButton.ImageList = imageList;
                                gridButton.Tag = linehieght;
                                gdLocker.Controls.Add(gridButton);
                                RentGoods.Add(gridButton);
                                // Releases any Status 3 reservation that this terminal still holds
                                // on the locker. This issues one extra query and possibly one
                                // update per row.
                                this.bControlLocker(2, LockerTable.Rows[r]["Id"].ToString());
                                #endregion
                            }
                            // Counts only status 1 rows; status 2 rows are subtracted separately
                            // on the next line.
                            this.textBoxExtend1.Text = usecnt.ToString();
                            // Free count is the total minus rented (status 1) and locked (status 2) rows.
                            this.textBoxExtend2.Text =  (LockerTable.Rows.Count-usecnt-LockerTable.Select("status=2").Length).ToString();
                        
                    }
                    catch (Exception ex)
                    {
                        ListBoxAdd("加载储物柜信息异常:" + ex.Message, true);
                    }
                    finally
                    {
                        this.Cursor = lastCur;
                    }
                }
                else
                {
                    #region 刷新
                    try
                    {
                        //刷新
                        string strSQL="";
                        ////查询数据
                        strSQL = " select  a.* " +
                            "                            from  tequip_detail a   where isnull(a.DeletionStateCode,0)=0  ";
                        // When the selected node's Tag is "0", the filter is dropped and every
                        // locker row is fetched. Rows with no matching button are ignored by the
                        // loop.
                        if (tvOrganize.SelectedNode.Tag.ToString() != "0")
                        strSQL += "  and a.parentid=" + Convert.ToInt64(tvOrganize.SelectedNode.Tag).ToString();
                        DataTable LockerTable = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo,strSQL);

                        this.textBoxExtend1.Text = LockerTable.Rows.Count.ToString();
                        int usecnt = 0;
                            for (int r = 0; r < LockerTable.Rows.Count; r++)
                            {
                                // Linear search over the buttons for each row; the break stops at
                                // the first button whose id suffix equals the row id.
                                for (int i = 0; i < RentGoods.Count; i++)
                                {
                                    string code = RentGoods[i].Name.Substring("btnlocker".Length, RentGoods[i].Name.Length - "btnlocker".Length);
                                    if (code == LockerTable.Rows[r]["id"].ToString ())
                                    {
                                        // Same colour rules as the rebuild branch: 1 is rented, 2
                                        // is locked, and any other value is free.
                                        if (LockerTable.Rows[r]["status"].ToString() == "1")
                                        {
                                            RentGoods[i].BackColor = Color_Used;
                                            RentGoods[i].ImageIndex = 1;
                                            usecnt++;
                                        }
                                        else
                                        {
                                            RentGoods[i].BackColor = Color_UnUsed;
                                            RentGoods[i].ImageIndex = -1;
                                        }
      
                                        if (LockerTable.Rows[r]["status"].ToString() == "2")
                                        {
                                            RentGoods[i].BackColor = Color_Locking ;
                                            RentGoods[i].ImageIndex = 2;
                                        }
                                        break;
                                    }
                                }
                            }
                            this.textBoxExtend1.Text = usecnt.ToString();
                            // Free is the total minus rented minus locked. Example: 20 rows with 5
                            // at status 1 and 3 at status 2 gives 12, with status 3 rows counted
                            // as free.
                            this.textBoxExtend2.Text =(LockerTable.Rows.Count-usecnt-LockerTable.Select("status=2").Length).ToString();
                    }
                    catch (Exception ex)
                    {
                        ListBoxAdd("加载储物柜信息异常:" + ex.Message, true);
                    }
                    finally
                    { }
                    #endregion
                }
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// 控制柜子
        /// </summary>
        /// <param name="OperType">1:租赁,2:释放</param>
        /// <param name="equipid"></param>
        /// <returns></returns>
        public bool bControlLocker(int OperType, string equipid)
        { 
            try
            {
                // A non-numeric id throws here, and the catch returns false after logging.
                long lockerId = Convert.ToInt64(equipid);
                string sql = "select  *  from  tequip_detail where  id=" + lockerId;
                // If no row has this id, Rows[0] throws and the method returns false through the
                // catch.
                DataTable detaildt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(sql);
                tequipdetailEntity tequipdetailEntity = new tequipdetailEntity(detaildt.Rows[0]);

                if (OperType == 1)
                {
                    // The in-memory status is only a first check; the update below repeats the
                    // Status = 0 condition.
                    if (tequipdetailEntity.Status == 0 )
                    {
                        // Because the WHERE clause requires Status = 0, only one of two terminals
                        // racing on the same locker gets an affected row count above 0. Single
                        // quotes in the terminal value are doubled.
                        sql = "update tequip_detail set Status = 3 ,BControlDevno ='" + ("" + this.Terminal).Replace("'", "''") + "'   where id =" + lockerId + " and Status = 0";
                        return DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.ExecuteNonQuery(UserInfo, sql) > 0;
                    }
                    else return false;

                }
                else if (OperType == 2)
                {
                    // Only a reservation made by this same terminal is cleared, so a locker
                    // reserved elsewhere is left untouched.
                    if (tequipdetailEntity.BControlDevno == this.Terminal && tequipdetailEntity.Status == 3 )
                    {
                        sql = "update tequip_detail set Status = 0,BControlDevno=''  where id =" + lockerId; 
                        DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.ExecuteNonQuery(UserInfo, sql);
                    }
                    // Returns true even when nothing was released, so callers see false only after
                    // an exception or an unknown OperType.
                    return true;
                }
                else return false;
            }
            catch (Exception ex)
            {
                ListBoxAdd("处理柜子状态异常:" + ex.Message, true);
                return false;
            }
        }

        #region 操作函数
       
        /// <summary>
        /// 分配储物柜
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnlocker1_Click(object sender, EventArgs e)
        {
            try
            {
                // Pauses the periodic refresh while the click is handled. The finally block at the
                // end turns it back on.
                timer1.Enabled = false;
                Button btnTick = (Button)sender;
                string equipId = btnTick.Name.Substring("btnlocker".Length, btnTick.Name.Length - "btnlocker".Length);
                // Reads the current row instead of trusting the button colour, which may be up to
                // one tick old.
                tequipdetailEntity tequipdetailEntity = DBServiceHelper.tequipdetailService.GetEntity(UserInfo, equipId);
                if (tequipdetailEntity.Status == 1)
                {//柜子被使用,不可使用
                    btnTick.BackColor = Color_Used;
                    btnTick.ImageIndex = 1;
                    this.ListBoxAdd("柜子[" + btnTick.Text  + "]已被租赁,不可重复使用", true);
                    return;
                }
                if (tequipdetailEntity.Status == 2)
                {//柜子被锁定,不可使用
                    btnTick.BackColor = Color_Locking;
                    btnTick.ImageIndex = 2;
                    this.ListBoxAdd("柜子[" + btnTick.Text + "]已被锁定,不可租赁", true);
                    return;
                }
                

                //操作柜子
                int  OperType=1;
                // false means the row was no longer Status 0 at update time, or the call failed.
                if (!this.bControlLocker(OperType, tequipdetailEntity.Id.ToString()))
                {//柜子被占用,不可使用
                    btnTick.BackColor = Color_Locking;
                    btnTick.ImageIndex = 2;
                    this.ListBoxAdd("柜子[" + btnTick.Text + "]已被占用租赁中,不可租赁", true);
                    return;
                }

                
                tequipiniEntity tequipiniEntity = DBServiceHelper.tequipiniService.GetEntity(UserInfo,tequipdetailEntity.ParentId.ToString());
                // A group whose PosItem is null or 0 cannot be rented; the dialog is never opened.
                if (tequipiniEntity.PosItem ==null || tequipiniEntity.PosItem == 0  )
                {
                    ListBoxAdd("柜子[" + btnTick.Text + "]未配置检票项目，不可租赁", true);
                    return;
                }
                btnTick.ImageIndex = 0;
                btnTick.BackColor = Color_Using;
                // Lets the new colour and icon paint before the modal dialog takes over.
                System.Windows.Forms.Application.DoEvents();
                bool bflag = false;
                try
                {
                    FrmLockerRent_Detail FrmLockerRent_Detail = null;
                    try
                    {
                            FrmLockerRent_Detail = new FrmLockerRent_Detail();
                            FrmLockerRent_Detail.tequipdetailEntity = tequipdetailEntity;
                            FrmLockerRent_Detail.ParentText = this.Text;
                            FrmLockerRent_Detail.tequipiniEntity  = tequipiniEntity ;
                            // Any result other than OK returns from here. The finally blocks still
                            // dispose the dialog, refresh the grid and release the reservation.
                            if (FrmLockerRent_Detail.ShowDialog() == DialogResult.OK)
                            {
                                bflag = true;
                            }
                            else
                            {
                                bflag = false;
                                return;
                            }
                    }
                    catch (Exception ex)
                    {
                        // The message goes to ListBoxAdd_Value, and bflag stays false, so the
                        // reservation is released below.
                        ListBoxAdd_Value = ex.Message;
                    }
                    finally
                    {
                        if (FrmLockerRent_Detail != null) FrmLockerRent_Detail.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    ListBoxAdd("分配储物柜异常:" + ex.Message, true);
                }
                finally
                {
                    //随机刷新界面
                    LoadData(false);
                    // After an OK result the reservation is not released here; the row is left as
                    // it is after the dialog.
                    if (!bflag)
                    {
                        OperType = 2;
                        if (!this.bControlLocker(OperType, tequipdetailEntity.Id.ToString()))
                        {
                            ListBoxAdd("释放柜子[" + btnTick.Text + "]占用状态失败", true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd("分配储物柜异常:" + ex.Message, true);
            }
            finally
            {
                timer1.Enabled = true;
            }
        }

        #endregion

        #region 事件处理
        /// <summary>
        /// F1 anywhere on the form runs the same repaint as the refresh menu item.
        /// </summary>
        private void FrmLockerRent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                buttonExtend2.PerformClick();
            }
        }

        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            LoadData(false);
        }
        #endregion
        #region 保存窗体样式
        /// <summary>
        /// 保存窗体样式
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            base.DoSaveFormControlStyle();
        }
        #endregion

        /// <summary>
        /// Each tick only recolours existing buttons and never rebuilds them.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            LoadData(false);
        }
 
     
        #region Visual Studio Generated Code
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The imageList and timer1 are owned by components, so they are disposed here with the
            // form.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLockerRent));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.gdLocker = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnsave = new ButtonExtend();
            this.label1 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.button2 = new System.Windows.Forms.Button();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.button1 = new System.Windows.Forms.Button();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new TextBoxExtend();
            this.textBoxExtend1 = new TextBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtEquipNM = new TextBoxExtend();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tvOrganize = new System.Windows.Forms.TreeView();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.buttonExtend2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "111.ico");
            this.imageList.Images.SetKeyName(1, "头像.png");
            this.imageList.Images.SetKeyName(2, "lock2.png");
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // gdLocker
            // 
            this.gdLocker.AutoScroll = true;
            this.gdLocker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdLocker.Location = new System.Drawing.Point(235, 72);
            this.gdLocker.Name = "gdLocker";
            this.gdLocker.Size = new System.Drawing.Size(922, 451);
            this.gdLocker.TabIndex = 98;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.btnsave);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.labelExtend11);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.labelExtend10);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.labelExtend9);
            this.panel1.Controls.Add(this.labelExtend3);
            this.panel1.Controls.Add(this.labelExtend2);
            this.panel1.Controls.Add(this.textBoxExtend2);
            this.panel1.Controls.Add(this.textBoxExtend1);
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Controls.Add(this.EdtEquipNM);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(235, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(922, 39);
            this.panel1.TabIndex = 97;
            // 
            // btnsave
            // 
            this.btnsave.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btnsave.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnsave.FlatAppearance.BorderSize = 2;
            this.btnsave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnsave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsave.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnsave.ForeColor = System.Drawing.SystemColors.WindowText;
            this.btnsave.Image = global::DotNet.WinForm.Properties.Resources.Query41;
            this.btnsave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnsave.Location = new System.Drawing.Point(501, 1);
            this.btnsave.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(143, 36);
            this.btnsave.TabIndex = 73;
            this.btnsave.Text = "租赁单查询";
            this.btnsave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnsave.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 39);
            this.label1.TabIndex = 72;
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.Location = new System.Drawing.Point(882, 3);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(37, 17);
            this.button3.TabIndex = 47;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // labelExtend11
            // 
            this.labelExtend11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.labelExtend11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend11.Location = new System.Drawing.Point(879, 20);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(44, 17);
            this.labelExtend11.TabIndex = 46;
            this.labelExtend11.Text = "可租赁";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(835, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(37, 17);
            this.button2.TabIndex = 45;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // labelExtend10
            // 
            this.labelExtend10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.labelExtend10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend10.Location = new System.Drawing.Point(832, 20);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(44, 17);
            this.labelExtend10.TabIndex = 44;
            this.labelExtend10.Text = "已锁定";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(786, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(37, 17);
            this.button1.TabIndex = 43;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // labelExtend9
            // 
            this.labelExtend9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.labelExtend9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend9.Location = new System.Drawing.Point(783, 20);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(44, 17);
            this.labelExtend9.TabIndex = 42;
            this.labelExtend9.Text = "已租赁";
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(338, 6);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(88, 25);
            this.labelExtend3.TabIndex = 40;
            this.labelExtend3.Text = "未租数量";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(176, 7);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(88, 25);
            this.labelExtend2.TabIndex = 40;
            this.labelExtend2.Text = "已租数量";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend2.Location = new System.Drawing.Point(427, 3);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = true;
            this.textBoxExtend2.Size = new System.Drawing.Size(69, 32);
            this.textBoxExtend2.TabIndex = 41;
            this.textBoxExtend2.TextLen = 0;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend1.Location = new System.Drawing.Point(265, 4);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.Size = new System.Drawing.Size(69, 32);
            this.textBoxExtend1.TabIndex = 41;
            this.textBoxExtend1.TextLen = 0;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(14, 7);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(88, 25);
            this.labelExtend1.TabIndex = 38;
            this.labelExtend1.Text = "柜子数量";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtEquipNM
            // 
            this.EdtEquipNM.BackColor = System.Drawing.SystemColors.Window;
            this.EdtEquipNM.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.EdtEquipNM.Location = new System.Drawing.Point(103, 3);
            this.EdtEquipNM.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.EdtEquipNM.Name = "EdtEquipNM";
            this.EdtEquipNM.ReadOnly = true;
            this.EdtEquipNM.Size = new System.Drawing.Size(69, 32);
            this.EdtEquipNM.TabIndex = 39;
            this.EdtEquipNM.TextLen = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 523);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tvOrganize);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 485);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "储物柜列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tvOrganize
            // 
            this.tvOrganize.AllowDrop = true;
            this.tvOrganize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvOrganize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvOrganize.HotTracking = true;
            this.tvOrganize.Location = new System.Drawing.Point(0, 0);
            this.tvOrganize.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tvOrganize.Name = "tvOrganize";
            this.tvOrganize.Size = new System.Drawing.Size(227, 485);
            this.tvOrganize.TabIndex = 11;
            this.tvOrganize.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvOrganize_AfterSelect);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonExtend2});
            this.menuStrip1.Location = new System.Drawing.Point(235, 39);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(922, 33);
            this.menuStrip1.TabIndex = 103;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(111, 29);
            this.buttonExtend2.Text = "刷新(F1)";
            this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // FrmLockerRent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1157, 523);
            this.Controls.Add(this.gdLocker);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmLockerRent";
            this.Text = "分配储物柜";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLockerRent_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Host for the generated locker buttons; its width at rebuild time decides how many
        /// buttons fit in each row.
        /// </summary>
        private System.Windows.Forms.Panel gdLocker;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private System.Windows.Forms.Button button1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private TextBoxExtend textBoxExtend2;
        private TextBoxExtend textBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private TextBoxExtend EdtEquipNM;
        private System.Windows.Forms.Button button2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        /// <summary>
        /// Node Tag values from this tree give the parentid used by both the rebuild and refresh
        /// queries.
        /// </summary>
        private System.Windows.Forms.TreeView tvOrganize;
        /// <summary>
        /// The button icons use index 0 while renting, 1 for rented and 2 for locked, and -1 shows
        /// no icon.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        /// <summary>
        /// Ticks every 1000 ms; it is disabled for the duration of a locker click.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem buttonExtend2;
        private ButtonExtend btnsave;

        #endregion
    }
}
