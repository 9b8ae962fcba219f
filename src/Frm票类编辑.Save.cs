/*
 * Turns the ticket-kind edit form into a saved record and handles the form's smaller UI actions.
 * Save checks the fields in a fixed order and stops at the first failure, writing a message
 * through ListBoxAdd and usually focusing the field at fault. It then loads the existing entity
 * when 单据ID is set and rejects a barcode prefix or code already held by another undeleted
 * ticket_kind row. Next it copies the controls into a ticketkindEntity and builds child lists from
 * four grids, then calls AddNew or UpdateNew and reads the outcome from the returned status code.
 * The image menu handlers set tFaceFingerInfoEntity, whose Id becomes PictureID on the next save.
 * The grid dirty-state handlers commit checkbox edits at once, so Save reads what the user sees.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DotNet.Utilities;
using DotNet.Business.OneCard;
using System.Data;
using DevComponents.DotNetBar;

namespace DotNet.WinForm
{
    public partial class Frm票类编辑 : BaseForm
    {
        /// <summary>
        /// Returns the value from Common_New.GetCharStart. If that call throws, it logs the message
        /// and returns an empty string, so callers get "" rather than an exception.
        /// </summary>
        public string GetCharStart()
        {
            string strchar = "";
            try
            {
                strchar = Common_New.GetCharStart();
            }
            catch (Exception exp)
            {
                this.ListBoxAdd("获取条码标记异常:" + exp.Message, true);
            }
            return strchar;
        }

        /// <summary>
        /// 保存处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // State 0 closes the dialog with OK on success. Save treats only State 3 differently.
            Save(0);
        }
        /// <summary>
        /// Runs everything inside one try block. Any exception thrown by a conversion, a null
        /// SelectedValue or the service is shown as its message, and the steps after the throw do
        /// not run. Each validation failure returns before any database write.
        /// </summary>
        public void Save(int State)
        {
            try
            {
                // Moving focus here makes the previously focused control lose focus first.
                // Controls that only commit typed text on leaving, such as numeric boxes, then
                // update their values before they are read.
                Edt票类名称.Focus();
                Edt票类名称.SelectAll();

                //验证数据
                if (string.IsNullOrEmpty(this.Edt票类名称.Text))
                {
                    this.ListBoxAdd("请填写产品名称", true);
                    Edt票类名称.Focus();
                    return;
                }

                // The prefix must be present. The length and reserved-word checks below also
                // compare the trimmed text.
                if (string.IsNullOrEmpty(this.Edt条码标识.Text))
                {
                    this.ListBoxAdd("请填写条码标识", true);
                    Edt条码标识.Focus();
                    return;
                }

                // The prefix must be exactly 3 characters after Trim unless the type value is "2".
                // For example, " AB " trims to "AB" (length 2) and is rejected. A null
                // SelectedValue throws here, and the outer catch reports it.
                if (Edt类型.SelectedValue.ToString() != "2" && Edt条码标识.Text.Trim().Length != 3)
                {
                    this.ListBoxAdd("条码标识长度必须3位", true);
                    Edt条码标识.Focus();
                    return;
                }
                // The reserved codes are matched as trimmed text, so " -100" is also refused.
                if (textBoxExtend1.Text.Trim() == "-100")
                {
                    this.ListBoxAdd("票类编号不能使用【-100】,已分配给线上使用", true);
                    textBoxExtend1.Focus();
                    return;
                }
                if (textBoxExtend1.Text.Trim() == "-101")
                {
                    this.ListBoxAdd("票类编号不能使用【-101】,已分配给线上使用", true);
                    textBoxExtend1.Focus();
                    return;
                }
                // The reserved prefixes are compared after Trim and ToUpper, so "dzp " is refused
                // like "DZP". Each one has its own message, except the four-way check below, which
                // shares one.
                if (Edt条码标识.Text.Trim().ToUpper() == "DZP")
                {
                    this.ListBoxAdd("条码标识不能使用DZP,已分配给线上使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                if (Edt条码标识.Text.Trim().ToUpper() == "GPT")
                {
                    this.ListBoxAdd("条码标识不能使用GPT,已分配作为团体虚拟票使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                if (Edt条码标识.Text.Trim().ToUpper() == "ORD")
                {
                    this.ListBoxAdd("条码标识不能使用ORD,已分配给线上使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                if (Edt条码标识.Text.Trim().ToUpper() == "CRD")
                {
                    this.ListBoxAdd("条码标识不能使用CRD,已分配给线上使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                if (Edt条码标识.Text.Trim().ToUpper() == "SVD")
                {
                    this.ListBoxAdd("条码标识不能使用SVD,已分配给线上使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                if (Edt条码标识.Text.Trim().ToUpper() == "SKM")
                {
                    this.ListBoxAdd("条码标识不能使用SKM,已分配给线上使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                if (Edt条码标识.Text.Trim().ToUpper() == "HBJ" || Edt条码标识.Text.Trim().ToUpper() == "HBB" || Edt条码标识.Text.Trim().ToUpper() == "HRO" || Edt条码标识.Text.Trim().ToUpper() == "ZLY")
                {
                    this.ListBoxAdd("条码标识不能使用,已分配给线上使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                if (Edt条码标识.Text.Trim().ToUpper() == "SVC")
                {
                    this.ListBoxAdd("条码标识不能使用SVC,已分配给线上使用", true);
                    Edt条码标识.Focus();
                    return;
                }
                if (Edt条码标识.Text.Trim().ToUpper() == "CWG")
                {
                    this.ListBoxAdd("条码标识不能使用CWG,已分配给储物柜打印二维码开柜使用", true);
                    Edt条码标识.Focus();
                    return;
                }

                // Type values "1" and "9" need an online product code. Unlike the other checks,
                // this one does not move focus.
                if ((Edt类型.SelectedValue.ToString() == "1" || Edt类型.SelectedValue.ToString() == "9") && string.IsNullOrEmpty(txt线上产品编号.Text))
                {
                    this.ListBoxAdd("请输入线上产品编号", true);
                    return;
                }
                //验证数据完成

                //状态不为新建,则查询已有数据.
                ticketkindEntity tk = null;
                // An empty 单据ID means a new record, and tk stays null. Whether tk is null decides
                // add versus update further down.
                if (this.单据ID != "")
                {
                    // If the lookup yields null, the rest of Save treats the record as new.
                    tk = DBServiceHelper.ticketkindService.GetEntity(this.UserInfo, this.单据ID);
                }


                #region 验证条码标识
                // The prefix is matched after Trim and with quotes doubled, and it is saved
                // trimmed further down, so the stored text is the value checked here.
                DataTable dtTempData = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, "select  id  from  ticket_kind where ISNULL(DeletionStateCode,0)=0 and charstart='" + Edt条码标识.Text.Trim().Replace("'", "''") + "'");
                // Only the first returned row is compared. A match is allowed only when it is the
                // record being edited. For example, when editing id 7 with prefix "ABC", a
                // returned id of 7 passes. For a new record (tk null), any match is rejected.
                if (dtTempData != null && dtTempData.Rows.Count > 0)
                {
                    if (tk != null && dtTempData.Rows[0]["id"].ToString() == tk.Id.ToString())
                    {

                    }
                    else
                    {
                        this.ListBoxAdd("条码标识已存在,请重新填写", true);
                        Edt条码标识.Focus();
                        return;
                    }
                    if (tk == null)
                    {
                        this.ListBoxAdd("条码标识已存在,请重新填写", true);
                        Edt条码标识.Focus();
                        return;
                    }
                }

                #region 验证售票金额退费倍数
                // With radioButton2 selected, the refund multiple must lie in (0, 1]. For example,
                // 0.5 and 1 pass, while 0 and 1.2 are rejected.
                if (radioButton2.Checked)
                {
                    // The length is checked on the untrimmed text.
                    if (textBoxExtend3.Text.Length == 0)
                    {
                        this.ListBoxAdd("请先填写售票金额退费倍数", true);
                        textBoxExtend3.Focus();
                        return;
                    }
                    if (ConvertUtil.ToDecimal(textBoxExtend3.Text) <= 0 || ConvertUtil.ToDecimal(textBoxExtend3.Text) > 1)
                    {
                        this.ListBoxAdd("售票金额退费倍数必须小于等于1，大于0，请重新填写", true);
                        textBoxExtend3.Focus();
                        return;
                    }
                }

                #endregion

                #endregion

                #region 验证票类编号
                // Applies the same first-row rule as the prefix check, but to the code in
                // textBoxExtend1.
                dtTempData = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, "select  id  from  ticket_kind where  code='" + this.textBoxExtend1.Text.Trim().Replace("'", "''") + "' and ISNULL(DeletionStateCode,0)=0");
                if (dtTempData != null && dtTempData.Rows.Count > 0)
                {
                    if (tk != null && dtTempData.Rows[0]["id"].ToString() == tk.Id.ToString())
                    {

                    }
                    else
                    {
                        this.ListBoxAdd("票类编号已存在,请重新填写", true);
                        textBoxExtend1.Focus();
                        return;
                    }
                    if (tk == null)
                    {
                        this.ListBoxAdd("票类编号已存在,请重新填写", true);
                        textBoxExtend1.Focus();
                        return;
                    }
                }
                #endregion





                // Counts the checked rows in dataGridViewExtend1, where a cell value of "1" means
                // checked.
                int iNum = 0;
                //证件校验规则
                if (Chk实名.Checked)
                {
                    // Clamps the document counts so the minimum is at least 1 and the maximum is
                    // not below the minimum. For example, 0/0 becomes 1/1 and 3/2 becomes 3/3. The
                    // controls keep these values even if a later check fails.
                    if (edtZjNum.Value < 1) edtZjNum.Value = 1;
                    if (edtZjMaxNum.Value < edtZjNum.Value) edtZjMaxNum.Value = edtZjNum.Value;
                    iNum = 0;
                    for (int i = 0; i < dataGridViewExtend1.Rows.Count; i++)
                    {
                        
                        DataGridViewRow CurrentRow = dataGridViewExtend1.Rows[i];
                        // The cell value is compared as the string "1". A null value throws, and
                        // the outer catch reports it.
                        if (CurrentRow.Cells[Col方案选择.Name].Value.ToString() == "1")
                        {
                            iNum = iNum + 1;
                        }
                    }
                    if (iNum == 0)
                    {
                        this.ListBoxAdd("实名制票类必须勾选至少一个证件规则", true);
                        textBoxExtend1.Focus();
                        return;
                    }

                }

                //验证可消费项目，消费折扣,消费提成
                for (int i = 0; i < Grd可消费项目列表.Rows.Count; i++)
                {
                    // Reads the values from every row, but only checked rows are validated. The
                    // checks stop at the first bad row.
                    DataGridViewRow CurrentRow = Grd可消费项目列表.Rows[i];
                    string strPosItemName = CurrentRow.Cells[Col项目名称.Name].Value.ToString();
                    string str消费折扣 = CurrentRow.Cells[Col消费折扣.Name].Value.ToString();
                    string str售票提成 = CurrentRow.Cells[Col售票提成.Name].Value.ToString();
                    string str项目类型 = CurrentRow.Cells[Col项目类型.Name].Value.ToString();
                    if (CurrentRow.Cells[Col选择.Name].Value.ToString() == "1")
                    {
                        #region 消费折扣验证
                        // An empty discount defaults to "1" and is written back into the cell. The
                        // later loop that builds the detail entities rereads the cells, so it
                        // picks up this default.
                        if (str消费折扣 == "")
                        {
                            CurrentRow.Cells[Col消费折扣.Name].Value = "1";
                            str消费折扣 = "1";
                        }
                        // decimal.Parse throws on non-numeric text, which lands in the generic
                        // range message below. Valid values lie in [0, 1]. For example, 0.85
                        // passes and 1.5 fails.
                        try
                        {
                            if (decimal.Parse(str消费折扣) < 0)
                            {

                                this.ListBoxAdd("项目[" + strPosItemName + "]消费折扣必须大于等于0", true);
                                return;
                            }
                            if (decimal.Parse(str消费折扣) > 1)
                            {

                                this.ListBoxAdd("项目[" + strPosItemName + "]消费折扣必须小于等于1", true);
                                return;
                            }

                        }
                        catch (Exception)
                        {
                            this.ListBoxAdd("消费折扣必须大于等于0，且小于等于1", true);
                            return;
                        }
                        #endregion

                        #region  验证消费次数
                        // An empty count is written back as "0" before it is converted. The later
                        // loop reads the same cell.
                        if (CurrentRow.Cells[Col赠送次数.Name].Value.ToString() == "")
                        {
                            CurrentRow.Cells[Col赠送次数.Name].Value = "0";
                        }
                        int iCheckTicketTimes = Convert.ToInt32(CurrentRow.Cells[Col赠送次数.Name].Value);
                        // For this item type, the count must be even. For example, 4 passes and 3
                        // fails. 0 passes because 0 % 2 is 0. -3 fails because -3 % 2 is -1.
                        if (str项目类型 == "检票进出限数" && iCheckTicketTimes % 2 != 0)
                        {
                            this.ListBoxAdd("项目类型为[检票进出限数] ，使用次数必须为2的倍数,进出至少个1次", true);
                            return;
                        }
                        #endregion

                        #region 售票提成验证
                        // Works like the discount: an empty value defaults to "0" in the cell, and
                        // the value must lie in [0, 1].
                        if (str售票提成 == "")
                        {
                            CurrentRow.Cells[Col售票提成.Name].Value = "0";
                            str售票提成 = "0";
                        }
                        try
                        {
                            if (decimal.Parse(str售票提成) < 0)
                            {

                                this.ListBoxAdd("售票提成比例必须大于等于0", true);
                                return;
                            }
                            if (decimal.Parse(str售票提成) > 1)
                            {
                                this.ListBoxAdd("售票提成比例必须小于等于1", true);
                                return;
                            }

                        }
                        catch (Exception)
                        {
                            this.ListBoxAdd("售票提成比例必须大于等于0，且小于等于1", true);
                            return;
                        }
                        #endregion
                    }
                }


                // 1 means update and 2 means add. Only tk being null selects add.
                int iNewOrEdit = 1;
                if (tk == null)
                {
                    iNewOrEdit = 2;
                    //新增
                    tk = new ticketkindEntity();
                }
                // These assignments run for both add and edit, so every listed field is
                // overwritten from the form on each save.
                tk.Code = ConvertUtil.ToInt32(textBoxExtend1.Text);
                tk.Name = Edt票类名称.Text;
                tk.OnlineVipCardCode = this.txt线上产品编号.Text.Trim();
                tk.VoiceText = this.Edt检票语音提示.Text;
                // An empty price becomes 0. Other text goes through ConvertUtil.ToDecimal.
                tk.TicketPrice = Edt销售价格.Text.Trim().Length > 0 ? ConvertUtil.ToDecimal(Edt销售价格.Text.Trim()) : 0;
                tk.BuPiaoPrice = this.Edt赠送金额.Value;
                tk.Yajin = this.upyajin.Value;
                tk.Saletype = 0;
                tk.TicketDaysType = cb有效时间计算.SelectedIndex;
                tk.Supplier = "";
                // Stored trimmed, which matches the value checked for uniqueness above.
                tk.Charstart = Edt条码标识.Text.Trim();
                tk.TicketGroup = Convert.ToInt32(Edt分组.SelectedValue.ToString());
                // "-1" is stored when nothing is selected in the combo box.
                tk.Report_ID = (comboBoxExtend1.SelectedValue == null ? "-1" : comboBoxExtend1.SelectedValue.ToString());
                tk.Report_ID2 = (comboBoxExtend2.SelectedValue == null ? "-1" : comboBoxExtend2.SelectedValue.ToString());
                tk.SankeValibleCard = Chk票厅散客.Checked ? 1 : 0;
                tk.BMobileFace = ckfaceinput.Checked ? 1 : 0;

                // The value is read only while checkBoxExtend1 is checked. An empty box is set to
                // "0" first. Non-numeric text makes Convert.ToDecimal throw after validation has
                // passed, so nothing is saved.
                tk.ZLYouHui = checkBoxExtend1.Checked ? 1 : 0;
                if (checkBoxExtend1.Checked)
                {
                    if (string.IsNullOrEmpty(this.textBoxExtend5.Text)) this.textBoxExtend5.Text = "0";
                    tk.CZYouHuiValue = Convert.ToDecimal(this.textBoxExtend5.Text);
                }
                else
                    tk.CZYouHuiValue = 0;
                // Encodes the two checkboxes as 1 (售 only), 2 (取 only), 3 (both) or 0 (neither).
                // Exactly one of the four lines applies.
                if (Chk手持售.Checked && Chk手持取.Checked) tk.OnlySFZSale = 3;
                if (Chk手持售.Checked && !Chk手持取.Checked) tk.OnlySFZSale = 1;
                if (!Chk手持售.Checked && Chk手持取.Checked) tk.OnlySFZSale = 2;
                if (!Chk手持售.Checked && !Chk手持取.Checked) tk.OnlySFZSale = 0;

                // radioStockday gives type 1 with npStockday's value. radioStockall gives type 2
                // with npStockAll's value. With neither selected, both type and stock are 0.
                if (radioStockday.Checked)
                {
                    tk.StockType = 1;
                    tk.Stock = (int)npStockday.Value;
                }
                else if (radioStockall.Checked)
                {
                    tk.StockType = 2;
                    tk.Stock = (int)npStockAll.Value;
                }
                else
                {
                    tk.StockType = 0;
                    tk.Stock = 0;
                }
                

                // Each checkbox maps to 1 or 0.
                tk.Checkfeture = checkfeture.Checked ? 1 : 0;
                tk.Checkiccard = checkiccard.Checked ? 1 : 0;
                tk.Checkqrcode = checkqrcode.Checked ? 1 : 0;
                tk.Checksfz = checksfz.Checked ? 1 : 0;

                tk.DuiHuanValibleCard = Chk票厅兑换.Checked ? 1 : 0;
                tk.SaleMachineGetCard = Chk自助机取票.Checked ? 1 : 0;
                tk.SaleMachineSaleCard = Chk自助机售票.Checked ? 1 : 0;

                tk.GroupValibleCard = Edt电子码过闸.Checked ? 1 : 0;

                // ValidDateType is 0 when Rad售票当天开始有效天数 is checked, otherwise 1. Empty day text
                // counts as 0. Both date pickers are stored whichever type is chosen.
                tk.ValidDateType = Rad售票当天开始有效天数.Checked ? 0 : 1;
                tk.TicketDays = ConvertUtil.ToInt32(Edt售票当天开始有效天数.Text == "" ? "0" : Edt售票当天开始有效天数.Text);
                tk.ValidDateBegin = this.DT指定日期1.Value;
                tk.ValidDateEnd = this.DT指定日期2.Value;
                // Comes from the image menu handlers below. It is 0 after the picture is cleared
                // or if none was set.
                tk.PictureID = tFaceFingerInfoEntity == null ? 0 : tFaceFingerInfoEntity.Id;
                // These flags get fixed values on every save, including when editing an existing
                // record.
                tk.Enabled = 1;
                tk.DeletionStateCode = 0;
                tk.Saleover = 1;
                tk.IsPost = 0;
                tk.Shoprefundover = 1;
                tk.Description = Edt票类说明.Text;
                tk.IsCheck = 1;
                // This is the same combo value the checks above compared with "1", "2" and "9".
                tk.VIPMode = Convert.ToInt32(Edt类型.SelectedValue.ToString());
                // Convert.ToInt32 on a null object gives 0.
                tk.VIPValidays = Convert.ToInt32(cbcardprint.SelectedValue);
                #region 实名制处理
                // When Chk实名 is checked, these counts were already clamped during validation.
                // Otherwise all three are 0.
                if (Chk实名.Checked)
                {
                    tk.Isprint = 1;
                    tk.ZjNum = (int)edtZjNum.Value;
                    tk.ZjMaxNum = (int)edtZjMaxNum.Value;
                }
                else
                {
                    tk.Isprint = 0;
                    tk.ZjNum = 0;
                    tk.ZjMaxNum = 0;
                }
                #endregion
                tk.IsFeatures = 0;

                #region 退票方式
                // radioButton2 stores way 0 plus the multiple, and radioButton1 stores way 1.
                // VIPMode 9 forces way 1 regardless of the radios. With neither radio checked, the
                // entity keeps whatever value it already held.
                if (radioButton2.Checked)
                {
                    tk.BackTicketMoneyWay = 0;
                    tk.BackTicketMoneyValue = ConvertUtil.ToDecimal(textBoxExtend3.Text);
                }
                if (radioButton1.Checked)
                    tk.BackTicketMoneyWay = 1;
                if (tk.VIPMode == 9)
                {
                    tk.BackTicketMoneyWay = 1;
                }
                #endregion

                // The index of Edt不可退 is stored. CanBackTime is always stored as HH:mm:ss, even
                // while the picker is hidden.
                tk.BindFace = Edt不可退.SelectedIndex;
                tk.CanBackTime = dpcantime.Value.ToString("HH:mm:ss");
                if (EdtIC卡数量.Checked)
                    tk.BindICCard = 1;
                else
                    tk.BindICCard = 0;
                // A checked box stores -1, not 1.
                tk.BindIDNumber = Chk预售出票.Checked ? -1 : 0;
                tk.NeedParentID = Chk监护人.Checked ? 1 : 0;
                if (ck售后打印.Checked)
                    tk.NoPrint = 1;
                else
                    tk.NoPrint = 0;
                if (checkBox3.Checked)
                    tk.AutoDownRight = 1;
                else
                    tk.AutoDownRight = 0;

                //是否线下票数仅限多人游玩折扣票类
                tk.IsSaleOne = (this.ckIsSaleOne.Checked ? 1 : 0);

                //是否单票成人折扣
                tk.IsSaleOneAll = (this.ckIsSaleOneAll.Checked ? 1 : 0);

                tk.BbaoXian = Edt含保险.Checked ? 1 : 0;
                
                tk.SaleTicketType = Chk一票多人.Checked?1:0;
                tk.BindHandMsg = Chk支持一票多人.Checked?1:0;
                tk.IsFeatures=checkBox1.Checked?1:0;
                tk.FeaturesType = comboBoxExtend4.Text;


                #region 自动检票字段
                // AutoCheck is text: "0" for radioButton4, "-1" for radioButton3, otherwise the
                // picker time as HH:mm, such as "14:30".
                if (radioButton4.Checked)
                {
                    tk.AutoCheck = "0";
                }
                else if (radioButton3.Checked)
                {
                    tk.AutoCheck = "-1";
                }
                else
                {
                    tk.AutoCheck = this.dateTimePicker1.Value.ToString("HH:mm");
                }
                #endregion
                // Builds one detail row per checked row of the same grid validated above. The
                // defaults written back into the cells are therefore present here.
                List<sightareadetailEntity> listSightareadetail = new List<sightareadetailEntity>();
                for (int i = 0; i < Grd可消费项目列表.Rows.Count; i++)
                {
                    DataGridViewRow CurrentRow = Grd可消费项目列表.Rows[i];
                    if (CurrentRow.Cells[Col选择.Name].Value.ToString() == "1")
                    {
                        sightareadetailEntity sightareadetai = new sightareadetailEntity();
                        sightareadetai.Name = CurrentRow.Cells[Col项目名称.Name].Value.ToString();
                        sightareadetai.PosItem = ConvertUtil.ToInt(CurrentRow.Cells[Col项目ID.Name].Value.ToString());
                        sightareadetai.Rebate = ConvertUtil.ToDecimal(CurrentRow.Cells[Col消费折扣.Name].Value.ToString());
                        sightareadetai.Allowtimes = ConvertUtil.ToInt(CurrentRow.Cells[Col赠送次数.Name].Value.ToString());
                        // Parses the cell text as a date-time and keeps only the time part,
                        // formatted as HH:mm:ss.
                        sightareadetai.CheckTicketTimeBegin = ConvertUtil.ToDateTime(CurrentRow.Cells[Colbchecktime.Name].Value.ToString()).ToString("HH:mm:ss");
                        sightareadetai.CheckTicketTimeEnd = ConvertUtil.ToDateTime(CurrentRow.Cells[ColeChecktime.Name].Value.ToString()).ToString("HH:mm:ss");
                        // "有效期" maps to 0. Any other text maps to 1.
                        sightareadetai.AllowTimesType = CurrentRow.Cells[Col次数计量.Name].Value.ToString() == "有效期" ? 0 : 1;
                        // A null cell gives 0. Only "已缴押金" gives 1.
                        sightareadetai.PreCondtion = CurrentRow.Cells[Col可检条件.Name].Value == null ? 0 : (CurrentRow.Cells[Col可检条件.Name].Value.ToString() == "已缴押金" ? 1 : 0);
                        sightareadetai.UseIdRule = CurrentRow.Cells[Col证件规则校验.Name].Value.ToString() == "1" ? 1 : 0;
                        sightareadetai.Sale_TC = ConvertUtil.ToDecimal(CurrentRow.Cells[Col售票提成.Name].Value.ToString());
                        // Maps the displayed text back to its key through dt次数共用, and the first
                        // matching ItemValue wins. If nothing matches, the text itself goes to
                        // ConvertUtil.ToInt. Empty text gives 0.
                        string intinoneView = CurrentRow.Cells[Col次数共用.Name].Value == null ? "" : CurrentRow.Cells[Col次数共用.Name].Value.ToString();
                        if (intinoneView != "")
                        {
                            foreach (DataRow dr in dt次数共用.Rows)
                            {
                                if (intinoneView == dr["ItemValue"].ToString())
                                {
                                    intinoneView = dr["ItemKey"].ToString();
                                    
                                    break;
                                }
                            }
                        }
                        sightareadetai.NInOne = intinoneView == ""?0:ConvertUtil.ToInt( intinoneView);
                        // Maps the method text to 0, 1, 2, 3, 31 or 4. Unrecognised text falls
                        // back to 0.
                        if (CurrentRow.Cells[Col检票方式.Name].Value.ToString() == "仅验证票")
                            sightareadetai.CheckTicketType = 0;
                        else if (CurrentRow.Cells[Col检票方式.Name].Value.ToString() == "验证票后采集身份证")
                            sightareadetai.CheckTicketType = 1;
                        else if (CurrentRow.Cells[Col检票方式.Name].Value.ToString() == "验证票后采集指纹")
                            sightareadetai.CheckTicketType = 2;
                        else if (CurrentRow.Cells[Col检票方式.Name].Value.ToString() == "验证票后采集人脸")
                            sightareadetai.CheckTicketType = 3;
                        else if (CurrentRow.Cells[Col检票方式.Name].Value.ToString() == "验证票后人证比对")
                            sightareadetai.CheckTicketType = 31;
                        else if (CurrentRow.Cells[Col检票方式.Name].Value.ToString() == "验证票后采集掌静脉")
                            sightareadetai.CheckTicketType = 4;
                        else
                            sightareadetai.CheckTicketType = 0;
                        // Only "出票即核销" gives 1.
                        if (CurrentRow.Cells[Col核销方式.Name].Value.ToString() == "出票即核销")
                            sightareadetai.Usetype = 1;
                        else
                            sightareadetai.Usetype = 0;
                        // Only "刷一次票过一人" gives 0. Every other value gives 1.
                        sightareadetai.PassType = CurrentRow.Cells[Col通行类型.Name].Value.ToString() == "刷一次票过一人" ? 0 : 1;
                        sightareadetai.Enabled = 1;
                        sightareadetai.DeletionStateCode = 0;
                        listSightareadetail.Add(sightareadetai);
                    }
                }

                // Each checked row contributes only its CardpriceID.
                List<CardTypePriceEntity> list充值 = new List<CardTypePriceEntity>();
                for (int i = 0; i < grid充值.Rows.Count; i++)
                {
                    DataGridViewRow CurrentRow = grid充值.Rows[i];
                    if (CurrentRow.Cells[dataGridViewCheckBoxColumn4.Name].Value.ToString() == "1")
                    {
                        CardTypePriceEntity c = new CardTypePriceEntity();
                        c.CardpriceID = ConvertUtil.ToInt(CurrentRow.Cells[dataGridViewTextBoxColumn40.Name].Value.ToString());
                        c.Enabled = 1;
                        c.DeletionStateCode = 0;
                        list充值.Add(c);
                    }
                }

                // Each checked row contributes only its RoleID.
                List<tTicketControlRoleEntity> listRole = new List<tTicketControlRoleEntity>();
                for (int i = 0; i < Grd限制可操作该票的角色列表.Rows.Count; i++)
                {
                    DataGridViewRow CurrentRow = Grd限制可操作该票的角色列表.Rows[i];
                    if (CurrentRow.Cells[Col选择角色.Name].Value.ToString() == "1")
                    {
                        tTicketControlRoleEntity c = new tTicketControlRoleEntity();
                        c.RoleID = CurrentRow.Cells[ColRoleID.Name].Value.ToString();
                        c.Enabled = 1;
                        c.DeletionStateCode = 0;
                        listRole.Add(c);
                    }
                }

                // The id is read from column index 0, not by column name, so reordering the grid's
                // columns changes which value is saved.
                List<CardTypeDiscountEntity> listTempData = new List<CardTypeDiscountEntity>();
                for (int i = 0; i < dataGridViewExtend1.Rows.Count; i++)
                {
                    DataGridViewRow CurrentRow = dataGridViewExtend1.Rows[i];
                    if (CurrentRow.Cells[Col方案选择.Name].Value.ToString() == "1")
                    {
                        CardTypeDiscountEntity c = new CardTypeDiscountEntity();
                        c.TicketSaleDiscountID = ConvertUtil.ToInt(CurrentRow.Cells[0].Value.ToString());
                        c.Enabled = 1;
                        c.DeletionStateCode = 0;
                        listTempData.Add(c);
                    }
                }
                // These four lists are passed empty to both AddNew and UpdateNew.
                List<ticketkindspeEntity> listSex = new List<ticketkindspeEntity>();
                List<tShopSplitRulesEntity> listtShopSplitRules = new List<tShopSplitRulesEntity>();
                List<tShopCountSetEntity> listtShopCountSet = new List<tShopCountSetEntity>();
                List<string> listBindCardType = new List<string>();
                // The service fills these by ref. Success is decided by comparing statusCode with
                // the name of a StatusCode member.
                string statusCode = string.Empty;
                string statusMessage = string.Empty;

                if (iNewOrEdit == 2)
                {

                    // AddNew returns the new id as a string, stored in 返回ID.
                    返回ID = DBServiceHelper.ticketkindService.AddNew(this.UserInfo, tk, listSightareadetail, list充值, listTempData, listRole, listSex, listtShopSplitRules, listtShopCountSet, listBindCardType, ref statusCode, ref statusMessage);

                    if (statusCode == StatusCode.新增成功.ToString())
                    {

                        // The upload task uses the returned id directly, and tk.Id is set from the
                        // same value right after.
                        this.CreateUploadTask("ticket", 返回ID, tk.Name, 0);
                        tk.Id = ConvertUtil.ToInt(返回ID);

                        this.ListBoxAdd("添加票类[" + tk.Name + "]成功", true);
                        // State 3 keeps the form open: SetStatus(3) runs, and clearing 单据ID makes
                        // the next Save take the add path. Otherwise, setting DialogResult closes
                        // a modally shown form.
                        if (State == 3)
                        {
                            SetStatus(State);
                            单据ID = "";
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        // On failure the form stays open with the entered values, and only this
                        // fixed message is listed.
                        this.ListBoxAdd("添加票类[" + tk.Name + "]失败", true);
                    }
                }
                else
                {
                    // 返回ID is set before the update runs, whatever its outcome.
                    this.返回ID = tk.Id.ToString();
                    // The outcome comes only from statusCode. Nothing is read from a return value.
                    DBServiceHelper.ticketkindService.UpdateNew(this.UserInfo, tk, listSightareadetail, list充值, listTempData, listRole, listSex, listtShopSplitRules, listtShopCountSet, listBindCardType, ref statusCode, ref statusMessage);

                    if (statusCode == StatusCode.修改成功.ToString())
                    {
                        this.ListBoxAdd("编辑票类[" + tk.Name + "]成功", true);
                        this.CreateUploadTask("ticket", tk.Id.ToString(), tk.Name, 0);
                        if (State == 3)
                        {
                            SetStatus(State);
                            单据ID = "";
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        this.ListBoxAdd("编辑票类[" + tk.Name + "]失败", true);
                    }
                }
            }
            catch (Exception exp)
            {
                // Reports any exception from the validation, conversion or service steps. Nothing
                // after the throw runs.
                this.ListBoxAdd(exp.Message, true);
            }
        }
        private void btnSaveNew_Click(object sender, EventArgs e)
        {
            // Saves and, on success, keeps the form open for another entry.
            Save(3);
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes a modal form without saving.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Passes the current entity and receives the replacement. When it is non-null, its TaxCode
        /// text is turned into the preview, using an empty string if TaxCode is null. strImageError
        /// is not read.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string strImageError = "";
                tFaceFingerInfoEntity = Pic_SaveImageMsg(tFaceFingerInfoEntity, "", 2, out strImageError);

                if (tFaceFingerInfoEntity != null)
                    Pic票类显示图片.Image = Pic_StringToImage(tFaceFingerInfoEntity.TaxCode == null ? "" : tFaceFingerInfoEntity.TaxCode.ToString());
            }
            catch (Exception exp)
            {
                this.ListBoxAdd(exp.Message, true);
            }

        }

        /// <summary>
        /// Same as the first menu item but with mode 4, and without its own try block.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            string strImageError = "";
            tFaceFingerInfoEntity = Pic_SaveImageMsg(tFaceFingerInfoEntity, "", 4, out strImageError);

            if (tFaceFingerInfoEntity != null)
                Pic票类显示图片.Image = Pic_StringToImage(tFaceFingerInfoEntity.TaxCode == null ? "" : tFaceFingerInfoEntity.TaxCode.ToString());
        }

        /// <summary>
        /// Clearing the entity makes the next save store PictureID 0.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            tFaceFingerInfoEntity = null;
            this.Pic票类显示图片.Image = null;
        }

        /// <summary>
        /// A DataGridView checkbox cell otherwise keeps its old value until the cell loses focus.
        /// Committing on the dirty event makes each click visible to Save at once.
        /// </summary>
        private void Grd可消费项目列表_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (Grd可消费项目列表.IsCurrentCellDirty)
            {
                Grd可消费项目列表.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }

        }

        private void buttonExtend1_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.Edt检票语音提示.Text))
                {
                    this.ListBoxAdd_Value = "语音内容不可为空";
                    return;
                }


                System.Speech.Recognition.SpeechRecognitionEngine recognitionEngine = new System.Speech.Recognition.SpeechRecognitionEngine();
                System.Speech.Synthesis.SpeechSynthesizer speaker = new System.Speech.Synthesis.SpeechSynthesizer();

                speaker.Rate = -1;      //语速（-10~10）
                speaker.Volume = 50;	//音量（0~100）
                // SpeakAsync returns without waiting, so the form stays usable while the prompt
                // plays. Empty text was refused above.
                speaker.SpeakAsync(this.Edt检票语音提示.Text);
            }
            catch (Exception exp)
            {
                this.ListBoxAdd_Value = exp.Message;
            }
        }

        /// <summary>
        /// The time picker is shown only for index 2. Save stores its time in every case.
        /// </summary>
        private void Edt不可退_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Edt不可退.SelectedIndex == 2)
            {
                dpcantime.Visible = true;
            }
            else
            {
                dpcantime.Visible = false;
            }
        }

        /// <summary>
        /// Commits checkbox clicks at once, so the recharge loop in Save reads the current state.
        /// </summary>
        private void grid充值_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (grid充值.IsCurrentCellDirty)
            {
                grid充值.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Commits checkbox clicks at once, for both the 实名 count check and the discount list in
        /// Save.
        /// </summary>
        private void dataGridViewExtend1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dataGridViewExtend1.IsCurrentCellDirty)
            {
                dataGridViewExtend1.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Commits checkbox clicks at once, so the role list in Save matches the grid.
        /// </summary>
        private void Grd限制可操作该票的角色列表_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (Grd限制可操作该票的角色列表.IsCurrentCellDirty)
            {
                Grd限制可操作该票的角色列表.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }


        /// <summary>
        /// Clicking the box resets both counts to 1 when Chk实名 is checked and to 0 otherwise,
        /// replacing any typed value. Save clamps them again before storing.
        /// </summary>
        private void edtZjNum_Click(object sender, EventArgs e)
        {
            if (Chk实名.Checked)
            {
                edtZjNum.Value = 1;
                edtZjMaxNum.Value = 1;
            }
            else
            {
                edtZjNum.Value = 0;
                edtZjMaxNum.Value = 0;
            }
        }
    }
}
