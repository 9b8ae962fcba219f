/*
 * Validates and saves a ticket-kind (票类) record from this form, and handles the form's other
 * buttons, menus and grids. Save runs a fixed series of checks; the first one that fails writes a
 * message through ListBoxAdd, usually moves focus to the field at fault, and returns. If every
 * check passes, it fills a ticketkindEntity, which is loaded when EdtID holds an id and new
 * otherwise. It also gathers the checked rows of five grids into child lists and passes them all
 * to ticketkindService.AddNew or UpdateNew. On success it queues an upload task, calls SetStatus
 * with the caller's toolbar state and refreshes the list by name. Other handlers set state that
 * Save later reads: the group picker sets TicketGroupID, and the picture menus set or clear
 * tFaceFingerInfoEntity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DotNet.Model;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace DotNet.WinForm
{
    /// <summary>
    /// 票务管理
    /// </summary>
    public partial class FrmCardTypeSelect 
    {
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="State">对应工具栏</param>
        public void Save(int State)
        {
            // The whole save sits in one try, so an exception from Convert, a database call or a
            // null grid cell Value (ToString on null) stops the save and shows only ex.Message.
            try
            {
                //1. 数据检查
                Edt票类名称.Focus();
                // Focus goes to the name box before any check runs, and each failing check below
                // moves it to its own control.
                Edt票类名称.SelectAll();

                // Checks run in a fixed order and the first failure returns, so one attempt shows
                // at most one validation message.
                if (string.IsNullOrEmpty(Edt票类名称.Text))
                {
                    ListBoxAdd("请填写产品名称", true);
                    Edt票类名称.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(Edt条码标识.Text))
                {
                    ListBoxAdd("请填写条码标识", true);
                    Edt条码标识.Focus();
                    return;
                }
                // The barcode prefix must be exactly 3 characters after trimming, unless the mode
                // value is 2. For example, "AB" is rejected in mode 1 but accepted in mode 2. A
                // null SelectedValue converts to 0, so the 3-character rule applies.
                if (Convert.ToInt32(cbmodetype.SelectedValue) != 2 && Edt条码标识.Text.Trim().Length != 3)
                {
                    ListBoxAdd("条码标识长度必须3位", true);
                    Edt条码标识.Focus();
                    return;
                }
                // The codes -100 and -101 are compared as trimmed text, so " -100 " is caught but
                // a differently written number such as "-0100" is not.
                if (textBoxExtend1.Text.Trim() == "-100")
                {
                    ListBoxAdd("票类编号不能使用【-100】,已分配给线上使用", true);
                    textBoxExtend1.Focus();
                    return;
                }
                if (textBoxExtend1.Text.Trim() == "-101")
                {
                    ListBoxAdd("票类编号不能使用【-101】,已分配给线上使用", true);
                    textBoxExtend1.Focus();
                    return;
                }
                // Each reserved prefix is compared after Trim and ToUpper, so "dzp" is rejected
                // the same way as "DZP".
                if (Edt条码标识.Text.Trim().ToUpper() == "DZP")
                {
                    ListBoxAdd("条码标识不能使用DZP,已分配给线上使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                if (Edt条码标识.Text.Trim().ToUpper() == "ORD")
                {
                    ListBoxAdd("条码标识不能使用ORD,已分配给线上使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                if (Edt条码标识.Text.Trim().ToUpper() == "CRD")
                {
                    ListBoxAdd("条码标识不能使用CRD,已分配给线上使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                if (Edt条码标识.Text.Trim().ToUpper() == "SVD")
                {
                    ListBoxAdd("条码标识不能使用SVD,已分配给线上使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                // This message covers four prefixes at once and does not name the one that
                // matched.
                if (Edt条码标识.Text.Trim().ToUpper() == "HBJ" || Edt条码标识.Text.Trim().ToUpper() == "HBB" || Edt条码标识.Text.Trim().ToUpper() == "HRO" || Edt条码标识.Text.Trim().ToUpper() == "ZLY")
                {
                    ListBoxAdd("条码标识不能使用,已分配给线上使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                if (Edt条码标识.Text.Trim().ToUpper() == "SKM")
                {
                    ListBoxAdd("条码标识不能使用SKM,已分配给线上使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                if (Edt条码标识.Text.Trim().ToUpper() == "SVC")
                {
                    ListBoxAdd("条码标识不能使用SVC,已分配给线上使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                if (Edt条码标识.Text.Trim().ToUpper() == "CWG")
                {
                    ListBoxAdd("条码标识不能使用CWG,已分配给储物柜打印二维码开柜使用", true);
                    Edt条码标识.Focus();
                    return;
                }

                // TicketGroupID is filled by the group picker dialog in buttonExtend2_Click_1; no
                // control receives focus here.
                if (string.IsNullOrEmpty(TicketGroupID))
                {
                    ListBoxAdd("请选择票类分组", true);
                    return;
                }
                // Modes 1 and 9 require an online product number. The box is not trimmed for this
                // check, so text made only of spaces passes.
                if (Convert.ToInt32(cbmodetype.SelectedValue) == 1 || Convert.ToInt32(cbmodetype.SelectedValue) == 9)
                {
                    if (string.IsNullOrEmpty(txt线上产品编号.Text))
                    {
                        ListBoxAdd("请输入线上产品编号", true);
                        return;
                    }

                }
                //检察票类编码、条码标识
                DotNet.Business.OneCard.ticketkindEntity Entity = null;
                // An empty EdtID leaves Entity null, and a null Entity later selects the add path
                // (Bstate 2).
                if (EdtID.Text != "")
                {
                    Entity = DotNet.Business.OneCard.DBServiceHelper.ticketkindService.GetEntity(UserInfo, EdtID.Text);
                }

                // Finds non-deleted kinds that already use this prefix; ISNULL counts a null
                // deletion code as not deleted. Single quotes in the input are doubled so they
                // stay inside the SQL string literal.
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select  id  from  ticket_kind where ISNULL(DeletionStateCode,0)=0 and charstart='" + Edt条码标识.Text.Trim().Replace("'", "''") + "'");
                // Duplicate rule: when editing, a match is allowed only if its id is the record
                // being edited; when adding, any match rejects. Only the first returned row is
                // compared.
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (Entity != null)
                    {
                        if (dt.Rows[0]["id"].ToString() != Entity.Id.ToString())
                        {
                            ListBoxAdd("条码标识已存在,请重新填写", true);
                            Edt条码标识.Focus();
                            return;
                        }
                    }
                    if (Entity == null)
                    {
                        ListBoxAdd("条码标识已存在,请重新填写", true);
                        Edt条码标识.Focus();
                        return;
                    }
                }

                //检察退票金额
                if (radioButton2.Checked)
                {
                    // The sale-amount refund multiplier is required only when radioButton2 is
                    // checked.
                    if (textBoxExtend3.Text.Length == 0)
                    {
                        ListBoxAdd("请先填写售票金额退费倍数", true);
                        textBoxExtend3.Focus();
                        return;
                    }
                    // The multiplier must lie in (0, 1]. For example, 0.8 passes, while 0 and 1.5
                    // are rejected.
                    if (DotNet.Utilities.ConvertUtil.ToDecimal(textBoxExtend3.Text) <= 0 || DotNet.Utilities.ConvertUtil.ToDecimal(textBoxExtend3.Text) > 1)
                    {
                        ListBoxAdd("售票金额退费倍数必须小于等于1，大于0，请重新填写", true);
                        textBoxExtend3.Focus();
                        return;
                    }
                }

                //检查计时退费方案
                int 计时id = 0;
                // The first timing-plan row whose select cell reads "1" supplies the id; if the
                // loop finds none, 计时id stays 0 and the save stops.
                if (radioButton3.Checked)
                {
                    for (int j = 0; j < dataGridViewExtend3.Rows.Count; j++)
                    {
                        if ("1" == dataGridViewExtend3.Rows[j].Cells[Col选择计时.Name].Value.ToString())
                        {
                            计时id = ConvertUtil.ToInt(dataGridViewExtend3.Rows[j].Cells[Col计时ID.Name].Value.ToString());
                            break;
                        }
                    }
                    if (计时id == 0)
                    {
                        ListBoxAdd("请先选择计时退费方案", true);
                        return;
                    }
                }
                //检查充值方案
                if (Convert.ToInt32(cbmodetype.SelectedValue) == 9)
                {
                    // Mode 9 needs at least one recharge plan checked; the same grid is read again
                    // when CardTypePrice is built.
                    int 充值 = 0;
                    for (int i = 0; i < grid充值.Rows.Count; i++)
                    {
                        if ("1" == grid充值.Rows[i].Cells[dataGridViewCheckBoxColumn4.Name].Value.ToString())
                        {
                            充值 = 1;
                            break;
                        }
                    }
                    if (充值 == 0)
                    {
                        ListBoxAdd("请先选择充值方案", true);
                        return;
                    }
                }

                //检察票类编号
                dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select  id  from  ticket_kind where  code='" + textBoxExtend1.Text.Trim().Replace("'", "''") + "' and ISNULL(DeletionStateCode,0)=0");
                if (dt != null && dt.Rows.Count > 0)
                {
                    if (Entity != null)
                    {
                        if (dt.Rows[0]["id"].ToString() != Entity.Id.ToString())
                        {
                            ListBoxAdd("票类编号已存在,请重新填写", true);
                            textBoxExtend1.Focus();
                            return;
                        }
                    }
                    if (Entity == null)
                    {
                        ListBoxAdd("票类编号已存在,请重新填写", true);
                        textBoxExtend1.Focus();
                        return;
                    }
                }
                //检查实名制规则
                if (edtZjNum.Checked)
                {
                    // The maximum ID-document count spinner is raised to at least 1 before saving,
                    // because ZjMaxNum is taken from it later.
                    int 实名制数量 = 1;
                    if (edtZjMaxNum.Value < 实名制数量)
                    {
                        edtZjMaxNum.Value = 实名制数量;
                    }
                    int 规则勾选数量 = 0;
                    // Counts the checked ID-rule rows; dataGridViewExtend1 is the same grid that
                    // later fills ticketmoneyway.
                    for (int i = 0; i < dataGridViewExtend1.Rows.Count; i++)
                    {
                        if (dataGridViewExtend1.Rows[i].Cells[Col方案选择.Name].Value.ToString() == "1")
                        {
                            规则勾选数量 += 1;
                        }
                    }
                    if (规则勾选数量 == 0)
                    {
                        ListBoxAdd("实名制票类必须勾选至少一个证件规则", true);
                        textBoxExtend1.Focus();
                        return;
                    }
                    else
                    {
                        // When comboBoxExtend3 is on index 1, the checked rule count must equal
                        // 实名制数量, which is fixed at 1. For example, two checked rules are rejected,
                        // while one passes.
                        if (comboBoxExtend3.SelectedIndex == 1 && 实名制数量 != 规则勾选数量)
                        {
                            ListBoxAdd("实名制票类证件录入要求为满足全部规则 ,则须录证件数必须等于勾选的证件规则数", true);
                            textBoxExtend1.Focus();
                            return;
                        }
                    }
                }

                //检察
                for (int i = 0; i < Grd可消费项目列表.Rows.Count; i++)
                {
                    // Each checked project row is validated, and blank cells are written back with
                    // defaults that the assembly loop later reads.
                    DataGridViewRow row = Grd可消费项目列表.Rows[i];
                    string 项目名称 = row.Cells[Col项目名称.Name].Value.ToString();
                    string 消费折扣 = row.Cells[Col消费折扣.Name].Value.ToString();
                    string 售票提成 = row.Cells[Col售票提成.Name].Value.ToString();
                    if (row.Cells[Col选择.Name].Value.ToString() == "1")
                    {
                        // A blank discount cell is set to "1". The local 消费折扣 stays blank, so the
                        // range check is skipped for that row.
                        if (消费折扣 == "")
                        {
                            row.Cells[Col消费折扣.Name].Value = "1";//DisCount
                        }
                        if (消费折扣 != "")
                        {
                            try
                            {
                                // decimal.Parse uses the current culture. Text that will not parse
                                // lands in the catch, whose message does not name the project.
                                decimal a = decimal.Parse(消费折扣);
                                if (a < 0)
                                {
                                    ListBoxAdd("项目[" + 项目名称 + "]消费折扣必须大于等于0", true);
                                    return;
                                }
                                if (a > 1)
                                {
                                    ListBoxAdd("项目[" + 项目名称 + "]消费折扣必须小于等于1", true);
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                ListBoxAdd("消费折扣必须大于等于0，且小于等于1", true);
                                return;
                            }
                        }
                        // A blank free-count cell becomes "0" so that ConvertUtil.ToInt gets a
                        // value in the assembly loop.
                        if (row.Cells[Col赠送次数.Name].Value.ToString() == "")
                        {
                            row.Cells[Col赠送次数.Name].Value = "0";
                        }
                        // Commission defaults to "0" when blank and must otherwise parse to a
                        // value in [0, 1].
                        if (售票提成 == "")
                        {
                            row.Cells[Col售票提成.Name].Value = "0";
                        }
                        if (售票提成 != "")
                        {
                            try
                            {
                                decimal a = decimal.Parse(售票提成);
                                if (a < 0)
                                {
                                    ListBoxAdd("售票提成比例必须大于等于0", true);
                                    return;
                                }
                                if (a > 1)
                                {
                                    ListBoxAdd("售票提成比例必须小于等于1", true);
                                    return;
                                }
                            }
                            catch (Exception)
                            {
                                ListBoxAdd("售票提成比例必须大于等于0，且小于等于1", true);
                                return;
                            }
                        }
                    }
                }

                // Bstate 1 means update the loaded record and 2 means add a new one; it selects
                // between AddNew and UpdateNew at the end.
                int Bstate = 1;
                if (Entity == null)
                {
                    Bstate = 2;
                    Entity = new DotNet.Business.OneCard.ticketkindEntity();
                }
                Entity.Code = ConvertUtil.ToInt32(textBoxExtend1.Text);//票类编号【条码标识】
                Entity.Name = Edt票类名称.Text; //票类名称
                Entity.OnlineVipCardCode = txt线上产品编号.Text.Trim();//线上产品编号
                Entity.VoiceText = Edt检票语音提示.Text;//语音提示
                // A blank sale price is saved as 0.
                Entity.TicketPrice = Edt销售价格.Text.Trim().Length > 0 ? DotNet.Utilities.ConvertUtil.ToDecimal(Edt销售价格.Text.Trim()) : 0;//销售价格
                Entity.BuPiaoPrice = Edt赠送金额.Value;
                Entity.Yajin = upyajin.Value;   //门票押金
                Entity.Charstart = Edt条码标识.Text.Trim();//条码标识
                Entity.TicketGroup = ConvertUtil.ToInt32(TicketGroupID);//票类分组
                // When nothing is selected in either template combo box, "-1" is stored instead of
                // null.
                Entity.Report_ID = comboBoxExtend1.SelectedValue == null ? "-1" : comboBoxExtend1.SelectedValue.ToString(); //客户小票模版编码
                Entity.Report_ID2 = comboBoxExtend2.SelectedValue == null ? "-1" : comboBoxExtend2.SelectedValue.ToString();//报表票据模版编码
                Entity.SankeValibleCard = Chk票厅散客.Checked ? 1 : 0;//票厅散客可用卡
                // The two handheld checkboxes give four combinations, and each maps to one
                // TicketSFZSale value, so exactly one branch assigns OnlySFZSale.
                if (Chk手持售.Checked && Chk手持取.Checked)
                {
                    Entity.OnlySFZSale = (int)TicketSFZSale.手持售取票;
                }
                if (Chk手持售.Checked && !Chk手持取.Checked)
                {
                    Entity.OnlySFZSale = (int)TicketSFZSale.手持售票;
                }
                if (!Chk手持售.Checked && Chk手持取.Checked)
                {
                    Entity.OnlySFZSale = (int)TicketSFZSale.手持取票;
                }
                if (!Chk手持售.Checked && !Chk手持取.Checked)
                {
                    Entity.OnlySFZSale = (int)TicketSFZSale.非手持;
                }

                // The stock type follows the checked radio button. Daily and total stock take their
                // own spinner value; 使用进销存管理 and 无库存 save a stock of 0.
                if (radioStockday.Checked)
                {
                    Entity.StockType = (int)Tickstock.每日补票;
                    Entity.Stock = (int)npStockday.Value;
                }
                else if (radioStockall.Checked)
                {
                    Entity.StockType = (int)Tickstock.库存补票;
                    Entity.Stock = (int)npStockAll.Value;
                }
                else if (radioStockInOut.Checked)
                {
                    Entity.StockType = (int)Tickstock.检票通过后补票;
                    Entity.Stock = 0;
                }
                else
                {
                    Entity.StockType = (int)Tickstock.无库存;
                    Entity.Stock = 0;
                }
                Entity.Checkfeture = checkfeture.Checked ? 1 : 0;
                Entity.Checkiccard = checkiccard.Checked ? 1 : 0;
                Entity.Checkqrcode = checkqrcode.Checked ? 1 : 0;
                Entity.Checksfz = checksfz.Checked ? 1 : 0;
                Entity.DuiHuanValibleCard = Chk票厅兑换.Checked ? 1 : 0;
                Entity.SaleMachineGetCard = Chk自助机取票.Checked ? 1 : 0;
                Entity.SaleMachineSaleCard = Chk自助机售票.Checked ? 1 : 0;
                Entity.GroupValibleCard = Edt电子码过闸.Checked ? 1 : 0;
                // ValidDateType is 0 when the days-from-sale radio is checked and 1 otherwise.
                // Both date pickers are saved either way, and a blank days box gives TicketDays 0.
                Entity.ValidDateType = Rad售票当天开始有效天数.Checked ? 0 : 1;
                Entity.TicketDays = ConvertUtil.ToInt32(Edt售票当天开始有效天数.Text == "" ? "0" : Edt售票当天开始有效天数.Text);//有效天数
                Entity.ValidDateBegin = DT指定日期1.Value;
                Entity.ValidDateEnd = DT指定日期2.Value;
                // The picture id comes from the image set through the picture menus; after the
                // clear menu it is null and 0 is saved.
                Entity.PictureID = tFaceFingerInfoEntity == null ? 0 : tFaceFingerInfoEntity.Id;//图片
                // Every save writes the record as enabled, not deleted and IsCheck 1, whatever the
                // loaded values were.
                Entity.Enabled = 1;//启用
                Entity.DeletionStateCode = 0;//删除状态
                Entity.Description = Edt票类说明.Text;//描述
                Entity.IsCheck = 1;
                // VIPMode stores the same mode value that steered the validation above.
                Entity.VIPMode = Convert.ToInt32(cbmodetype.SelectedValue);
                Entity.VIPValidays = Convert.ToInt32(cbcardprint.SelectedValue);
                // With real-name on, ZjNum is fixed at 1 and ZjMaxNum comes from the spinner,
                // already raised to at least 1.
                if (edtZjNum.Checked)
                {
                    Entity.Isprint = 1;
                    Entity.ZjNum = 1;
                    Entity.ZjMaxNum = (int)edtZjMaxNum.Value;
                }
                else
                {
                    Entity.Isprint = 0;
                    Entity.ZjNum = 0;
                    Entity.ZjMaxNum = 0;
                }
                // IsFeatures is set to 0 here and overwritten from checkBox1 further down.
                Entity.IsFeatures = 0;
                // Refund way follows the radio buttons. Radio 2 stores the multiplier and radio 3
                // stores the timing plan id in BackTicketMoneyValue, while radio 1 leaves that
                // value as loaded. If no radio is checked, the loaded or default way is kept.
                if (radioButton2.Checked)
                {
                    Entity.BackTicketMoneyWay = (int)回款类别.售票金额;
                    Entity.BackTicketMoneyValue = ConvertUtil.ToDecimal(textBoxExtend3.Text);
                }
                if (radioButton1.Checked)
                {
                    Entity.BackTicketMoneyWay = (int)回款类别.剩余余额;
                }
                if (radioButton3.Checked)
                {
                    Entity.BackTicketMoneyWay = (int)回款类别.计时方案;
                    Entity.BackTicketMoneyValue = 计时id;
                }
                // Dynamic-password account cards always get the remaining-balance refund way,
                // overriding the radio choice made above.
                if (Entity.VIPMode == (int)CardSaleMode.动态密码账户卡)
                {
                    Entity.BackTicketMoneyWay = (int)回款类别.剩余余额;
                }
                // BindFace stores the combo index. Index 2 is the one that shows dpcantime, but
                // CanBackTime is saved as HH:mm:ss for every index.
                Entity.BindFace = Edt不可退.SelectedIndex;
                Entity.CanBackTime = dpcantime.Value.ToString("HH:mm:ss");
                if (EdtIC卡数量.Checked)
                {
                    Entity.BindICCard = 1;
                }
                else
                {
                    Entity.BindICCard = 0;
                }
                // A blank bind-ID-number box is written back as "0" before conversion.
                if (string.IsNullOrEmpty(textBoxExtend4.Text))
                {
                    textBoxExtend4.Text = "0";
                }
                Entity.BindIDNumber = ConvertUtil.ToInt(textBoxExtend4.Text);
                if (ck售后打印.Checked)
                {
                    Entity.NoPrint = 1;
                }
                else
                {
                    Entity.NoPrint = 0;
                }
                if (checkBox3.Checked)
                {
                    Entity.AutoDownRight = 1;
                }
                else
                {
                    Entity.AutoDownRight = 0;

                }
                Entity.IsSaleOne = ckIsSaleOne.Checked ? 1 : 0;
                Entity.IsSaleOneAll = ckIsSaleOneAll.Checked ? 1 : 0;
                Entity.SaleTicketType = Chk一票多人.Checked ? 1 : 0;
                Entity.BindHandMsg = Chk支持一票多人.Checked ? 1 : 0;
                Entity.IsFeatures = checkBox1.Checked ? 1 : 0;
                Entity.FeaturesType = comboBoxExtend4.Text;
                // ZjInputType is the combo index plus one, so the first item saves 1 and no
                // selection (-1) saves 0.
                Entity.ZjInputType = comboBoxExtend3.SelectedIndex + 1;
                //数据组装
                List<DotNet.Business.OneCard.sightareadetailEntity> sightareadetail = new List<DotNet.Business.OneCard.sightareadetailEntity>();
                // Builds one project detail for each checked row, reading the cells that the
                // validation loop already defaulted.
                for (int ii = 0; ii < Grd可消费项目列表.Rows.Count; ii++)
                {
                    DataGridViewRow row = Grd可消费项目列表.Rows[ii];
                    if (row.Cells[Col选择.Name].Value.ToString() == "1")
                    {
                        DotNet.Business.OneCard.sightareadetailEntity de = new sightareadetailEntity();
                        de.Name = row.Cells[Col项目名称.Name].Value.ToString();
                        de.PosItem = ConvertUtil.ToInt(row.Cells[Col项目ID.Name].Value.ToString());
                        de.Rebate = ConvertUtil.ToDecimal(row.Cells[Col消费折扣.Name].Value.ToString());
                        de.Allowtimes = ConvertUtil.ToInt(row.Cells[Col赠送次数.Name].Value.ToString());
                        // Count type is 0 when the cell reads "有效期" and 1 for any other text.
                        de.AllowTimesType = row.Cells[Col次数计量.Name].Value.ToString() == "有效期" ? 0 : 1;
                        de.Sale_TC = ConvertUtil.ToDecimal(row.Cells[Col售票提成.Name].Value.ToString());
                        // The shared-count cell holds display text, which is looked up as an
                        // ItemValue of the CheckItemGroup items to get its ItemKey. If nothing
                        // matches, the raw text is converted as is, and blank text gives 0.
                        string ill = row.Cells[Col次数共用.Name].Value == null ? "" : row.Cells[Col次数共用.Name].Value.ToString();
                        if (ill != "")
                        {
                            DataTable dtblar = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill("select ItemKey\r\n                            from ItemsAdmin where code ='CheckItemGroup'  and Itemtype =1 and ISNULL(DeletionStateCode,0)=0 and ItemValue='" + ill.Replace("'", "''") + "'");
                            if (dtblar.Rows.Count > 0)
                            {
                                ill = dtblar.Rows[0][0].ToString();
                            }
                        }
                        de.NInOne = ill == "" ? 0 : ConvertUtil.ToInt(ill);
                        // Maps the check-method text to a CheckMode value; any text not listed
                        // falls back to OneCard.
                        if (row.Cells[Col检票方式.Name].Value.ToString() == "仅验证票")
                        {
                            de.CheckTicketType = (int)CheckMode.OneCard;
                        }
                        else if (row.Cells[Col检票方式.Name].Value.ToString() == "验证票后采集身份证")
                        {
                            de.CheckTicketType = (int)CheckMode.SFZ;
                        }
                        else if (row.Cells[Col检票方式.Name].Value.ToString() == "验证票后采集指纹")
                        {
                            de.CheckTicketType = (int)CheckMode.FingerPrint;
                        }
                        else if (row.Cells[Col检票方式.Name].Value.ToString() == "验证票后采集人脸")
                        {
                            de.CheckTicketType = (int)CheckMode.FingerFace;
                        }
                        else if (row.Cells[Col检票方式.Name].Value.ToString() == "验证票后人证比对")
                        {
                            de.CheckTicketType = (int)CheckMode.FingerSFZ;
                        }
                        else if (row.Cells[Col检票方式.Name].Value.ToString() == "验证票后采集掌静脉")
                        {
                            de.CheckTicketType = (int)CheckMode.ThenInVein;
                        }
                        else
                        {
                            de.CheckTicketType = (int)CheckMode.OneCard;
                        }
                        // Pass type is 0 for "刷一次票过一人" and 1 for any other text.
                        de.PassType = row.Cells[Col通行类型.Name].Value.ToString() == "刷一次票过一人" ? 0 : 1;
                        de.Enabled = 1;
                        de.DeletionStateCode = 0;
                        sightareadetail.Add(de);
                    }
                }

                // Only the ids of checked recharge plans are kept; each new row is enabled and not
                // deleted.
                List<DotNet.Business.OneCard.CardTypePriceEntity> CardTypePrice = new List<CardTypePriceEntity>();
                for (int ii = 0; ii < grid充值.Rows.Count; ii++)
                {
                    DataGridViewRow row = grid充值.Rows[ii];
                    if (row.Cells[dataGridViewCheckBoxColumn4.Name].Value.ToString() == "1")
                    {
                        DotNet.Business.OneCard.CardTypePriceEntity de = new CardTypePriceEntity();
                        de.CardpriceID = ConvertUtil.ToInt(row.Cells[dataGridViewTextBoxColumn40.Name].Value.ToString());
                        de.Enabled = 1;
                        de.DeletionStateCode = 0;
                        CardTypePrice.Add(de);
                    }
                }

                // Role ids are kept as strings from the ColRoleID cells of the checked rows.
                List<DotNet.Business.OneCard.tTicketControlRoleEntity> TicketControlRole = new List<tTicketControlRoleEntity>();
                for (int ii = 0; ii < Grd限制可操作该票的角色列表.Rows.Count; ii++)
                {
                    DataGridViewRow row = Grd限制可操作该票的角色列表.Rows[ii];
                    if (row.Cells[Col选择角色.Name].Value.ToString() == "1")
                    {
                        DotNet.Business.OneCard.tTicketControlRoleEntity de = new tTicketControlRoleEntity();
                        de.RoleID = row.Cells[ColRoleID.Name].Value.ToString();
                        de.Enabled = 1;
                        de.DeletionStateCode = 0;
                        TicketControlRole.Add(de);
                    }
                }

                // The rule id is read from column 0. Checked rules are collected even when
                // real-name is off, though they are only validated when it is on.
                List<DotNet.Business.OneCard.CardTypeDiscountEntity> ticketmoneyway = new List<CardTypeDiscountEntity>();
                for (int ii = 0; ii < dataGridViewExtend1.Rows.Count; ii++)
                {
                    DataGridViewRow row = dataGridViewExtend1.Rows[ii];
                    if (row.Cells[Col方案选择.Name].Value.ToString() == "1")
                    {
                        DotNet.Business.OneCard.CardTypeDiscountEntity de = new CardTypeDiscountEntity();
                        de.TicketSaleDiscountID = ConvertUtil.ToInt(row.Cells[0].Value.ToString());
                        de.Enabled = 1;
                        de.DeletionStateCode = 0;
                        ticketmoneyway.Add(de);
                    }
                }

                // Bundled products take their id from column 0 and their name from
                // dataGridViewTextBoxColumn34.
                List<DotNet.Business.OneCard.ticketkindspeEntity> spe = new List<ticketkindspeEntity>();
                for (int ii = 0; ii < dataGridViewExtend6.Rows.Count; ii++)
                {
                    DataGridViewRow row = dataGridViewExtend6.Rows[ii];
                    if (row.Cells[col可搭售.Name].Value.ToString() == "1")
                    {
                        DotNet.Business.OneCard.ticketkindspeEntity de = new ticketkindspeEntity();
                        de.SellWithId = ConvertUtil.ToInt(row.Cells[0].Value.ToString());
                        de.Name = row.Cells[dataGridViewTextBoxColumn34.Name].Value.ToString();
                        de.Enabled = 1;
                        de.DeletionStateCode = 0;
                        spe.Add(de);
                    }
                }

                string resultCode = string.Empty;
                string typeID = string.Empty;
                // Adding succeeds only when resultCode equals the name of StatusCode value 11;
                // newID is the id string returned by AddNew.
                if (Bstate == 2)
                {
                    string newID = DotNet.Business.OneCard.DBServiceHelper.ticketkindService.AddNew(UserInfo, Entity, sightareadetail, CardTypePrice, ticketmoneyway, TicketControlRole, spe, null, out resultCode, out typeID);
                    if (resultCode == ((DotNet.Utilities.StatusCode)11).ToString())
                    {
                        //票类添加完成后上传票类信息给闸机
                        CreateUploadTask("ticket", newID, Entity.Name, 0);
                        // The upload task above uses newID directly, and only afterwards is the id
                        // copied into Entity.
                        Entity.Id = ConvertUtil.ToInt(newID);
                        // SetStatus gets the toolbar state that the caller passed to Save, for
                        // example 3 from btnSaveNew_Click.
                        SetStatus(State);
                        ListBoxAdd("添加票类[" + Entity.Name + "]成功", true);
                        // Reloads the list filtered by the saved name so that the record just
                        // added is shown.
                        GetOrganizeList("名称", Entity.Name);
                    }
                    else
                    {
                        ListBoxAdd("添加票类[" + Entity.Name + "]失败", true);
                    }

                }
                else
                {
                    DotNet.Business.OneCard.DBServiceHelper.ticketkindService.UpdateNew(UserInfo, Entity, sightareadetail, CardTypePrice, ticketmoneyway, TicketControlRole, spe, null, out resultCode,out typeID);
                    // Updating succeeds only when resultCode equals the name of StatusCode value
                    // 14.
                    if (resultCode == ((DotNet.Utilities.StatusCode)14).ToString())
                    {

                        ListBoxAdd("编辑票类[" + Entity.Name + "]成功", true);
                        //票类编辑完成后上传票类信息给闸机
                        CreateUploadTask("ticket", Entity.Id.ToString(), Entity.Name, 0);
                        SetStatus(State);
                        GetOrganizeList("名称", Entity.Name);
                    }
                    else
                    {
                        ListBoxAdd("编辑票类[" + Entity.Name + "]失败", true);
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are reported only in the list box and are not rethrown.
                ListBoxAdd(ex.Message, true);
            }

        }

        //可消费项目   
        private void Grd可消费项目列表_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the Col选择 column are handed to DataGridViewSelectSingle.
            if (Grd可消费项目列表.Columns[e.ColumnIndex] == this.Col选择)
            {
                DataGridViewSelectSingle(this.Grd可消费项目列表, e, false);
            }
        }

        private void btnSaveNew_Click(object sender, EventArgs e)
        {
            // Runs the full validation and save with toolbar state 3.
            Save(3);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves without saving by resetting the toolbar state to 0.
            SetStatus(0);
        }

        private void splitter3_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string pic = "";
                // Pic_SaveImageMsg receives the current entity and returns the entity that
                // replaces it. Its TaxCode string is turned into the preview image, and a null
                // TaxCode becomes "".
                tFaceFingerInfoEntity = Pic_SaveImageMsg(tFaceFingerInfoEntity, pic, 2, out pic);
                Pic票类显示图片.Image = Pic_StringToImage(tFaceFingerInfoEntity.TaxCode == null ? "" : tFaceFingerInfoEntity.TaxCode.ToString());
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            string pic = "";
            // The same flow as the menu above but with argument 4, and without a try, so an
            // exception here is not caught by this handler.
            tFaceFingerInfoEntity = Pic_SaveImageMsg(tFaceFingerInfoEntity, pic, 4, out pic);
            Pic票类显示图片.Image = Pic_StringToImage(tFaceFingerInfoEntity.TaxCode == null ? "" : tFaceFingerInfoEntity.TaxCode.ToString());
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // With the entity cleared, the next Save stores PictureID 0.
            tFaceFingerInfoEntity = null;
            Pic票类显示图片.Image = null;
        }

        private void Grd可消费项目列表_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing a dirty cell at once makes a checkbox toggle reach the cell Value, so
            // Save reads "1" without waiting for the cell to lose focus.
            if (Grd可消费项目列表.IsCurrentCellDirty)
                Grd可消费项目列表.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void tabPage10_Click(object sender, EventArgs e)
        {

        }

        private void buttonExtend1_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Empty voice text is reported, and nothing is spoken.
                if (string.IsNullOrEmpty(Edt检票语音提示.Text))
                {
                    ListBoxAdd_Value = "语音内容不可为空";
                    return;
                }

                System.Speech.Recognition.SpeechRecognitionEngine sEngine = new System.Speech.Recognition.SpeechRecognitionEngine();
                System.Speech.Synthesis.SpeechSynthesizer ss = new System.Speech.Synthesis.SpeechSynthesizer();
                // The synthesizer's Rate runs from -10 to 10 with 0 as the default, so -1 is
                // slightly slower than normal.
                ss.Rate = -1; //语音播报速度
                ss.Volume = 50;//音量从0到100
                // SpeakAsync returns at once, so the handler does not wait for playback to finish.
                ss.SpeakAsync(Edt检票语音提示.Text);
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        private void 确认ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The three lists are cleared first so that an earlier selection does not remain.
                // They are filled in step, so the same index refers to the same ticket in each
                // list.
                SelList.Clear();
                Selprice.Clear();
                Selname.Clear();
                foreach (int ii in gridView5.GetSelectedRows())
                {
                    SelList.Add(gridView5.GetRowCellValue(ii, "id").ToString());
                    Selname.Add(gridView5.GetRowCellValue(ii, "名称").ToString());
                    Selprice.Add(gridView5.GetRowCellValue(ii, "销售价格").ToString());
                }
                // With no rows selected the dialog stays open and shows a message.
                if (SelList.Count == 0)
                {
                    ListBoxAdd_Value = "请先选择票类";
                    return;
                }
                // Setting DialogResult on a modal form closes it and returns OK to the caller,
                // which can then read SelList, Selname and Selprice.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        private void buttonExtend2_Click_1(object sender, EventArgs e)
        {
            // frm is declared outside the try so that finally can dispose it whether the dialog
            // succeeds or throws.
            FrmTreeFileAdmin frm = null;
            try
            {
                frm = new FrmTreeFileAdmin();
                frm.OperType = 1;
                // The picker gets the current mode value, so what it offers can depend on the
                // selected mode.
                frm.SelectVipMode = Convert.ToInt32(cbmodetype.SelectedValue);
                frm.ShowFiledType = "tGoodsCatalogue";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The chosen group id is what Save checks through TicketGroupID.
                    TicketGroupID = frm.SelectID;
                    textBoxExtend2.Text = frm.SelectText;
                    // When the dialog reports an addition, the tree is reloaded so that the new
                    // entry appears.
                    if (frm.bAdd)
                    {
                        LoadTree();
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                if (frm != null)
                {
                    frm.Dispose();
                }
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a tree node reloads the list with an empty filter.
            GetOrganizeList("", "");
        }

        private void Edt不可退_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 2 of the refund combo box shows the time picker; Save still stores its
            // value for every index.
            if (Edt不可退.SelectedIndex == 2)
            {
                dpcantime.Visible = true;
            }
            else
            {
                dpcantime.Visible = false;
            }
        }

        private void labelExtend26_Click(object sender, EventArgs e)
        {

        }
    }
}
