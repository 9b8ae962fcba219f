/*
 * Fills the ticket-kind edit form for one of three modes passed to SetStatus: 1 puts blank
 * defaults in the grids, 2 loads an existing ticketkind record by 单据ID, and 3 clears the form and
 * generates a new code and barcode prefix. The 复制添加 flag adds a copy step. After any mode's
 * loading it blanks the name and 单据ID and issues a fresh code, so copying means loading a record
 * (State 2) and then resetting its identity. The tFaceFingerInfoEntity field is shared with the
 * rest of the form and carries the picture between steps. In copy mode the picture is saved again
 * as a new face/finger record so the copy owns its own picture row. Any exception, or a bad row in
 * the consumption grid, ends loading with a message in ListBoxAdd_Value and DialogResult set to
 * Cancel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Controls;
using DotNet.Model;
using DotNet.Utilities;
using System.Security.Cryptography;
using DotNet.Business.OneCard;
using DotNet.Business.CardRW;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    /// <summary>
    /// 票类编辑
    /// </summary>
    public partial class Frm票类编辑 : BaseForm
    {
        /// <summary>
        /// Runs its steps in a fixed order: picture re-save, then the block for the State value,
        /// then the copy reset, then the barcode length limit. Each State block is an independent
        /// if, so a State other than 1, 2 or 3 runs only the copy and length steps.
        /// </summary>
        public void SetStatus(Int32 State)
        {
            try
            {
                // The type selector is enabled again on every call; only the State 2 block
                // disables it, after it has set the loaded type.
                Edt类型.Enabled = true;
                // Covers State 3, plus copy mode outside State 2. Copy mode inside State 2
                // re-saves the picture later, once the picture has been loaded from the record, so
                // a copied picture is added once either way.
                if (State == 3 || (复制添加 && State != 2))//自动录入图片
                {
                    string ReturnValStr, ReturnValStr2;
                    // Nothing is saved when no picture entity is held, for example on a first
                    // State 3 call that has no picture yet.
                    if (tFaceFingerInfoEntity != null)
                    {
                        string pk = DBServiceHelper.tFaceFingerInfoService.Add(UserInfo, tFaceFingerInfoEntity, out ReturnValStr, out ReturnValStr2);
                        // On success the entity takes the returned key as its Id, so later saves
                        // refer to the new picture row rather than the source one.
                        if (ReturnValStr == StatusCode.Succeed.ToString())
                        {
                            tFaceFingerInfoEntity.Id = ConvertUtil.ToInt(pk);
                            ListBoxAdd("自动录入照片成功", true);
                        }
                        else
                        {
                            ListBoxAdd("自动录入照片失败", true);
                            // On failure both the entity and the displayed image are cleared, so
                            // the form never shows a picture it holds no record for.
                            tFaceFingerInfoEntity = null;
                            Pic票类显示图片.Image = null;
                        }
                    }
                }
                // New-record mode: blanks the name and asks for a fresh barcode prefix and kind
                // code.
                if (State == 3)
                {
                    Edt票类名称.Text = "";
                    // GetCharStart supplies the barcode prefix here, and in State 1 and copy mode
                    // only when the type value is not "2".
                    Edt条码标识.Text = GetCharStart();
                    // Converting to Int32 and back drops leading zeros, so a returned code of
                    // "00012" is shown as "12"; a non-numeric code throws and the outer catch
                    // cancels the form.
                    textBoxExtend1.Text = Convert.ToInt32(GetNextCode("ticket_kind", 5, '0')).ToString();
                }
                // Edit mode: reads the record for 单据ID and copies every stored setting into its
                // control. It then fills four grids (roles, consumption items, recharge packages
                // and discounts) with every active row, marking in 选择 the rows linked to this
                // kind.
                if (State == 2)
                {
                    ticketkindEntity ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, 单据ID);
                    // A missing record cancels the form before any control is touched.
                    if (ticketkindEntity == null || string.IsNullOrEmpty(ticketkindEntity.Id.ToString()))
                    {
                        ListBoxAdd_Value = "记录信息为空，请检查";
                        DialogResult = DialogResult.Cancel;
                        return;
                    };                  
                    textBoxExtend1.Text = ticketkindEntity.Code.ToString();
                    // Records whose code is one of these eight fixed negative values are refused
                    // for editing, and the form is cancelled.
                    if (textBoxExtend1.Text.Trim() == "-100" || textBoxExtend1.Text.Trim() == "-101" || textBoxExtend1.Text.Trim() == "-102" || textBoxExtend1.Text.Trim() == "-103" || textBoxExtend1.Text.Trim() == "-104" || textBoxExtend1.Text.Trim() == "-105" || textBoxExtend1.Text.Trim() == "-106" || textBoxExtend1.Text.Trim() == "-107")
                    {
                        ListBoxAdd_Value = "系统内置产品,不允许编辑";
                        DialogResult = DialogResult.Cancel;
                        return;
                    };
                    Edt票类名称.Text = ticketkindEntity.Name;
                    Edt检票语音提示.Text = ticketkindEntity.VoiceText;
                    // A null TicketDaysType is written back into the entity as 0, so the selector
                    // falls back to its first entry.
                    if (!(ticketkindEntity.TicketDaysType.HasValue)) ticketkindEntity.TicketDaysType = 0;
                    cb有效时间计算.SelectedIndex = ticketkindEntity.TicketDaysType.Value;
                    Edt销售价格.Text = ticketkindEntity.TicketPrice.ToString();
                    // Null money fields (gift amount, deposit) are shown as 0.
                    Edt赠送金额.Value = ticketkindEntity.BuPiaoPrice == null ? 0 : ticketkindEntity.BuPiaoPrice.Value;
                    upyajin.Value = ticketkindEntity.Yajin == null ? 0 : ticketkindEntity.Yajin.Value;
                    Edt条码标识.Text = ticketkindEntity.Charstart;
                    txt线上产品编号.Text = ticketkindEntity.OnlineVipCardCode;
                    if (!(ticketkindEntity.VIPMode.HasValue)) ticketkindEntity.VIPMode = 0;
                    Edt类型.SelectedValue = ticketkindEntity.VIPMode;
                    // The type is fixed once the record is loaded, so an existing kind cannot
                    // change type in this form.
                    Edt类型.Enabled=false;
                    // The handler is called directly with null sender and args, so it must not
                    // rely on either; it brings the type-dependent controls in line with the
                    // loaded type.
                    Edt类型_SelectedIndexChanged(null, null);
                    
                    // 分组列表的 Id 是整数, 按整数选中
                    Edt分组.SelectedValue = ticketkindEntity.TicketGroup.HasValue ? (object)ticketkindEntity.TicketGroup.Value : "";
                    // Checked only when ZLYouHui is exactly 1; a null reads as unchecked.
                    checkBoxExtend1.Checked = (ticketkindEntity.ZLYouHui == 1 && ticketkindEntity.ZLYouHui.HasValue);
                    textBoxExtend5.Text = ticketkindEntity.CZYouHuiValue == null ? "0" : ticketkindEntity.CZYouHuiValue.ToString();
                    // With a null VIPValidays the print selector keeps whatever it already holds.
                    if (ticketkindEntity.VIPValidays.HasValue)
                    {
                        cbcardprint.SelectedValue = ticketkindEntity.VIPValidays.Value;
                    }
                   
                    // Every active role except the one coded Administrators is listed. 选择 is 1
                    // when tTicketControlRole has a row linking that role to this kind's Id, and 0
                    // otherwise.
                    string sql = @"select  case when isnull(b.id,'')='' then 0 else 1 end as 选择,   a.ID,a.Realname  as 角色, a.Description as 备注   
                        from BaseRole a left outer join tTicketControlRole b on a.id = b.RoleID and b.KindNo=" + ticketkindEntity.Id + @"  where  ISNULL(a.DeletionStateCode,0)=0  and a.code<>'Administrators'  ";
                    
                    DataTable dt2 = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                    Grd限制可操作该票的角色列表.AutoGenerateColumns = false;
                    Grd限制可操作该票的角色列表.DataSource = dt2;
                    // BackTicketMoneyWay 0 checks radioButton2 and 1 checks radioButton1; a null
                    // or any other value leaves both unchecked.
                    radioButton2.Checked = (ticketkindEntity.BackTicketMoneyWay == 0 && ticketkindEntity.BackTicketMoneyWay.HasValue);
                    radioButton1.Checked = (ticketkindEntity.BackTicketMoneyWay == 1 && ticketkindEntity.BackTicketMoneyWay.HasValue);
                    // A null BindFace selects the first entry of Edt不可退.
                    if (ticketkindEntity.BindFace.HasValue)
                    {
                        Edt不可退.SelectedIndex = ticketkindEntity.BindFace.Value;
                    }
                    else
                    {
                        Edt不可退.SelectedIndex = 0;
                    }
                    // CanBackTime holds only a time of day, so a fixed date is put in front to
                    // make it parseable. If both the dash form and the slash form fail, the
                    // exception reaches the outer catch and the form is cancelled.
                    if (!string.IsNullOrEmpty(ticketkindEntity.CanBackTime))
                    {
                        {
                            try
                            {
                                dpcantime.Value = Convert.ToDateTime("2022-01-01 " + ticketkindEntity.CanBackTime);
                            }
                            catch
                            {
                                dpcantime.Value = Convert.ToDateTime("2022/01/01 " + ticketkindEntity.CanBackTime);
                            }
                        }
                    }else{
                    	// With no stored time the picker shows one second before today's midnight,
                    	// i.e. 23:59:59 of the previous day.
                    	dpcantime.Value=DateTime.Now.Date.AddSeconds(-1);
                    }
                    // The refund value is shown only for way 0; otherwise the box is blanked even
                    // when a value is stored.
                    if (radioButton2.Checked)
                        textBoxExtend3.Text = ticketkindEntity.BackTicketMoneyValue.ToString();
                    else
                        textBoxExtend3.Text = "";
                    // These four checks are inverted defaults: each is unchecked only when the
                    // field is exactly 0. A null or any nonzero value checks it, e.g. Checksfz
                    // null gives 1, so the box is checked.
                    checkqrcode.Checked = (ticketkindEntity.Checkqrcode == 0 && ticketkindEntity.Checkqrcode.HasValue ? 0 : 1) != 0;                    
                    checksfz.Checked = (ticketkindEntity.Checksfz == 0 && ticketkindEntity.Checksfz.HasValue ? 0 : 1) != 0;
                    checkiccard.Checked = (ticketkindEntity.Checkiccard == 0 && ticketkindEntity.Checkiccard.HasValue ? 0 : 1) != 0;
                    checkfeture.Checked = (ticketkindEntity.Checkfeture == 0 && ticketkindEntity.Checkfeture.HasValue ? 0 : 1) != 0;
                    // Unlike the four above, the face-input box is checked only when BMobileFace
                    // is exactly 1; a null leaves it unchecked.
                    ckfaceinput.Checked = (ticketkindEntity.BMobileFace==1 && ticketkindEntity.BMobileFace.HasValue ? 1 : 0) != 0;
                    Chk票厅散客.Checked = (ticketkindEntity.SankeValibleCard == 1 && ticketkindEntity.SankeValibleCard.HasValue) ? true : false;
                    
                    // OnlySFZSale packs two flags: 1 checks only 手持售, 2 checks only 手持取, 3 checks
                    // both, and 0 or null checks neither.
                    Chk手持售.Checked = (ticketkindEntity.OnlySFZSale == 1 && ticketkindEntity.OnlySFZSale.HasValue || ticketkindEntity.OnlySFZSale == 3 && ticketkindEntity.OnlySFZSale.HasValue) ? true : false;
                    Chk手持取.Checked = (ticketkindEntity.OnlySFZSale == 2 && ticketkindEntity.OnlySFZSale.HasValue || ticketkindEntity.OnlySFZSale == 3 && ticketkindEntity.OnlySFZSale.HasValue) ? true : false;
                    Chk票厅兑换.Checked = (ticketkindEntity.DuiHuanValibleCard == 1 && ticketkindEntity.DuiHuanValibleCard.HasValue) ? true : false;
                    Chk自助机取票.Checked = (ticketkindEntity.SaleMachineGetCard == 1 && ticketkindEntity.SaleMachineGetCard.HasValue) ? true : false;
                    Chk自助机售票.Checked = (ticketkindEntity.SaleMachineSaleCard == 1 && ticketkindEntity.SaleMachineSaleCard.HasValue) ? true : false;
                   
                    Edt电子码过闸.Checked = (ticketkindEntity.GroupValibleCard == 1 && ticketkindEntity.GroupValibleCard.HasValue) ? true : false;
                    comboBoxExtend1.SelectedValue = ticketkindEntity.Report_ID == null ? "" : ticketkindEntity.Report_ID;
                    comboBoxExtend2.SelectedValue = ticketkindEntity.Report_ID2 == null ? "" : ticketkindEntity.Report_ID2;
                    Edt票类说明.Text = ticketkindEntity.Description;
                    if (!(ticketkindEntity.BindICCard.HasValue) || ticketkindEntity.BindICCard.Value == 0)
                        this.EdtIC卡数量.Checked = false;
                    else
                        this.EdtIC卡数量.Checked = true;
                    // This box is checked only when BindIDNumber is exactly -1; other values,
                    // including 1, leave it unchecked.
                    Chk预售出票.Checked = (ticketkindEntity.BindIDNumber == -1 && ticketkindEntity.BindIDNumber.HasValue) ? true : false;
                    Chk监护人.Checked = (ticketkindEntity.NeedParentID == 1 && ticketkindEntity.NeedParentID.HasValue) ? true : false;
                    
                    // 实名 is derived from ZjNum rather than stored on its own: any nonzero count
                    // checks it.
                    if (!ticketkindEntity.ZjNum.HasValue || ticketkindEntity.ZjNum.Value == 0)
                    {
                        Chk实名.Checked = false;
                    }
                    else
                        Chk实名.Checked = true;
                    
                    // Null counts show as 0 in the number boxes.
                    edtZjMaxNum.Value = ticketkindEntity.ZjMaxNum.HasValue ? ticketkindEntity.ZjMaxNum.Value : 0;
                    edtZjNum.Value = ticketkindEntity.ZjNum.HasValue ? ticketkindEntity.ZjNum.Value : 0;   
                    
                    if (!ticketkindEntity.NoPrint.HasValue || ticketkindEntity.NoPrint.Value == 0)
                        this.ck售后打印.Checked = false;
                    else
                        
                        ck售后打印.Checked = true;
                    
                    if (!ticketkindEntity.AutoDownRight.HasValue || ticketkindEntity.AutoDownRight.Value == 0)
                        this.checkBox3.Checked = false;
                    else
                        this.checkBox3.Checked = true;
                    // StockType picks the stock mode: null or 0 means none, 1 a per-day amount and
                    // 2 a total amount. The Stock value goes to the box matching the mode. Any
                    // other StockType changes no radio button.
                    if (!ticketkindEntity.StockType.HasValue || ticketkindEntity.StockType.Value == 0)
                    {
                        this.radioStock0.Checked = true;
                    }
                    else if (ticketkindEntity.StockType.Value == 1)
                    {
                        this.radioStockday.Checked = true;
                        this.npStockday.Value = ticketkindEntity.Stock.Value;
                    }
                    else if (ticketkindEntity.StockType.Value == 2)
                    {
                        this.radioStockall.Checked = true;
                        this.npStockAll.Value = ticketkindEntity.Stock.Value;
                    }
                    
                    // AutoCheck is a string: "0" selects radioButton4, "-1" selects radioButton3,
                    // and anything else is treated as a time of day for radioButton5.
                    if (ticketkindEntity == null || ticketkindEntity.AutoCheck == "0")
                    {
                        radioButton4.Checked = true;
                    }
                    else if(ticketkindEntity.AutoCheck == "-1")
                    {
                        radioButton3.Checked = true;
                    }else{
                    	radioButton5.Checked = true;
                    	try
                        {
                            // Same fixed-date parsing as CanBackTime: dash form first, slash form
                            // second, and a second failure cancels the form through the outer
                            // catch.
                            dateTimePicker1.Value = Convert.ToDateTime("2022-01-01 " + ticketkindEntity.AutoCheck);
                        }
                        catch
                        {
                            dateTimePicker1.Value = Convert.ToDateTime("2022/01/01 " + ticketkindEntity.AutoCheck);
                        }
                    }

                    // A null SaleTicketType counts as unchecked.
                    Chk一票多人.Checked = ticketkindEntity.SaleTicketType == 1 ;
                    // Both flags require the value to be exactly 1, so null reads as unchecked.
                    Chk支持一票多人.Checked = ticketkindEntity.BindHandMsg.HasValue && ticketkindEntity.BindHandMsg.Value == 1;
                    checkBox1.Checked = ticketkindEntity.IsFeatures.HasValue && ticketkindEntity.IsFeatures.Value==1;
                    comboBoxExtend4.Text = ticketkindEntity.FeaturesType;
                    ckIsSaleOne.Checked = (ticketkindEntity.IsSaleOne == 1 && ticketkindEntity.IsSaleOne.HasValue ? 1 : 0) != 0;
                    ckIsSaleOneAll.Checked = (ticketkindEntity.IsSaleOneAll == 1 && ticketkindEntity.IsSaleOneAll.HasValue ? 1 : 0) != 0;
                    Edt含保险.Checked = (ticketkindEntity.BbaoXian == 1 && ticketkindEntity.BbaoXian.HasValue ? 1 : 0) != 0;
                    // The picture is stored as a separate face/finger record. Its TaxCode field
                    // holds the image string that Pic_StringToImage turns into an Image; a null
                    // TaxCode is passed as an empty string.
                    if (ticketkindEntity.PictureID.HasValue)
                    {
                        tFaceFingerInfoEntity = DBServiceHelper.tFaceFingerInfoService.GetEntity(UserInfo, ticketkindEntity.PictureID.ToString());
                        Pic票类显示图片.Image = (Image)Pic_StringToImage(tFaceFingerInfoEntity.TaxCode == null ? "" : tFaceFingerInfoEntity.TaxCode.ToString());
                        // In copy mode the just-loaded picture is saved as a new row, with the
                        // same success and failure handling as the re-save at the top of this
                        // method.
                        if (复制添加 && tFaceFingerInfoEntity != null)
                        {
                            string ReturnValStr, ReturnValStr2;
                            string pk = DBServiceHelper.tFaceFingerInfoService.Add(UserInfo, tFaceFingerInfoEntity, out ReturnValStr, out ReturnValStr2);
                            if (ReturnValStr == StatusCode.Succeed.ToString())
                            {
                                tFaceFingerInfoEntity.Id = ConvertUtil.ToInt(pk);
                                ListBoxAdd("自动录入照片成功", true);
                            }
                            else
                            {
                                ListBoxAdd("自动录入照片失败", true);
                                tFaceFingerInfoEntity = null;
                                Pic票类显示图片.Image = null;
                            }
                        }
                    }
                    // ValidDateType 1 means a fixed date range and 0 means a number of days
                    // counted from the sale date; a null checks neither button.
                    Rad指定日期.Checked = (ticketkindEntity.ValidDateType == 1 && ticketkindEntity.ValidDateType.HasValue) ? true : false;
                    Rad售票当天开始有效天数.Checked = (ticketkindEntity.ValidDateType == 0 && ticketkindEntity.ValidDateType.HasValue) ? true : false;
                    if (Rad指定日期.Checked)
                    {
                        // The range dates are copied only in fixed-range mode, while TicketDays is
                        // shown in every case.
                        DT指定日期1.Value = (DateTime)ticketkindEntity.ValidDateBegin;
                        DT指定日期2.Value = (DateTime)ticketkindEntity.ValidDateEnd;
                    }
                    Edt售票当天开始有效天数.Text = ticketkindEntity.TicketDays.ToString();
                    //显示消费项目列表
                    string sql2 = @" select  case when isnull(A.id,'')='' then 0 else 1 end as 选择, 
                                                b.Id as 项目ID
                                                ,b.Name as 项目名称,
                                                isnull(A.rebate,1) as 消费折扣,
                                                isnull(A.allowtimes,0) as 赠送次数,
                                                case b.ItemUse when 0 then '门票检票消费' when 1 then '消费计时管理' when 2 then '物品借用登记' when 3 then '检票进出限数' else '' end as 项目类型,
                                                case isnull(A.Usetype,0) when 1 then '出票即核销' else '刷票核销' end as 核销方式,
                                                case isnull(A.AllowTimesType,0) when 0 then '有效期' else '每天' end as 次数计量,
                                                isnull(a.Sale_TC,0) as 售票提成,
                                                isnull(a.次数共用,'') as 次数共用,isnull(A.UseIdRule,0) 证件核验,
                                                case isnull(a.CheckTicketType,0) when 0 then '仅验证票' when 1 then '验证票后采集身份证'
                                                when 2 then '验证票后采集指纹' when 3 then '验证票后采集人脸'  when 31 then '验证票后人证比对' when 4 then '验证票后采集掌静脉' end as CheckTicketTypeNM, 
                                                case isnull(a.PassType,0) when 0 then '刷一次票过一人' when 1 then '刷一次票过多人' end as PassTypeNM ,
                                                A.CheckTicketTimeBegin ,A.CheckTicketTimeEnd,
                                                case isnull(A.PreCondtion,0) when 1 then '已缴押金' else '' end as 可检条件
                                                from CardPosItem b
                                                left outer join 
                                                (select a.*,b.ItemValue as 次数共用 from sightarea_detail a 
                                                left outer join (select *  from ItemsAdmin where code ='CheckItemGroup'  and Itemtype =1 and ISNULL(DeletionStateCode,0)=0) b 
                                                on a.NInOne = b.ItemKey where a.Kind_No=" + ticketkindEntity.Id + ")A on A.PosItem=b.id  where isnull(b.DeletionStateCode,0)=0 ";
                    // Lists every active consumption item, left-joined to this kind's
                    // sightarea_detail rows. Linked items get 选择 1 and their stored discount,
                    // times and rules; unlinked items get discount 1, 0 times and the default
                    // labels. Numeric codes are turned into the labels used by the grid's combo
                    // columns. The shared-count group name comes from ItemsAdmin entries coded
                    // CheckItemGroup.
                    DataTable dt4 = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql2);
                    // Rows are built by hand instead of binding, so each cell can be checked
                    // against its combo column's item list before the row enters the grid.
                    foreach (DataRow dt4row in dt4.Rows)
                    {
                        DataGridViewRow rowitem =new DataGridViewRow();
                        foreach (DataGridViewColumn dc in Grd可消费项目列表.Columns)
                        {
                            // One cell is cloned per grid column in column order. The fixed
                            // indexes below (0 to 15) assume the grid has at least sixteen columns
                            // laid out in that order.
                            rowitem.Cells.Add(dc.CellTemplate.Clone() as DataGridViewCell);
                        }   
                        rowitem.Cells[0].Value = dt4row["项目ID"].ToString();
                        rowitem.Cells[1].Value = dt4row["选择"].ToString();
                        rowitem.Cells[2].Value = dt4row["项目名称"].ToString();
                        rowitem.Cells[3].Value = dt4row["项目类型"].ToString();
                        rowitem.Cells[4].Value = dt4row["消费折扣"].ToString();
                        rowitem.Cells[5].Value = dt4row["赠送次数"].ToString();
                        rowitem.Cells[6].Value = dt4row["次数计量"].ToString();
                        rowitem.Cells[7].Value = dt4row["核销方式"].ToString();
                        rowitem.Cells[8].Value = dt4row["售票提成"].ToString();
                        rowitem.Cells[9].Value = dt4row["证件核验"].ToString();
                        rowitem.Cells[10].Value = dt4row["PassTypeNM"].ToString();
                        rowitem.Cells[11].Value = dt4row["CheckTicketTypeNM"].ToString();
                        rowitem.Cells[12].Value = dt4row["次数共用"].ToString();
                        // The check window defaults to the whole of today: cell 13 starts at
                        // midnight and cell 14 ends at 23:59:59.
                        rowitem.Cells[13].Value = DateTime.Now.Date;
                        // A stored time such as "08:30" is joined to today's date, giving today at
                        // 08:30, so only the time of day carries meaning.
                        if (dt4row["CheckTicketTimeBegin"].ToString() != "")
                        {
                            rowitem.Cells[13].Value = Convert.ToDateTime(DateTime.Now.Date.ToString("yyyy-MM-dd") + " " + dt4row["CheckTicketTimeBegin"].ToString());
                        }
                        rowitem.Cells[14].Value = DateTime.Now.Date.AddDays(1).AddSeconds(- 1);
                        if (dt4row["CheckTicketTimeEnd"].ToString() != "")
                        {
                            rowitem.Cells[14].Value = Convert.ToDateTime(DateTime.Now.Date.ToString("yyyy-MM-dd") + " " + dt4row["CheckTicketTimeEnd"].ToString());
                        }
                        rowitem.Cells[15].Value = dt4row["可检条件"].ToString();
                        
                        // A label missing from a combo column's Items stops the whole load before
                        // the row is added, rather than letting the grid hold a value its list
                        // cannot show. Rows added before it stay in the grid.
                        if (Col可检条件.Items.IndexOf(dt4row["可检条件"].ToString()) < 0)
                        {
                            ListBoxAdd_Value = "表格列[可检条件]未预加载[" + dt4row["可检条件"].ToString() + "],加载失败,请联系开发员";
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        if (Col次数计量.Items.IndexOf(dt4row["次数计量"].ToString()) < 0)
                        {
                            ListBoxAdd_Value = "表格列[次数计量]未预加载[" + dt4row["次数计量"].ToString() + "],加载失败,请联系开发员";
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        if (Col通行类型.Items.IndexOf(dt4row["PassTypeNM"].ToString()) < 0)
                        {
                            ListBoxAdd_Value = "表格列[通行类型]未预加载[" + dt4row["PassTypeNM"].ToString() + "],加载失败,请联系开发员";
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        // The label CASE for CheckTicketTypeNM has no ELSE, so an unlisted code
                        // arrives as DBNull, is read as an empty string and stops the load here
                        // unless the column lists an empty item.
                        if (Col检票方式.Items.IndexOf(dt4row["CheckTicketTypeNM"].ToString()) < 0)
                        {
                            ListBoxAdd_Value = "表格列[检票方式]未预加载[" + dt4row["CheckTicketTypeNM"].ToString() + "],加载失败,请联系开发员";
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        if (Col次数共用.Items.IndexOf(dt4row["次数共用"].ToString()) < 0)
                        {
                            ListBoxAdd_Value = "表格列[次数共用]未预加载[" + dt4row["次数共用"].ToString() + "],加载失败,请联系开发员";
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        // The row is added only after all five combo checks pass.
                        Grd可消费项目列表.Rows.Add(rowitem);
                    }
                    // Lists every active recharge package, with 选择 1 for those linked to this kind
                    // in CardTypePrice.
                    string sql3 = @"select  case when isnull(b.id,'')='' then 0 else 1 end as 选择, 
                       a.id,a.Name as 充值名称,a.paymoney as 充值金额,a.givemoney as 赠送金额
                       ,a.dealmoney as 总金额,a.Description
                        from t_cardprice a left outer join CardTypePrice b on a.id = b.cardpriceID and b.KindNo=" + ticketkindEntity.Id + @"  where  ISNULL(a.DeletionStateCode,0)=0   ";
                    DataTable dt7 = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql3);
                    grid充值.AutoGenerateColumns = false;
                    grid充值.DataSource = dt7;
                    //明细折扣
                    string sql4 = @"select case when isnull(c.id,'')='' then 0 else 1 end as 选择,   a.CodeCondition as 号码前缀,
                                a.id,a.name,a.rate,b.name as ConditionNM,case SFZCheck when 1 then '√' else '' end as SFZCheck,
                                SFZCondition,a.Description,a.MinAge,a.MaxAge,c1.ItemValue StaffType, CanInput,canReadsfz
                                from  TicketSaleDiscount a  
                                left join IDType b on a.RateCondition = b.id and ISNULL(b.DeletionStateCode,0)=0
                                left join ItemsAdmin c1 on a.StaffType = c1.ItemKey and c1.code='StaffType'  and Itemtype =1 and ISNULL(c1.DeletionStateCode,0)=0
                                left outer join  
                                (select a.* from CardTypeDiscount a  where a.Kindno=" + ticketkindEntity.Id + @") c on a.id = c.TicketSaleDiscountID  where   ISNULL(a.DeletionStateCode,0)=0  ";
                    // Lists every active sale discount with its ID-type name and staff-type label.
                    // 选择 is 1 when CardTypeDiscount links it to this kind. This query also returns
                    // 号码前缀, which the State 1 query does not.
                    DataTable dt8 = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql4);
                    dataGridViewExtend1.AutoGenerateColumns = false;
                    dataGridViewExtend1.DataSource = dt8;
                }
                // Add mode: the grids show every active item, discount, role and recharge package
                // unselected, with default values.
                if (State == 1)//增加状态控制
                {
                    // A new kind code is fetched here as in State 3, with the same leading-zero
                    // trimming.
                    textBoxExtend1.Text = Convert.ToInt32(GetNextCode("ticket_kind", 5, '0')).ToString();
                    // SelectedValue is read through ToString, so an unset type throws and the
                    // outer catch cancels the form.
                    if (Edt类型.SelectedValue.ToString() != "2")
                        Edt条码标识.Text = GetCharStart();
                    // Unlike edit mode, unlinked items here default to 1 free use (赠送次数), and
                    // every label column takes its default text.
                    string s2ql = @" select  0 as 选择, 
                                            b.Id as 项目ID
                                            ,b.Name as 项目名称
                                            ,case b.ItemUse when 0 then '门票检票消费' when 1 then '消费计时管理' when 2 then '物品借用登记' when 3 then '检票进出限数' else '' end as 项目类型,
                                            1 as 消费折扣,
                                            1 as 赠送次数,
                                            '刷票核销' as 核销方式
                                            , '有效期' as 次数计量
                                            , '' as 可检条件,
                                            0 as 售票提成
                                            ,0 as 证件核验,
                                            '' as 次数共用,
                                            '仅验证票' as CheckTicketTypeNM, 
                                            '刷一次票过一人' as PassTypeNM ,
                                             '' as CheckTicketTimeBegin , '' as  CheckTicketTimeEnd
                                            from CardPosItem b
                                            where isnull(b.DeletionStateCode,0)=0 ";
                    DataTable dt4 = DBServiceHelper.businessDbHelper.Fill(UserInfo, s2ql);
                    foreach (DataRow dt4row in dt4.Rows)
                    {
                        DataGridViewRow rowitem = new DataGridViewRow();
                        foreach (DataGridViewColumn dc in Grd可消费项目列表.Columns)
                        {
                            rowitem.Cells.Add(dc.CellTemplate.Clone() as DataGridViewCell);
                        }
                        rowitem.Cells[0].Value = dt4row["项目ID"].ToString();
                        rowitem.Cells[1].Value = dt4row["选择"].ToString();
                        rowitem.Cells[2].Value = dt4row["项目名称"].ToString();
                        rowitem.Cells[3].Value = dt4row["项目类型"].ToString();
                        rowitem.Cells[4].Value = dt4row["消费折扣"].ToString();
                        rowitem.Cells[5].Value = dt4row["赠送次数"].ToString();
                        rowitem.Cells[6].Value = dt4row["次数计量"].ToString();
                        rowitem.Cells[7].Value = dt4row["核销方式"].ToString();
                        rowitem.Cells[8].Value = dt4row["售票提成"].ToString();
                        rowitem.Cells[9].Value = dt4row["证件核验"].ToString();
                        rowitem.Cells[10].Value = dt4row["PassTypeNM"].ToString();
                        rowitem.Cells[11].Value = dt4row["CheckTicketTypeNM"].ToString();
                        rowitem.Cells[12].Value = dt4row["次数共用"].ToString();
                        rowitem.Cells[13].Value = DateTime.Now.Date;
                        // No stored times exist in add mode, so the window is always today from
                        // midnight to 23:59:59.
                        rowitem.Cells[14].Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                        rowitem.Cells[15].Value = dt4row["可检条件"].ToString();
                        // The same five label checks as in edit mode apply to the default labels,
                        // so a combo column that lacks a default label cancels the form.
                        if (Col可检条件.Items.IndexOf(dt4row["可检条件"].ToString()) < 0)
                        {
                            ListBoxAdd_Value = "表格列[可检条件]未预加载[" + dt4row["可检条件"].ToString() + "],加载失败,请联系开发员";
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        if (Col次数计量.Items.IndexOf(dt4row["次数计量"].ToString()) < 0)
                        {
                            ListBoxAdd_Value = "表格列[次数计量]未预加载[" + dt4row["次数计量"].ToString() + "],加载失败,请联系开发员";
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        if (Col通行类型.Items.IndexOf(dt4row["PassTypeNM"].ToString()) < 0)
                        {
                            ListBoxAdd_Value = "表格列[通行类型]未预加载[" + dt4row["PassTypeNM"].ToString() + "],加载失败,请联系开发员";
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        if (Col检票方式.Items.IndexOf(dt4row["CheckTicketTypeNM"].ToString()) < 0)
                        {
                            ListBoxAdd_Value = "表格列[检票方式]未预加载[" + dt4row["CheckTicketTypeNM"].ToString() + "],加载失败,请联系开发员";
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        if (Col次数共用.Items.IndexOf(dt4row["次数共用"].ToString()) < 0)
                        {
                            ListBoxAdd_Value = "表格列[次数共用]未预加载[" + dt4row["次数共用"].ToString() + "],加载失败,请联系开发员";
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                        Grd可消费项目列表.Rows.Add(rowitem);
                    }
                    // Same discount list as in edit mode, with every row unselected and without
                    // the 号码前缀 column.
                    string s2ql3 = @"select 0 as 选择,   
                                a.id,a.name,a.rate,b.name as ConditionNM,case SFZCheck when 1 then '√' else '' end as SFZCheck,
                                SFZCondition,a.Description,a.MinAge,a.MaxAge,c.ItemValue StaffType, CanInput,canReadsfz
                                from  TicketSaleDiscount a  
                                left join IDType b on a.RateCondition = b.id and ISNULL(b.DeletionStateCode,0)=0
                                left join ItemsAdmin c on a.StaffType = c.ItemKey and c.code='StaffType' and Itemtype =1  and ISNULL(c.DeletionStateCode,0)=0
                                where   ISNULL(a.DeletionStateCode,0)=0";
                    DataTable dt8 = DBServiceHelper.businessDbHelper.Fill(UserInfo, s2ql3);
                    dataGridViewExtend1.AutoGenerateColumns = false;
                    dataGridViewExtend1.DataSource = dt8;


                    // Same role list as in edit mode with nothing selected; Administrators stays
                    // excluded.
                    string sql = @"select  0 as 选择,  a.ID,a.Realname  as 角色, a.Description as 备注   
                        from BaseRole a   
                        where  ISNULL(a.DeletionStateCode,0)=0  and a.code<>'Administrators'  ";
                    DataTable dt2 = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                    Grd限制可操作该票的角色列表.AutoGenerateColumns = false;
                    Grd限制可操作该票的角色列表.DataSource = dt2;


                    // All active recharge packages are listed, unselected.
                    string sql3 = @"select  0 as 选择, 
                       a.id,a.Name as 充值名称,a.paymoney as 充值金额,a.givemoney as 赠送金额
                       ,a.dealmoney as 总金额,a.Description
                        from t_cardprice a   where  ISNULL(a.DeletionStateCode,0)=0   ";
                    DataTable dt7 = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql3);
                    grid充值.AutoGenerateColumns = false;
                    grid充值.DataSource = dt7;
                }
                // Runs after the State block, so a copy keeps every loaded setting and grid
                // selection while losing its name and record id.
                if (复制添加)
                {
                    Edt票类名称.Text = "";
                    // With 单据ID blanked the form no longer refers to the source record; a later
                    // call with State 2 would find no record for it.
                    单据ID = "";
                     if (Edt类型.SelectedValue.ToString() != "2")
                        Edt条码标识.Text = GetCharStart();
                     // The copy always gets a fresh code, regardless of its type.
                     textBoxExtend1.Text = Convert.ToInt32(GetNextCode("ticket_kind", 5, '0')).ToString();
                }

                // Applied last, after every code path has set the barcode prefix text.
                Edt条码标识.MaxLength = 3;//控制扫码枪长度
            }
            catch (Exception ex)
            {
                // Any failure above, including a failed time parse or a null dereference, lands
                // here and closes loading with the exception message and a Cancel result.
                ListBoxAdd_Value = ex.Message;
                DialogResult = DialogResult.Cancel;
            }
            finally
            {

            }
        }
    }
}
