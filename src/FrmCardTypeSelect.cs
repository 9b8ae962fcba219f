/*
 * SetStatus switches the card-type editor between browsing (0) and an open record: add (1), edit
 * (2) or copy-add (3). It toggles the buttons and locks navigation, then resets or pre-fills the
 * input fields. For edit it loads the selected ticket_kind record through ticketkindService and
 * fills the related grids with SQL keyed on the record's Id. For add it fills the same grids with
 * default, unticked rows. It then shows only the tabs that fit the mode in cbmodetype. Early exits
 * call SetStatus(0), and every message or exception text goes to ListBoxAdd_Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DotNet.Business.OneCard;
using DotNet.Controls;
using DotNet.Controls.Controllers;
using DotNet.Model;
using DotNet.Model.OneCard;
using DotNet.Model.TH;
using DotNet.Model.Ticket;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using Newtonsoft.Json;
using static DotNet.Business.OneCard.DBServiceHelper;

namespace DotNet.WinForm
{
	public partial class FrmCardTypeSelect : BaseForm
	{
		#region ====使用状态按钮，状态：状态 0为浏览，1为增加，2为编辑，3为复制增加，默认值为0
		/// <summary>
		/// State selects the mode: 0 browse, 1 add, 2 edit, 3 copy-add. Any other number falls
		/// through as browsing, because only 1, 2 and 3 make boolVisible true.
		/// </summary>
		public void SetStatus(int State)
		{
			try
			{
				// True whenever a record is open. It drives the save/cancel buttons, the edit
				// panel and the splitter together.
				bool boolVisible = State == 1 || State == 2||State == 3 ;
				btnSaveNew.Visible = boolVisible;
				btnSave.Visible = boolVisible;
				btnCancel.Visible = boolVisible;
				panel1.Visible = boolVisible;
				splitter1.Visible = boolVisible;
				// Every mode change starts on the first tab, so a tab left selected earlier never
				// stays in front.
				tabControl2.SelectedIndex = 0;

				// Add, edit and delete show only while browsing. The list, tree and navigation
				// are locked while a record is open for add, edit or copy.
				btnAdd.Visible = !boolVisible;
				btnEdit.Visible = !boolVisible;
				btnDelete.Visible = !boolVisible;
				btnFresh.Enabled = !boolVisible;
				btnUp.Enabled = !boolVisible;
				btnDown.Enabled = !boolVisible;
				grdOrganize.Enabled = !boolVisible;
				treeView1.Enabled = !boolVisible;
				// EdtID is cleared in every mode and is refilled only by edit. A copy-add
				// therefore keeps the copied field values but has no ID.
				EdtID.Text = "";
                // TicketGroupID survives only a copy-add, so the copy stays in the same goods
                // group as its source.
                if (State != 3) TicketGroupID = "";
				// States 0, 1 and 2 reset every field to its default. Edit then overwrites these
				// defaults from the record, so any field the record leaves unset keeps the value
				// set here.
				if (State != 3)
				{
					Edt票类名称.Text = "";
					Edt销售价格.Text = "0";
					Edt条码标识.Text = "";
					Edt票类说明.Text = "";
                    Edt赠送金额.Text = "0";
                    EdtIC卡数量.Checked = false;
                    txt线上产品编号.Text = "";
                    Pic票类显示图片.Image = null;
                    tFaceFingerInfoEntity = null;
					Grd可消费项目列表.Rows.Clear();
					textBoxExtend3.Value = 1;
                    ckIsSaleOne.Checked = true;
                    ckIsSaleOneAll.Checked = true;
					edtZjNum.Checked = false;
					edtZjMaxNum.Value = 0;
					Chk一票多人.Checked = false;
                    Chk支持一票多人.Checked = false;
                    checkBox1.Checked = false;
                    comboBoxExtend4.SelectedIndex = 0;
                    comboBoxExtend3.SelectedIndex = 0;
                    // -1 leaves the print combo with no selection rather than picking its first
                    // item.
                    cbcardprint.SelectedIndex = -1;
					Edt不可退.SelectedIndex = 0;
                    Edt电子码过闸.Checked = false;
                    radioStock0.Checked = true;
                    checkqrcode.Checked = true;
                    checksfz.Checked = true;
                    checkiccard.Checked = true;
                    checkfeture.Checked = true;
                    // Only the time part of dpcantime is used. The date is fixed, and 23:59:59 is
                    // the default when no time is stored.
                    dpcantime.Value = Convert.ToDateTime("2022-01-01 23:59:59");
                }
				else
				{
                    // Copy-add keeps most of the copied settings but blanks the name. It gives the
                    // copy a fresh code and barcode prefix so it does not clash with its source.
                    Edt票类名称.Text = "";
                    Edt检票语音提示.Text = "请进";
                    textBoxExtend1.Text = GetNextCode("ticket_kind", 5, '0');
                    Edt条码标识.Text = GetCharStart();
                    edtZjNum.Checked = false;
                    edtZjMaxNum.Value = 0;
                    comboBoxExtend3.SelectedIndex = 0;
                }
                // Edit mode: the record behind the first selected grid row fills the form,
                // together with its linked rows in the other tables.
                if (State == 2 )
				{
					int[] selectedRows = gridView5.GetSelectedRows();
					// GetSelectedRows can return null or an empty array. Both collapse to -1,
					// which the next check rejects.
					int rowNum = selectedRows != null && selectedRows.Length > 0 ? selectedRows[0] : -1;
					if(rowNum < 0)
					{
						ListBoxAdd_Value = "请先选择待编辑记录";
						// The recursive call puts the form back into browsing. The return skips
						// everything else in this call, including the tab setup.
						SetStatus(0);
						return;
					}
					string id = gridView5.GetRowCellValue(rowNum, "id").ToString();
					// The id is read from the grid's "id" column, and the full record is fetched
					// again from the service rather than read from the grid row.
					ticketkindEntity info = ticketkindService.GetEntity(UserInfo, id);
                    if (info == null || string.IsNullOrEmpty(info.Id.ToString()))
					{
						ListBoxAdd_Value = "记录信息为空，请检查";
						SetStatus(0);
						return;
					}
					EdtID.Text = info.Id.ToString();
					textBoxExtend1.Text = info.Code.ToString();
					#region 

					// Records with code -100 or -101 are refused for editing. The form drops back
					// to browsing before any of their fields are shown.
					if ((textBoxExtend1.Text.Trim()) == "-100")
					{
						ListBoxAdd_Value = "系统内置产品,不允许编辑";
						SetStatus(0);
						return;
					}
					if ((textBoxExtend1.Text.Trim()) == "-101")
					{
						ListBoxAdd_Value = "系统内置产品,不允许编辑";
						SetStatus(0);
						return;
					}
					#endregion
					Edt票类名称.Text = info.Name;
                    Edt检票语音提示.Text = info.VoiceText;
                    Edt销售价格.Text = info.TicketPrice.ToString();
                    Edt赠送金额.Value=info.BuPiaoPrice.Value ;
                    upyajin.Value = info.Yajin.Value;
                    Edt条码标识.Text = info.Charstart;
                    txt线上产品编号.Text = info.OnlineVipCardCode;
					// A null VIPMode becomes 0. This value decides which tabs the switch at the
					// end shows for the record.
					cbmodetype.SelectedValue = info.VIPMode.HasValue ? info.VIPMode.Value : 0;
                    // A null TicketGroup gives an empty string, and the group name lookup below is
                    // then skipped.
                    TicketGroupID = info.TicketGroup.HasValue ? info.TicketGroup.ToString() : "";
					if (info.VIPValidays.HasValue)
					{
						cbcardprint.SelectedValue = info.VIPValidays.Value;
					}
                    if (!string.IsNullOrEmpty(TicketGroupID))
                    {
                        tGoodsCatalogueEntity tgroupE = tGoodsCatalogueService.GetEntity(UserInfo, TicketGroupID);
                        textBoxExtend2.Text = tgroupE.Name;
                    }
                    // Lists every non-deleted time-charge rule with 选择 set to 0. The row matching
                    // the stored rule is ticked further down when the refund way is 2.
                    string sql = @" select 0 as 选择,   id,name as 名称,FreeTimeHour as 免费时长,FirstHour as 定额收费时长,FirstMoney as 定额收费金额,
                                                         SecondHour as 计时收费单位时长,SecondeMoney as 计时收费单位金额,ISNULL(Enabled,0) as 限制最高收费金额,
                                                         UpLimite as 最高收费金额,Description as 备注
                                                         from TimeCountPay
                                                         where ISNULL(DeletionStateCode,0)=0 ";
                    DataTable dtRole = businessDbHelper.Fill(sql);
                    dataGridViewExtend3.AutoGenerateColumns = false;
                    this.dataGridViewExtend3.DataSource = dtRole;
					//权限分配
					sql = @"select  case when isnull(b.id,'')='' then 0 else 1 end as 选择,   a.ID,a.Realname  as 角色, a.Description as 备注   
                        from BaseRole a left outer join tTicketControlRole b on a.id = b.RoleID and b.KindNo=" + info.Id.ToString()
                    + "  where  ISNULL(a.DeletionStateCode,0)=0  and a.code<>'Administrators'  ";
					dtRole = businessDbHelper.Fill(UserInfo, sql);
					Grd限制可操作该票的角色列表.AutoGenerateColumns = false;
					Grd限制可操作该票的角色列表.DataSource = dtRole;
                    // BackTicketMoneyWay 0, 1 and 2 tick radioButton2, radioButton1 and
                    // radioButton3. A null value ticks none, because HasValue is required as well
                    // as the GetValueOrDefault match.
                    radioButton2.Checked = info.BackTicketMoneyWay.GetValueOrDefault() == 0 && info.BackTicketMoneyWay.HasValue;
                    radioButton1.Checked = info.BackTicketMoneyWay.GetValueOrDefault() == 1 && info.BackTicketMoneyWay.HasValue;
                    radioButton3.Checked = info.BackTicketMoneyWay.GetValueOrDefault() == 2 && info.BackTicketMoneyWay.HasValue;

                    // BindFace is used directly as the combo index, and a null value selects the
                    // first item.
                    if (info.BindFace.HasValue)
                    {
                        Edt不可退.SelectedIndex = info.BindFace.Value;
                    }
                    else
                    {
                        Edt不可退.SelectedIndex = 0;
                    }

                    if (!string.IsNullOrEmpty(info.CanBackTime))
                    {
                        // CanBackTime holds only a time of day. For example, "18:00:00" gives
                        // dpcantime the fixed date with 18:00:00.
                        dpcantime.Value = Convert.ToDateTime("2022-01-01 " + info.CanBackTime);
                    }
                    else
                    {
                        dpcantime.Value = Convert.ToDateTime("2022-01-01 23:59:59");
                    }

                    // BackTicketMoneyValue means different things per refund way. Under way 0 it
                    // is shown as a number here; under way 2 it is the ID of a time-charge rule.
                    if (radioButton2.Checked)
					{
						textBoxExtend3.Text = info.BackTicketMoneyValue.ToString();
					}
					else
					{
                        textBoxExtend3.Text = "";
                    }

                    if (radioButton3.Checked)
                    {
                        // The stored value is turned into an int and compared as text with each
                        // rule row's ID. Only the first matching row is ticked, and the loop then
                        // stops.
                        int selectedid = DotNet.Utilities.ConvertUtil.ToInt(info.BackTicketMoneyValue.ToString());
                        for (int i = 0; i < dataGridViewExtend3.Rows.Count; i++)
                        {
                            if (selectedid.ToString() == dataGridViewExtend3.Rows[i].Cells[Col计时ID.Name].Value.ToString())
                            {
                                dataGridViewExtend3.Rows[i].Cells[Col选择计时.Name].Value = 1;
                                break;
                            }
                        }
                    }


                    // Each stored flag counts as on when it is nonzero, so 2 ticks the box just as
                    // 1 does.
                    checkqrcode.Checked = info.Checkqrcode == 0 ? false : true;
                    checksfz.Checked = info.Checksfz == 0 ? false : true;
                    checkiccard.Checked = info.Checkiccard == 0 ? false : true;
                    checkfeture.Checked = info.Checkfeture == 0 ? false : true;
                    Chk票厅散客.Checked = info.SankeValibleCard.GetValueOrDefault() == 1 ? true : false;
                    // OnlySFZSale packs two boxes into one value: 1 means sale only, 2 means
                    // pickup only, and 3 means both. For example, 3 ticks Chk手持售 here and Chk手持取
                    // on the next line.
                    Chk手持售.Checked = info.OnlySFZSale.GetValueOrDefault()== 1 || info.OnlySFZSale.GetValueOrDefault() == 3 ? true : false;
                    Chk手持取.Checked = info.OnlySFZSale.GetValueOrDefault() == 2 || info.OnlySFZSale.GetValueOrDefault() == 3 ? true : false;
                    Chk票厅兑换.Checked = info.DuiHuanValibleCard.GetValueOrDefault() == 1 ? true : false;
                    Chk自助机取票.Checked = info.SaleMachineGetCard.GetValueOrDefault() == 1 ? true : false;
                    Chk自助机售票.Checked = info.SaleMachineSaleCard.GetValueOrDefault() == 1 ? true : false;
                    Edt电子码过闸.Checked = info.GroupValibleCard.GetValueOrDefault() == 1 ? true : false;
                    // A null report ID is replaced by an empty string, so the combo gets no match
                    // instead of a null SelectedValue.
                    comboBoxExtend1.SelectedValue = info.Report_ID == null ? "" : info.Report_ID;
                    comboBoxExtend2.SelectedValue = info.Report_ID2 == null ? "" : info.Report_ID2;
                    Edt票类说明.Text = info.Description;
					// BindICCard, ZjNum, NoPrint and AutoDownRight are stored as numbers. Each one
					// ticks its box only when it has a value other than 0.
					if (info.BindICCard.HasValue && info.BindICCard.Value != 0)
						EdtIC卡数量.Checked = true;
					else
						EdtIC卡数量.Checked = false;

                    // The bind-ID count is shown as plain text.
                    textBoxExtend4.Text = info.BindIDNumber.ToString();

                    if (info.ZjNum.HasValue && info.ZjNum.Value != 0)
						edtZjNum.Checked = true;
					else
						edtZjNum.Checked = false;
                    if (info.NoPrint.HasValue&& info.NoPrint.Value != 0)
                        ck售后打印.Checked = true;
                    else
                        ck售后打印.Checked = false;
                    if (info.AutoDownRight.HasValue && info.AutoDownRight.Value != 0)
                        checkBox3.Checked = true;
                    else
                        checkBox3.Checked = false;

                    // StockType 1 is daily stock and 2 is total stock, each shown with its Stock
                    // count. 3 ticks radioStockInOut. 0 or null ticks radioStock0, and any other
                    // value leaves the reset default in place.
                    if (info.StockType.HasValue && info.StockType.Value != 0)
                    {
                        if (info.StockType.Value == 1)
                        {
                            radioStockday.Checked = true;
                            npStockday.Value = info.Stock.Value;
                        }else if (info.StockType.Value == 2)
                        {
                            radioStockall.Checked = true;
                            npStockAll.Value = info.Stock.Value;
                        } else if (info.StockType.Value == 3)
                            radioStockInOut.Checked = true;
                    }
                    else
                    {
                        radioStock0.Checked = true;
                    }

					edtZjMaxNum.Value = info.ZjMaxNum.Value;
					// One-ticket-many-people is on only when SaleTicketType equals 1.
					Chk一票多人.Checked = info.SaleTicketType.Value == 1;
                    Chk支持一票多人.Checked = info.BindHandMsg.HasValue ? (info.BindHandMsg.Value == 1) : false;

                    checkBox1.Checked = info.IsFeatures.HasValue? (info.IsFeatures.Value==1):false;
                    // FeaturesType is matched against the combo by its text, not by index.
                    comboBoxExtend4.Text = info.FeaturesType;

                    // Sale-one flags count as on only when they equal exactly 1. A null value is
                    // off here, although the reset default above was on.
                    ckIsSaleOne.Checked = info.IsSaleOne.GetValueOrDefault()==1?true:false;
                    ckIsSaleOneAll.Checked = info.IsSaleOneAll.GetValueOrDefault() == 1 ? true : false;
                    // ZjInputType is stored starting from 1, while combo indexes start from 0. For
                    // example, a stored 2 selects index 1. 票类编辑 leaves it unset, which reads as 1.
                    comboBoxExtend3.SelectedIndex = info.ZjInputType.GetValueOrDefault(1) -1;

                    // The picture record is kept in tFaceFingerInfoEntity as well as shown. Its
                    // TaxCode text is turned into the image, and a null TaxCode is passed as an
                    // empty string.
                    if (info.PictureID != null)
                    {
                        tFaceFingerInfoEntity=tFaceFingerInfoService.GetEntity(UserInfo, info.PictureID.ToString());
                        Pic票类显示图片.Image=Pic_StringToImage(tFaceFingerInfoEntity.TaxCode==null?"":tFaceFingerInfoEntity.TaxCode.ToString());
                    }

                    // ValidDateType 1 uses the two fixed dates, and 0 counts days from the sale
                    // day. A null type ticks neither radio button, and the dates are then left as
                    // they were.
                    Rad指定日期.Checked = info.ValidDateType.GetValueOrDefault() == 1 && info.ValidDateType.HasValue;
                    Rad售票当天开始有效天数.Checked = info.ValidDateType.GetValueOrDefault() == 0 && info.ValidDateType.HasValue;
                    if (Rad指定日期.Checked)
                    {
                        DT指定日期1.Value = info.ValidDateBegin.Value;
						DT指定日期2.Value =info.ValidDateEnd.Value;
                    }

                    Edt售票当天开始有效天数.Text = info.TicketDays.ToString();

                    // Returns every non-deleted consumable item, left-joined to this kind's
                    // sightarea_detail settings, with 选择 set to 1 when linked. Unlinked items get
                    // discount 1 and 0 free times. Stored codes are turned into the display texts
                    // the grid's combo columns offer.
                    sql = @" select  case when isnull(A.id,'')='' then 0 else 1 end as 选择, 
                                                b.Id as 项目ID
                                                ,b.Name as 项目名称,
                                                isnull(A.rebate,1) as 消费折扣,
                                                isnull(A.allowtimes,0) as 赠送次数,
                                                case isnull(A.AllowTimesType,0) when 0 then '有效期' else '每天' end as 次数计量,
                                                isnull(a.Sale_TC,0) as 售票提成,
                                                isnull(a.次数共用,'') as 次数共用,
                                                case isnull(a.CheckTicketType,0) when 0 then '仅验证票' when 1 then '验证票后采集身份证'
                                                when 2 then '验证票后采集指纹' when 3 then '验证票后采集人脸'  when 31 then '验证票后人证比对' when 4 then '验证票后采集掌静脉' end as CheckTicketTypeNM, 
                                                case isnull(a.PassType,0) when 0 then '刷一次票过一人' when 1 then '刷一次票过多人' end as PassTypeNM   
                                                from CardPosItem b
                                                left outer join 
                                                (select a.*,b.ItemValue as 次数共用 from sightarea_detail a 
                                                left outer join (select *  from ItemsAdmin where code ='CheckItemGroup'  and Itemtype =1 and ISNULL(DeletionStateCode,0)=0) b 
                                                on a.NInOne = b.ItemKey where a.Kind_No=" + info.Id.ToString() + ")A on A.PosItem=b.id  where isnull(b.DeletionStateCode,0)=0 ";
                    DataTable dt = businessDbHelper.Fill(UserInfo, sql);
                    // Rows are built cell by cell from each column's template. This is because the
                    // grid is not data-bound, and the cell indexes must follow the column order of
                    // Grd可消费项目列表.
                    foreach (DataRow row in dt.Rows)
                    {
                        DataGridViewRow dataGridViewRow = new DataGridViewRow();
                        foreach (DataGridViewColumn clm in this.Grd可消费项目列表.Columns)
                        {
                            dataGridViewRow.Cells.Add(clm.CellTemplate.Clone() as DataGridViewCell);
                        }
                        dataGridViewRow.Cells[0].Value = row["项目ID"].ToString();
                        dataGridViewRow.Cells[1].Value = row["选择"].ToString();
                        dataGridViewRow.Cells[2].Value = row["项目名称"].ToString();
                        dataGridViewRow.Cells[3].Value = row["消费折扣"].ToString();
                        dataGridViewRow.Cells[4].Value = row["赠送次数"].ToString();
                        dataGridViewRow.Cells[5].Value = row["次数计量"].ToString();
                        dataGridViewRow.Cells[6].Value = row["售票提成"].ToString();
                        dataGridViewRow.Cells[7].Value = row["PassTypeNM"].ToString();
                        dataGridViewRow.Cells[8].Value = row["CheckTicketTypeNM"].ToString();
                        dataGridViewRow.Cells[9].Value = row["次数共用"].ToString();
                        // Each text placed in a combo column must already be among that column's
                        // Items. If it is not, the message names the column, and the return ends
                        // the whole of SetStatus. Rows added before that stay in the grid, and the
                        // tabs are left unset.
                        if (Col次数计量.Items.IndexOf(row["次数计量"].ToString()) < 0)
                        {
                            this.ListBoxAdd_Value = "表格列[次数计量]未预加载[" + row["次数计量"].ToString() + "],加载失败,请联系开发员";
                            return;
                        }
                        if (Col通行类型.Items.IndexOf(row["PassTypeNM"].ToString()) < 0)
                        {
                            this.ListBoxAdd_Value = "表格列[通行类型]未预加载[" + row["PassTypeNM"].ToString() + "],加载失败,请联系开发员";
                            return;
                        }
                        if (Col检票方式.Items.IndexOf(row["CheckTicketTypeNM"].ToString()) < 0)
                        {
                            this.ListBoxAdd_Value = "表格列[检票方式]未预加载[" + row["CheckTicketTypeNM"].ToString() + "],加载失败,请联系开发员";
                            return;
                        }
                        if (Col次数共用.Items.IndexOf(row["次数共用"].ToString()) < 0)
                        {
                            this.ListBoxAdd_Value = "表格列[次数共用]未预加载[" + row["次数共用"].ToString() + "],加载失败,请联系开发员";
                            return;
                        }
                        Grd可消费项目列表.Rows.Add(dataGridViewRow);
                    }

                    // Lists every recharge option and ticks those linked to this kind in
                    // CardTypePrice. The kind number comes from EdtID, which holds the same Id as
                    // info.Id.
                    sql = @"select  case when isnull(b.id,'')='' then 0 else 1 end as 选择, 
                       a.id,a.Name as 充值名称,a.paymoney as 充值金额,a.givemoney as 赠送金额
                       ,a.dealmoney as 总金额,a.Description
                        from t_cardprice a left outer join CardTypePrice b on a.id = b.cardpriceID and b.KindNo=" + EdtID.Text.Trim()
                    + "  where  ISNULL(a.DeletionStateCode,0)=0   ";
                    DataTable dtprice = businessDbHelper.Fill(UserInfo, sql);
                    grid充值.AutoGenerateColumns = false;
                    grid充值.DataSource = dtprice;


                    // Lists all sale discounts with their ID type and staff type names. 选择 is 1
                    // where CardTypeDiscount links the discount to this kind.
                    sql = @"select case when isnull(c.id,'')='' then 0 else 1 end as 选择,   
                                a.id,a.name,a.rate,b.name as ConditionNM,case SFZCheck when 1 then '√' else '' end as SFZCheck,
                                SFZCondition,a.Description,a.MinAge,a.MaxAge,c1.ItemValue StaffType, CanInput,canReadsfz
                                from  TicketSaleDiscount a  
                                left join IDType b on a.RateCondition = b.id and ISNULL(b.DeletionStateCode,0)=0
                                left join ItemsAdmin c1 on a.StaffType = c1.ItemKey and c1.code='StaffType'  and Itemtype =1 and ISNULL(c1.DeletionStateCode,0)=0
                                left outer join  
                                (select a.* from CardTypeDiscount a  where a.Kindno=" + EdtID.Text.Trim() + ") c on a.id = c.TicketSaleDiscountID  where   ISNULL(a.DeletionStateCode,0)=0  ";
                    dtprice = businessDbHelper.Fill(UserInfo, sql);
                    dataGridViewExtend1.AutoGenerateColumns = false;
                    dataGridViewExtend1.DataSource = dtprice;

                    // Bundle candidates are kinds with vipmode 5. One is ticked when a non-deleted
                    // ticket_kindspe row for this kind points to it through sellWithId.
                    sql = @"select case when isnull(b.id,0)=0 then 0 else 1 end as 选择,a.* from ticket_kind a left join  (select * from ticket_kindspe where DeletionStateCode=0 and kind_no="
                   + EdtID.Text.Trim() + " ) b on a.id =b.sellWithId  where a.vipmode=5 and ISNULL(a.DeletionStateCode,0)=0";
                    dtprice = businessDbHelper.Fill(UserInfo, sql);
                    dataGridViewExtend6.AutoGenerateColumns = false;
                    dataGridViewExtend6.DataSource = dtprice;
                }

				// Add mode: a new code plus the same grids as edit, but every row is unticked and
				// holds default values.
				if (State == 1)
				{
                    textBoxExtend2.Text = "";
                    textBoxExtend1.Text = GetNextCode("ticket_kind", 5, '0');
                    // A barcode prefix is generated only when the mode currently selected in
                    // cbmodetype is not 银联二维码. Otherwise the field stays empty for manual entry.
                    if (Convert.ToInt32(cbmodetype.SelectedValue) != (int)CardTypeKind.银联二维码)
                    {
                        Edt条码标识.Text = GetCharStart();
                    }
                    // Every item starts with discount 1, one free time counted over the validity
                    // period, and no commission. It uses the first pass and check types, which the
                    // combo checks below require to exist.
                    string sql = @" select  0 as 选择, 
                                            b.Id as 项目ID
                                            ,b.Name as 项目名称,
                                            1 as 消费折扣,
                                            1 as 赠送次数,
                                             '有效期'as 次数计量,
                                            0 as 售票提成,
                                            '' as 次数共用,
                                            '仅验证票' as CheckTicketTypeNM, 
                                            '刷一次票过一人'as PassTypeNM   
                                            from CardPosItem b
                                            where isnull(b.DeletionStateCode,0)=0 ";
                    DataTable dt = businessDbHelper.Fill(UserInfo, sql);
                    foreach (DataRow row in dt.Rows)
                    {
                        DataGridViewRow dataGridViewRow = new DataGridViewRow();
                        foreach (DataGridViewColumn clm in this.Grd可消费项目列表.Columns)
                        {
                            dataGridViewRow.Cells.Add(clm.CellTemplate.Clone() as DataGridViewCell);
                        }
                        dataGridViewRow.Cells[0].Value = row["项目ID"].ToString();
                        dataGridViewRow.Cells[1].Value = row["选择"].ToString();
                        dataGridViewRow.Cells[2].Value = row["项目名称"].ToString();
                        dataGridViewRow.Cells[3].Value = row["消费折扣"].ToString();
                        dataGridViewRow.Cells[4].Value = row["赠送次数"].ToString();
                        dataGridViewRow.Cells[5].Value = row["次数计量"].ToString();
                        dataGridViewRow.Cells[6].Value = row["售票提成"].ToString();
                        dataGridViewRow.Cells[7].Value = row["PassTypeNM"].ToString();
                        dataGridViewRow.Cells[8].Value = row["CheckTicketTypeNM"].ToString();
                        dataGridViewRow.Cells[9].Value = row["次数共用"].ToString();
                        if (Col次数计量.Items.IndexOf(row["次数计量"].ToString()) < 0)
                        {
                            this.ListBoxAdd_Value = "表格列[次数计量]未预加载[" + row["次数计量"].ToString() + "],加载失败,请联系开发员";
                            return;
                        }
                        if (Col通行类型.Items.IndexOf(row["PassTypeNM"].ToString()) < 0)
                        {
                            this.ListBoxAdd_Value = "表格列[通行类型]未预加载[" + row["PassTypeNM"].ToString() + "],加载失败,请联系开发员";
                            return;
                        }
                        if (Col检票方式.Items.IndexOf(row["CheckTicketTypeNM"].ToString()) < 0)
                        {
                            this.ListBoxAdd_Value = "表格列[检票方式]未预加载[" + row["CheckTicketTypeNM"].ToString() + "],加载失败,请联系开发员";
                            return;
                        }
                        if (Col次数共用.Items.IndexOf(row["次数共用"].ToString()) < 0)
                        {
                            this.ListBoxAdd_Value = "表格列[次数共用]未预加载[" + row["次数共用"].ToString() + "],加载失败,请联系开发员";
                            return;
                        }
                        Grd可消费项目列表.Rows.Add(dataGridViewRow);
                    }
                    // The discount list is the same as in edit mode but has no CardTypeDiscount
                    // join, so nothing starts ticked.
                    sql = @"select 0 as 选择,   
                                a.id,a.name,a.rate,b.name as ConditionNM,case SFZCheck when 1 then '√' else '' end as SFZCheck,
                                SFZCondition,a.Description,a.MinAge,a.MaxAge,c.ItemValue StaffType, CanInput,canReadsfz
                                from  TicketSaleDiscount a  
                                left join IDType b on a.RateCondition = b.id and ISNULL(b.DeletionStateCode,0)=0
                                left join ItemsAdmin c on a.StaffType = c.ItemKey and c.code='StaffType' and Itemtype =1  and ISNULL(c.DeletionStateCode,0)=0
                                where   ISNULL(a.DeletionStateCode,0)=0";
                    dt = businessDbHelper.Fill(UserInfo, sql);
                    dataGridViewExtend1.AutoGenerateColumns = false;
                    dataGridViewExtend1.DataSource = dt;

					sql = @" select 0 as 选择,   id,name as 名称,FreeTimeHour as 免费时长,FirstHour as 定额收费时长,FirstMoney as 定额收费金额,
                                                         SecondHour as 计时收费单位时长,SecondeMoney as 计时收费单位金额,ISNULL(Enabled,0) as 限制最高收费金额,
                                                         UpLimite as 最高收费金额,Description as 备注
                                                         from TimeCountPay
                                                         where ISNULL(DeletionStateCode,0)=0 ";
                    DataTable dtRole = businessDbHelper.Fill(sql);
                    dataGridViewExtend3.AutoGenerateColumns = false;
                    this.dataGridViewExtend3.DataSource = dtRole;

                    // Roles are listed unticked, and Administrators is still left out.
                    sql = @"select  0 as 选择,  a.ID,a.Realname  as 角色, a.Description as 备注   
                        from BaseRole a   
                        where  ISNULL(a.DeletionStateCode,0)=0  and a.code<>'Administrators'  ";
					dtRole = businessDbHelper.Fill(UserInfo, sql);
					Grd限制可操作该票的角色列表.AutoGenerateColumns = false;
					Grd限制可操作该票的角色列表.DataSource = dtRole;

					//搭售
					sql = @"select 0 as 选择,a.* from ticket_kind a   where a.vipmode=5 and ISNULL(a.DeletionStateCode,0)=0";
					dt = businessDbHelper.Fill(UserInfo, sql);
					dataGridViewExtend6.AutoGenerateColumns = false;
					dataGridViewExtend6.DataSource = dt;
                    //充值列表
                    sql = @"select  0 as 选择, 
                       a.id,a.Name as 充值名称,a.paymoney as 充值金额,a.givemoney as 赠送金额
                       ,a.dealmoney as 总金额,a.Description
                        from t_cardprice a   where  ISNULL(a.DeletionStateCode,0)=0   ";
                    DataTable dtprice = businessDbHelper.Fill(UserInfo, sql);
                    grid充值.AutoGenerateColumns = false;
                    grid充值.DataSource = dtprice;
                }


                // All optional tabs are detached first and then re-attached per mode. Re-attaching
                // adds a tab to the end, so tabs appear in the order the chosen case attaches
                // them.
                tab充值设置.Parent = null;
                tab实名制规则.Parent = null;
                tab控制管理设置.Parent = null;
                tab检票规则设置.Parent = null;
                tab退票规则设置.Parent = null;
                tab搭售设置.Parent = null;
                tab打印配置.Parent = null;
                // These are defaults for every mode. Only the stored-value card case below turns
                // the gift amount, deposit and online code fields back on.
                Edt赠送金额.Enabled = false;
                upyajin.Enabled = false;
                txt线上产品编号.Enabled = false;
                // A barcode prefix is limited to 3 characters, except under 银联二维码, which allows
                // 30.
                Edt条码标识.MaxLength = 3;
                Edt赠送金额.Enabled = false;
                panel7.Visible = true;
                labelExtend9.Visible = true;
                // For edit, the mode comes from the record's VIPMode set above. For other states
                // it is whatever cbmodetype currently shows, and a null SelectedValue converts to
                // 0.
                switch (Convert.ToInt32(cbmodetype.SelectedValue)) {
                    case (int)CardTypeKind.学生卡:
                        tab实名制规则.Parent = tabControl2;
                        tab检票规则设置.Parent = tabControl2;
                        tab退票规则设置.Parent = tabControl2;
                        tab搭售设置.Parent = tabControl2;
                        tab打印配置.Parent = tabControl2;
                        txt线上产品编号.Enabled = true;
                        break;
                    // This mode hides panel7 and its label and allows a longer barcode field, with
                    // only the refund, bundle and print tabs.
                    case (int)CardTypeKind.银联二维码:
                        Edt条码标识.MaxLength = 30;
                        tab退票规则设置.Parent = tabControl2;
                        tab搭售设置.Parent = tabControl2;
                        tab打印配置.Parent = tabControl2;
                        panel7.Visible = false;
                        labelExtend9.Visible = false;
                        break;
                    case (int)CardTypeKind.普通景区卡:
                        tab实名制规则.Parent = tabControl2;
                        tab退票规则设置.Parent = tabControl2;
                        tab打印配置.Parent = tabControl2;
                        tab检票规则设置.Parent = tabControl2;
                        break;
                    case (int)CardTypeKind.聚合支付:
                        tab退票规则设置.Parent = tabControl2;
                        tab搭售设置.Parent = tabControl2;
                        tab打印配置.Parent = tabControl2;
                        panel7.Visible = false;
                        labelExtend9.Visible = false;
                        break;
                    case (int)CardTypeKind.临时票:
                        tab实名制规则.Parent = tabControl2;
                        tab退票规则设置.Parent = tabControl2;
                        tab打印配置.Parent = tabControl2;
                        break;
                    case (int)CardTypeKind.入园码:
                        tab退票规则设置.Parent = tabControl2;
                        tab打印配置.Parent = tabControl2;
                        break;
                    case (int)CardTypeKind.优待证:
                        tab实名制规则.Parent = tabControl2;
                        tab退票规则设置.Parent = tabControl2;
                        tab打印配置.Parent = tabControl2;
                        break;
                    case (int)CardTypeKind.微信公众号:
                        tab退票规则设置.Parent = tabControl2;
                        // 租赁产品在检票规则里勾选它的检票租赁项目, 租赁时按该项目计费计损
                        tab检票规则设置.Parent = tabControl2;
                        tab打印配置.Parent = tabControl2;
                        break;
                    // Only the stored-value card shows the recharge tab and enables the gift
                    // amount, deposit and online code fields.
                    case (int)CardTypeKind.储值卡:
                        tab充值设置.Parent = tabControl2;
                        tab实名制规则.Parent = tabControl2;
                        tab检票规则设置.Parent = tabControl2;
                        tab打印配置.Parent = tabControl2;
                        Edt赠送金额.Enabled = true;
                        upyajin.Enabled = true;
                        txt线上产品编号.Enabled = true;
                        break;
                    // Any mode not listed, including 0 when nothing is selected, gets the general
                    // tab set without the recharge tab.
                    default:
                        tab实名制规则.Parent = tabControl2;
                        tab检票规则设置.Parent = tabControl2;
                        tab退票规则设置.Parent = tabControl2;
                        tab搭售设置.Parent = tabControl2;
                        tab打印配置.Parent = tabControl2;
                        break;
                }

                // The control management tab is attached in every mode and always comes last,
                // after the mode-specific tabs.
                tab控制管理设置.Parent = tabControl2;

            }
            catch (Exception ex)
			{
				// Any exception is only reported. Controls already changed before the failure keep
				// their new state, so the form can be left half-prepared.
				ListBoxAdd_Value = ex.Message;
			}
		}
		#endregion
	}
}
