/*
 * Shows the ticket kinds stored in the business database in a DevExpress grid, filtered by a
 * product-catalogue tree and a name search box, and lets the user add, edit, delete and reorder
 * them. FormOnLoad fills the template, card-print and shared-count lists and the product-type
 * dropdown, then builds the catalogue tree through LoadTree and puts the form in browse state.
 * GetOrganizeList builds one SQL query from the search text and the selected tree node and binds
 * the result to grdOrganize. It runs again after a delete, on each search-text change once the
 * form has loaded, and after each reorder step. UpdateSortCode swaps SortCode between neighbouring
 * rows and then reloads the list with the moved row selected again.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DotNet.Utilities;
using DotNet.Business;

using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;
using ICSharpCode.TextEditor.Gui.CompletionWindow;
using ICSharpCode.TextEditor.Actions;
using ICSharpCode.TextEditor.Util;
using ICSharpCode.TextEditor.Gui.InsightWindow;
using ICSharpCode.TextEditor.Src.Gui.InsightWindow;

using DotNet.WinForm.CommonModule.Utilities.UserControl;
using System.Linq;
using DotNet.Business.OneCard;
using System.IO.Compression;
using System.Resources;
using DevExpress.XtraPrinting;
using DevComponents.DotNetBar;
using DevExpress.XtraCharts;
using SocketClient;
using DevExpress.Utils.Menu;
using System.Speech.Synthesis;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Diagnostics.PerformanceData;

namespace DotNet.WinForm
{
    /// <summary>
    /// 票种选择
    /// </summary>
    public partial class FrmCardTypeSelect : BaseForm
    {
        /// <summary>
        /// 选中的票类分组(tGoodsCatalogue.id)
        /// </summary>
        private string TicketGroupID = "";

        /// <summary>
        /// 票类显示图片(tFaceFingerInfo)
        /// </summary>
        private DotNet.Business.OneCard.tFaceFingerInfoEntity tFaceFingerInfoEntity = null;

        /// <summary>
        /// 确认选择后返回: 票类id、销售价格、名称(同一下标是同一票类)
        /// </summary>
        public System.Collections.Generic.List<string> SelList = new System.Collections.Generic.List<string>();
        public System.Collections.Generic.List<string> Selprice = new System.Collections.Generic.List<string>();
        public System.Collections.Generic.List<string> Selname = new System.Collections.Generic.List<string>();

        public FrmCardTypeSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载窗体: 模版、次数共用、产品类型下拉, 产品目录树(选中根节点即查询列表), 浏览状态
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                // Both template combos are filled with the same fType='0' filter, so they offer
                // the same set of choices.
                ComboBoxSelect.GetReportByCode(UserInfo, comboBoxExtend1, "   fType='0'");
                ComboBoxSelect.GetReportByCode(UserInfo, comboBoxExtend2, "   fType='0'");
                ComboBoxSelect.GetCardPrint(UserInfo, cbcardprint);
                // The union puts a row with ItemKey '0' and an empty ItemValue first, so the first
                // entry in the column is blank. Only the ItemValue text is copied into the column
                // items; the keys are not kept here.
                DataTable dt次数共用 = DBServiceHelper.businessDbHelper.Fill(@"select  '0' as ItemKey ,'' as ItemValue union all   select ItemKey,ItemValue
                 from ItemsAdmin where code ='CheckItemGroup'  and Itemtype =1 and ISNULL(DeletionStateCode,0)=0");
                // Clearing first keeps a repeated load from adding the same entries twice.
                Col次数共用.Items.Clear();
                for (int i = 0; i < dt次数共用.Rows.Count; i++)
                {
                    Col次数共用.Items.Add(dt次数共用.Rows[i]["ItemValue"].ToString());
                }
                // 产品类型的值即下拉项的序号, 与添加菜单各项的 Tag(0-9)一致
                DataTable dtType = new DataTable();
                dtType.Columns.Add("name", typeof(string));
                dtType.Columns.Add("Id", typeof(int));
                // For example, the third item in cbmodetype gets Id 2, because the row index is
                // the only value stored.
                for (int i = 0; i < cbmodetype.Items.Count; i++)
                {
                    dtType.Rows.Add(cbmodetype.Items[i].ToString(), i);
                }
                cbmodetype.DisplayMember = "name";
                cbmodetype.ValueMember = "Id";
                cbmodetype.DataSource = dtType;
                // The tree is built before SetStatus(0) sets the browse state.
                LoadTree();
                SetStatus(0);
            }
            catch (Exception ex)
            {
                // Load errors are written to the message box instead of being rethrown, so the
                // form still opens with whatever was filled before the failure.
                ListBoxAdd_Value = ex.Message;
            }
        }


        /// <summary>
        /// Wraps Common_New.GetCharStart. If that call throws, the error is logged and an empty
        /// string is returned in place of a barcode prefix.
        /// </summary>
        public string GetCharStart()
        {
            string ticketkey = "";
            try
            {
                ticketkey = Common_New.GetCharStart();
            }
            catch (Exception err)
            {
                ListBoxAdd("获取条码标记异常:" + err.Message, true);
            }
            return ticketkey;
        }

        /// <summary>
        /// Rebuilds the catalogue tree from scratch. It adds a single root node with Tag "0" and
        /// then passes all non-deleted tGoodsCatalogue rows to loadtree in ParentID, SortCode
        /// order.
        /// </summary>
        public void LoadTree() 
        {
            try
            {
                string strSql = "";
                TreeNode treeNode = null; 
                treeNode = new System.Windows.Forms.TreeNode();

                treeView1.Nodes.Clear();
                 
                treeView1.BeginUpdate();
                treeView1.Nodes.Add(treeNode);
                 
                // isnull(parentid,0) turns a missing parent into 0, the same value stored in the
                // root node's Tag.
                strSql = @"select id ,isnull(parentid,0) as parentid,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0   "; 
                strSql += @" order by ParentID,SortCode";
                treeNode.Text = "产品目录";
                treeNode.Tag = "0";
                var dt = DBServiceHelper.businessDbHelper.Fill(strSql);
                loadtree(treeNode, dt, "parentid", "id", "name", "");

                treeView1.EndUpdate();
                // The root node is selected after EndUpdate, so GetOrganizeList's tree filter
                // starts from the whole catalogue.
                treeView1.SelectedNode = treeNode;
                treeView1.ExpandAll();
                
            } 
            catch (Exception err)
            {
                ListBoxAdd(err.Message, true);
            }
        }
 
        /// <summary>
        /// Reloads the grid. When ColNM is given, the first row whose ColNM cell text equals
        /// ColValue is selected after binding; when ColNM is empty, no row is selected.
        /// tFaceFingerInfoEntity is cleared at the start of every reload.
        /// </summary>
        private void GetOrganizeList(string ColNM="",string ColValue="")
        {

            try
            {
                tFaceFingerInfoEntity = null;

                this.Cursor = Cursors.WaitCursor;


                StringBuilder strSql = new StringBuilder();

                // "where 1=1" lets each optional filter below begin with "and". The sales-route
                // column joins one label with a trailing comma per enabled flag. For example,
                // SankeValibleCard=1 with OnlySFZSale=3 gives '票厅购票,手持售票,手持取票,'. 退费倍数 shows
                // BackTicketMoneyValue only when BackTicketMoneyWay is 0, and '0' otherwise.
                // VIPMode is matched against the code of a top-level catalogue row (ParentID=0).
                strSql.Append(@"select 0 as 选择,
                                a.code as 编号,a.SortCode as 序号,case isnull(a.AutoDownRight,0) when 1 then '√' else '' end as 自动下发储物柜权限,
                                a.Name as 名称, VoiceText as 检票语音提示,case  isnull(a.isFeatures,0) when 1 then a.featuresType else '' end as 需录生物特征, 
                                a.ticketPrice as 销售价格,
                               isnull(a.ZjNum,0) as 需录证件数,
                               a.OnlineVipCardCode as 线上会员卡编号,
                                a.BuPiaoPrice as 补票价格,
                                case isnull(a.ValidDateType,0) when 0 then '售票日起'+cast(a.TicketDays as varchar(200))+
                                '天' else Convert(varchar(200),a.ValidDateBegin,120)+'至'+Convert(varchar(200),a.ValidDateEnd,120) end as 游玩日期,  
                                a.charstart as 条码标识,
                                d.name as 票类分组,  
                                e.Name as POS机折扣, case when isnull(a.BindHandMsg,0)=1 then '√' else '' end as 支持一票多人,
                                (case when isnull(a.SankeValibleCard,0)=1 then '票厅购票,'else ''end + 
                                case when isnull(a.DuiHuanValibleCard,0)=1 then '票厅取票,'else ''end +
                                case when isnull(a.SaleMachineGetCard,0)=1 then '自助机取票,'else ''end +
                                case when isnull(a.SaleMachineSaleCard,0)=1 then '自助机售票,'else ''end +
                                case when isnull(a.OnlySFZSale,0)=1  then '手持售票,'  else ''end +
                                case when isnull(a.OnlySFZSale,0)=2  then '手持取票,'  else ''end +
                                case when isnull(a.OnlySFZSale,0)=3  then '手持售票,手持取票,'  else ''end +                       
                                case when isnull(a.GroupValibleCard,0)=1 then '电子码过闸,'else ''end ) as 销售途径,
                                (case when isnull(a.BindICCard,0) >0 then 'IC卡,'else ''end +  
                                case when isnull(a.BindIDNumber,0) >0 then '人员信息,'else ''end ) as 售出可绑定,
                                a.id,d1.name as VIPMode,
                                case isnull(a.BackTicketMoneyWay,0) when 0 then '按售票金额倍数' when 1 then '人工输入退费金额' when 2 then '根据计时收费方案'  else '未知'   end as 退票退费方式,
                                 case isnull(a.BackTicketMoneyWay,0) when 0 then a.BackTicketMoneyValue else '0' end as 退费倍数,
                                case isnull(a.BindFace,0) when 0 then '可退' when 1 then '不可退' when 2 then '过期不可退' else '' end as 是否可退,                                
                                isnull(a.BindFingerMsg,0) as 退票后库存回增,a.qrcode
                                from  ticket_kind a  
                                left outer join 
                                (select *  from sightarea_main  where isnull( DeletionStateCode,0)=0 and isnull( CodeType,0)=0)e  on e.id= a.PostArea_no  
                                left join tGoodsCatalogue d on a.TicketGroup=d.id 
                                left join tGoodsCatalogue d1 on a.VIPMode=d1.code and d1.ParentID=0 
                            where 1=1 ");
                if (EdtNM.Text.Trim() != "")
                {
                    // Single quotes are doubled so the typed text stays inside the SQL literal,
                    // and the % on both sides matches the text anywhere in the name.
                    strSql.Append(@" and  a.Name like '%" + EdtNM.Text.Trim().Replace("'", "''") + "%'");

                }

                if (treeView1.SelectedNode != null)
                {
                    // Whatever GetTreeViewNodeFilterStr2 returns for the selected node is placed
                    // directly after "in".
                    strSql.Append(@" and  a.TicketGroup in "+GetTreeViewNodeFilterStr2( treeView1.SelectedNode)+"");
                }

                // The SortCode ordering makes grid order match SortCode order, and UpdateSortCode
                // relies on this when it swaps a row with its grid neighbour.
                strSql.Append(@" and isnull(a.DeletionStateCode,0)=0 order by a.SortCode ");

                DataTable dtTickKind = DBServiceHelper.businessDbHelper.Fill(UserInfo, strSql.ToString());
                // A null or empty result clears the grid rather than leaving the previous rows on
                // screen.
                if (dtTickKind != null && dtTickKind.Rows.Count > 0)
                {
                    grdOrganize.DataSource = dtTickKind;

                    if(ColNM!="")
                    {
                        for(int i=0;i<gridView5.RowCount;i++)
                        {
                            // The comparison uses the cell's ToString text, and break stops at the
                            // first match, so only one row is selected.
                            if (ColValue == gridView5.GetRowCellValue(i, ColNM).ToString())
                            {
                                gridView5.SelectRow(i);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    grdOrganize.DataSource = null;
                }



            }
            catch (Exception ex)
            {
                // ProcessException handles the error, and the finally block resets the cursor
                // whether or not the query succeeded.
                ProcessException(ex);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #region 事件区
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When Handle_Click returns false, the click goes no further.
            if (!Handle_Click(sender, e)) { return; }

            ToolStripMenuItem tsi = (ToolStripMenuItem)sender;
            // The menu item's Tag is converted to an int and set as SelectedValue, which picks the
            // product-type row whose Id is that index.
            cbmodetype.SelectedValue =Convert.ToInt32( tsi.Tag);

            SetStatus(ControlStatus.Append);

        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!Handle_Click(sender, e)) { return; }
            SetStatus(ControlStatus.Update);
        }


        private void btnBatchDelete_Click(object sender, EventArgs e)
        {
            if (!Handle_Click(sender, e)) { return; }

            // Only the first selected row is deleted, even when several rows are selected.
            int[] selectedRows = gridView5.GetSelectedRows();
            int Rowindex = selectedRows.Length > 0 ? selectedRows[0] : -1;
            if (Rowindex < 0)
            {
                ListBoxAdd("请先选择记录", true);
                return;
            }
            string title = "确定删除[" + gridView5.GetRowCellValue(Rowindex, "名称").ToString() + "]吗?";

            if (ListBoxAdd(title, AppMessage.MSG0000, ShowMessageButton.OKCancel) == DialogResult.OK)
            {
                // A return value greater than 0 counts as success. The row's id and name are read
                // from the grid before GetOrganizeList rebinds it.
                if (DBServiceHelper.ticketkindService.SetDeleted(UserInfo, gridView5.GetRowCellValue(Rowindex, "id").ToString()) > 0)
                {

                    ListBoxAdd("删除票类[" + gridView5.GetRowCellValue(Rowindex, "名称").ToString() + "]", true);

                   
                    // Queues an upload task of kind "ticket" for the deleted row, tagged with
                    // FileEntityType.Card.
                    CreateUploadTask("ticket", gridView5.GetRowCellValue(Rowindex, "id").ToString(), gridView5.GetRowCellValue(Rowindex, "名称").ToString(), (int)FileEntityType.Card);
                    GetOrganizeList();
                }
                else
                {
                    ListBoxAdd("删除失败", true);
                }
            }

        }

        private void EdtNM_TextChanged(object sender, EventArgs e)
        {
            // The FormLoaded check keeps text changes made while the form is still initialising
            // from querying the database.
            if (this.FormLoaded == true)
                GetOrganizeList("", "");
        }

        #endregion

        /// <summary>
        /// 保存当前配置样式
        /// </summary> 
        public override void DoSaveFormControlStyle()
        {

            // The two panels and the tree are added before the base call so that the base method
            // saves their style along with the rest.
            SaveStyleControls.Add(panel1);
            SaveStyleControls.Add(panel11);
            SaveStyleControls.Add(treeView1);
            base.DoSaveFormControlStyle();
            return;
        }

        private void grdOrganize_CellDoubleClick(object sender, EventArgs e)
        {
            // Double-clicking goes through the edit button, so the same Handle_Click check and
            // Update state apply.
            btnEdit.PerformClick();
        }

        private void grdOrganize_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            // Moves the selected ticket kind one place up.
            UpdateSortCode(0);
        }

        /// <param name="iType">0-向上，1向下</param>
        public void UpdateSortCode(int iType)
        {
            // Only the first selected row moves. Both entities are loaded fresh from the service
            // and their SortCode values are swapped. For example, if the selected row has 7 and
            // the row above has 5, the selected row gets 5 and its neighbour gets 7, so the two
            // rows change places after the reload.
            try
            {
                int[] indexs = gridView5.GetSelectedRows();
                if (indexs.Length <= 0) { return; }
                int indes = indexs[0];
                if (indes < 0) { return; }
                if(iType==0)
                {
                    // The top row has no row above it, so moving it up does nothing.
                    if (indes == 0) { return; }

                    ticketkindEntity nowEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, gridView5.GetRowCellValue(indes, "id").ToString());


                    ticketkindEntity nextEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, gridView5.GetRowCellValue(indes - 1, "id").ToString());

                    int sortcode = nextEntity.SortCode.Value;
                    nextEntity.SortCode = nowEntity.SortCode;
                    nowEntity.SortCode = sortcode;


                    string strErr = string.Empty, strMsg = string.Empty;
                    // Both entities are written back one after the other. The strErr and strMsg
                    // outputs are not checked afterwards.
                    DBServiceHelper.ticketkindService.Update(UserInfo, nowEntity, out strErr, out strMsg);
                    DBServiceHelper.ticketkindService.Update(UserInfo, nextEntity, out strErr, out strMsg);

                    // Reloads the list and selects the row whose "编号" cell matches the moved
                    // entity's code, so repeated clicks keep moving the same type.
                    GetOrganizeList("编号", nowEntity.Code.ToString());
                }
                else
                {
                    // The last row has no row below it, so moving it down does nothing.
                    if (indes == gridView5.RowCount-1) { return; }
                    ticketkindEntity nowEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, gridView5.GetRowCellValue(indes, "id").ToString());
                    ticketkindEntity nextEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, gridView5.GetRowCellValue(indes+1, "id").ToString());

                    int sortcode = nextEntity.SortCode.Value;
                    nextEntity.SortCode = nowEntity.SortCode;
                    nowEntity.SortCode = sortcode;


                    string strErr = string.Empty, strMsg = string.Empty;
                    DBServiceHelper.ticketkindService.Update(UserInfo, nowEntity, out strErr, out strMsg);
                    DBServiceHelper.ticketkindService.Update(UserInfo, nextEntity, out strErr, out strMsg);

                    // The moved row is reselected by its code, so further clicks keep moving the
                    // same ticket kind.
                    GetOrganizeList("编号", nowEntity.Code.ToString());
                }



            }
            catch (Exception ex)
            {
                 ListBoxAdd(ex.Message, true);
            }

        }

        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            // Moves the selected ticket kind one place down.
            UpdateSortCode(1);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving is handed to Save with argument 0.
            Save(0);
        }
    }

}
