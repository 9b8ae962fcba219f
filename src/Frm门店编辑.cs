/*
 * Edits one MerchantInfo shop record, or builds a new one, through this form. FormOnLoad fills
 * every lookup list first, then may let the user pick an existing shop, then copies the record's
 * fields into the controls so that SelectedValue assignments can match items already loaded. Save
 * validates the name and the entry ratio, copies every control back into an entity, and calls Add
 * or Update depending on whether an entity was found for 单据ID. The form shares state through 单据ID,
 * which selects the record and is cleared by "save and new" so the next save inserts, and through
 * 返回ID, which carries the saved record's id out.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Net.Sockets;
namespace DotNet.WinForm
{
    public partial class Frm门店编辑 : BaseForm
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        public string 单据ID = "";

        /// <summary>
        /// 返回ID
        /// </summary>
        public string 返回ID = "";


        public Frm门店编辑()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The lookup combos must be filled before the record is read further down; otherwise
        /// SelectedValue assignments from the record have no items to match.
        /// </summary>
        public override void FormOnLoad()
        {
            //加载餐饮模版
            ComboBoxSelect.GetReportByCode(UserInfo, this.comboBoxExtend4, "   fType='0'  and isnull(ParentCode,0)=1");
            // The two template lists differ only in the ParentCode filter: order templates use 1
            // and kitchen templates use 2. isnull turns a null ParentCode into 0, so such rows
            // appear in neither list.
            ComboBoxSelect.GetReportByCode(UserInfo, this.comboBoxExtend5, "   fType='0' and isnull(ParentCode,0)=2");
            ComboBoxSelect.获取登录启动窗体(UserInfo, comboBoxExtend2);
            ComboBoxSelect.GetMoneyAccount(UserInfo, this.cbmoneyAccount);

            //门店分账账户.
            ComboBoxSelect.Get门店分账账户(UserInfo, this.Edt入账金额提现至账户, "");

            // 从菜单打开时没有给门店: 已有门店时先选要修改的门店, 取消则新建门店
            if (单据ID == "" && DBServiceHelper.businessDbHelper.Fill(UserInfo, "select id from MerchantInfo where isnull(DeletionStateCode,0) <> 1").Rows.Count > 0)
            {
                // The count above includes rows whose DeletionStateCode is null, because isnull
                // maps null to 0. If the picker closes with anything but OK, 单据ID stays empty and
                // the form opens for a new shop.
                using (Frm选择门店 frm门店 = new Frm选择门店())
                {
                    if (frm门店.ShowDialog() == DialogResult.OK)
                    {
                        单据ID = frm门店.门店ID;
                    }
                }
            }

            try
            {
                // Defaults for a new shop: first store type (销售门店) and first dining mode (先支付后消费),
                // with the text fields blank. A loaded record overwrites these below.
                this.comboBoxExtend1.SelectedIndex = 0;
                this.comboBoxExtend3.SelectedIndex = 0;
                EdtAreaNM.Text = "";
                EdtAreaNM.Focus();
                EdtDes.Text = "";
                this.edtphone.Text = "";
                this.edtaddr.Text = "";
                this.edtonlineCode.Text = "";
                this.edtPerson.Text = "";
                this.comboBoxExtend2.Text = "";
                // An empty 单据ID means a new shop. The store picked above sets it before this, and a
                // non-empty value loads that record for editing.
                if (单据ID != "")
                {
                    MerchantInfoEntity obj = DBServiceHelper.MerchantInfoService.GetEntity(UserInfo, 单据ID);
                    // A missing record ends the load with a message and Cancel. If the form is
                    // shown modally, setting DialogResult also closes it.
                    if (obj == null || string.IsNullOrEmpty(obj.Id.ToString()))
                    {
                        this.ListBoxAdd_Value = "记录信息为空，请检查";
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        return;
                    }
                    this.EdtAreaNM.Text = obj.Name.ToString();
                    this.EdtDes.Text = obj.Description;
                    this.edtonlineCode.Text = obj.Code;
                    // Print counts default to 1 when null. The designer limits both spinners to
                    // 0–5, so a stored 7 would make the Value setter throw; the catch at the end
                    // would then report it, and later fields would stay unfilled.
                    this.npsale.Value = obj.Saleprinttimes == null ? 1 : (int)(obj.Saleprinttimes);
                    this.npfund.Value = obj.Fundprinttimes == null ? 1 : (int)(obj.Fundprinttimes);
                    this.edtaddr.Text = obj.MerchanAddr;
                    this.edtPerson.Text = obj.MerchanPerson;
                    this.edtphone.Text = obj.MerchanTel;
                    // A null account becomes 0, so the combo is always given a concrete value to
                    // look up.
                    if (obj.MoneyAccountId == null) obj.MoneyAccountId = 0;
                    this.cbmoneyAccount.SelectedValue = obj.MoneyAccountId;
                    // IType is used directly as the list position: 0 selects 销售门店 and 1 selects
                    // 总部仓库, following the item order set in the designer.
                    this.comboBoxExtend1.SelectedIndex = (int)obj.IType;
                    this.comboBoxExtend3.SelectedIndex = obj.ActModel == null ? 0 : (int)obj.ActModel;
                    // The startup form is selected only for a non-empty value; otherwise the combo
                    // keeps the blank text set above, and Save reads that blank as "no startup
                    // form".
                    if (obj.OpenForm != null && obj.OpenForm != "")
                        this.comboBoxExtend2.SelectedValue = obj.OpenForm;
                    //可售卖所有票类.
                    this.Edt可售所有餐饮商品.Checked = obj.CanSaleAllFood != null && (int)obj.CanSaleAllFood == 1 ? true : false;
                    // These flags are stored as ints. Only 1 ticks the box; null or any other
                    // value leaves it unticked.
                    this.Edt可售所有票类.Checked = obj.CanSaleAllTicket != null && (int)obj.CanSaleAllTicket == 1 ? true : false;
                    this.Edt可售所有零售商品.Checked = obj.CanSaleAllPos != null && (int)obj.CanSaleAllPos == 1 ? true : false;

                    this.Edt门店销售可入账.Checked = obj.BFenZhan != null && (int)obj.BFenZhan == 1 ? true : false;
                    // The ratio is shown only when entry is enabled and is formatted to two
                    // decimals. For example, 0.5 shows as "0.50", null shows as "0", and an
                    // unticked box shows blank.
                    this.Edt入账比例.Text = (!this.Edt门店销售可入账.Checked) ? "" : ((obj.FenZhanRate == null) ? "0" : obj.FenZhanRate.Value.ToString("N2"));

                    this.Edt入账金额提现模式.SelectedIndex = obj.CashType == null ? 0 : (int)obj.CashType;
                    this.Edt提现最低额度.Text = (obj.CashLowMoney == null ? "0" : obj.CashLowMoney.Value.ToString("N2"));

                    // Null or 0 selects every day, and 1 selects specified dates. Each assignment
                    // raises Rad每月每天_CheckedChanged, which clears the date list, so the list text
                    // must be set after both radios, as the next lines do.
                    this.Rad每月每天.Checked = obj.CashOnDays == null ? true : ((int)obj.CashOnDays == 0 ? true : false);
                    this.Rad每月指定日期.Checked = obj.CashOnDays != null && (int)obj.CashOnDays == 1 ? true : false;

                    this.Edt每月指定日期.Text = Rad每月指定日期.Checked == false ? "" : obj.CashOnSelectDays;
                    this.Edt每月指定日期.Enabled = Rad每月指定日期.Checked;
                    // Only the time part matters, because the picker shows HH:mm. A stored "08:30"
                    // becomes 2020-01-01 08:30:00, and null becomes midnight; Save writes the
                    // value back in the same HH:mm form.
                    this.Edt入账自动提现时间.Value = obj.CashOnTimes == null ? ConvertUtil.ToDateTime("2020-01-01 00:00:00") : ConvertUtil.ToDateTime("2020-01-01 " + obj.CashOnTimes + ":00");
                    this.Edt入账金额提现至账户.SelectedValue = obj.CashShopCount == null ? "0" : obj.CashShopCount;
                    // Null template ids become "". Save writes "-1" when a template combo has no
                    // selection.
                    this.comboBoxExtend4.SelectedValue = obj.CaterPrintID == null ? "" : obj.CaterPrintID;
                    this.comboBoxExtend5.SelectedValue = obj.CaterPrintID2 == null ? "" : obj.CaterPrintID2;
                }
            }
            catch (Exception err)
            {
                // The error is shown in the message list and the form stays open, with only the
                // fields assigned before the failure filled in.
                this.ListBoxAdd_Value = err.Message;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click_1(object sender, EventArgs e)
        {
            // State 0: after a successful save the form closes with OK.
            Save(0);
        }

        /// <summary>
        /// 保存并新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveNew_Click(object sender, EventArgs e)
        {
            // State 3: after a successful save the form stays open and is reset for another new
            // shop.
            Save(3);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="State">保存后的状态</param>
        private void Save(int State)
        {
            // Validation runs before anything is written: a missing name, a duplicate name, or a
            // bad ratio each returns early with a message and the name or ratio field focused.
            try
            {
                //检查编辑站点名称
                if (EdtAreaNM.Text == "")
                {
                    this.ListBoxAdd("请填写门店站点名称", true);
                    EdtAreaNM.Focus();
                    return;
                }
                //站点的编辑
                MerchantInfoEntity merchantInfoEntity = null;
                if (单据ID != "")
                {
                    merchantInfoEntity = DBServiceHelper.MerchantInfoService.GetEntity(UserInfo, 单据ID);
                }
                // Quotes are doubled for the SQL literal, so O'Neil is sent as O''Neil. Only rows
                // with DeletionStateCode null or 0 count as taken.
                DataTable SiteTable = DBServiceHelper.businessDbHelper.Fill(UserInfo,
                    "select   id   from  MerchantInfo  where name='" + EdtAreaNM.Text.Replace("'", "''") + "' and ISNULL(DeletionStateCode,0)=0");
                if (SiteTable.Rows.Count > 0)
                {
                    // A new shop may not reuse a name. An edited shop may keep its name only when
                    // the first matching row is the shop itself.
                    if (merchantInfoEntity == null)
                    {
                        this.ListBoxAdd("门店名称已存在,请重新填写", true);
                        EdtAreaNM.Focus();
                        return;
                    }
                    else if (merchantInfoEntity != null && merchantInfoEntity.Id.ToString() != SiteTable.Rows[0]["id"].ToString())
                    {
                        this.ListBoxAdd("门店名称已存在,请重新填写", true);
                        EdtAreaNM.Focus();
                        return;
                    }
                }
                // A blank ratio becomes "0", so the conversion when the entity is filled always
                // gets text, even when entry is off.
                if (string.IsNullOrEmpty(this.Edt入账比例.Text.Trim()))
                {
                    this.Edt入账比例.Text = "0";
                }
                if (this.Edt门店销售可入账.Checked)
                {
                    try
                    {
                        decimal dAcct = ConvertUtil.ToDecimal(Edt入账比例.Text);
                        // The accepted range is greater than 0 and at most 1: 0.5 and 1 pass,
                        // while 0 and 1.2 are rejected. Any exception from the conversion goes to
                        // the catch below.
                        if (dAcct <= (decimal)0 || dAcct > (decimal)1)
                        {
                            this.ListBoxAdd("入账比例值只能是大于0并且小于等于1", true);
                            this.Edt入账比例.Focus();
                            return;
                        }
                    }
                    catch (Exception err)
                    {
                        this.ListBoxAdd_Value = err.Message;
                        this.ListBoxAdd("入账比例数值必须是0至1的数值", true);
                        return;
                    }
                }
                // 1 means update and 2 means insert. The choice depends only on whether GetEntity
                // returned a record, so an id with no record also inserts.
                int iState = 1;

                if (merchantInfoEntity == null)
                {
                    iState = 2;
                    merchantInfoEntity = new MerchantInfoEntity();
                }
                merchantInfoEntity.Code = this.edtonlineCode.Text;
                merchantInfoEntity.Name = EdtAreaNM.Text;
                merchantInfoEntity.Description = EdtDes.Text;
                merchantInfoEntity.MerchanAddr = this.edtaddr.Text;
                merchantInfoEntity.MerchanPerson = this.edtPerson.Text;
                merchantInfoEntity.MerchanTel = this.edtphone.Text;
                merchantInfoEntity.Saleprinttimes = (int)npsale.Value;
                merchantInfoEntity.Fundprinttimes = (int)npfund.Value;
                // Every save marks the shop as not deleted, enabled, and top-level, both for new
                // and for edited records.
                merchantInfoEntity.DeletionStateCode = 0;
                merchantInfoEntity.Parentid = 0;
                merchantInfoEntity.Enabled = 1;
                merchantInfoEntity.CanSaleAllFood = this.Edt可售所有餐饮商品.Checked ? 1 : 0;
                merchantInfoEntity.CanSaleAllTicket = this.Edt可售所有票类.Checked ? 1 : 0;
                merchantInfoEntity.CanSaleAllPos = this.Edt可售所有零售商品.Checked ? 1 : 0;
                // A template combo with no selection is stored as "-1".
                merchantInfoEntity.CaterPrintID = comboBoxExtend4.SelectedValue == null ? "-1" : comboBoxExtend4.SelectedValue.ToString();
                merchantInfoEntity.CaterPrintID2 = comboBoxExtend5.SelectedValue == null ? "-1" : comboBoxExtend5.SelectedValue.ToString();
                merchantInfoEntity.BFenZhan = this.Edt门店销售可入账.Checked ? 1 : 0;
                merchantInfoEntity.FenZhanRate = ConvertUtil.ToDecimal(Edt入账比例.Text);
                merchantInfoEntity.CashType = this.Edt入账金额提现模式.SelectedIndex;
                if (string.IsNullOrEmpty(this.Edt提现最低额度.Text.Trim()))
                {
                    this.Edt提现最低额度.Text = "0";
                }
                merchantInfoEntity.CashLowMoney = ConvertUtil.ToDecimal(Edt提现最低额度.Text);
                merchantInfoEntity.CashOnDays = this.Rad每月每天.Checked ? 0 : 1;
                merchantInfoEntity.CashOnDays = this.Rad每月指定日期.Checked ? 1 : 0;
                // The date list is kept only under "specified dates"; "every day" saves an empty
                // string.
                merchantInfoEntity.CashOnSelectDays = this.Rad每月指定日期.Checked ? Edt每月指定日期.Text : "";
                merchantInfoEntity.CashOnTimes = this.Edt入账自动提现时间.Value.ToString("HH:mm");
                merchantInfoEntity.CashShopCount = (Edt入账金额提现至账户.SelectedValue == null ? "" : Edt入账金额提现至账户.SelectedValue.ToString());
                merchantInfoEntity.IType = this.comboBoxExtend1.SelectedIndex;
                merchantInfoEntity.ActModel = this.comboBoxExtend3.SelectedIndex;

                // No selection saves account 0; otherwise the selected value is converted to int.
                if (this.cbmoneyAccount.SelectedIndex < 0) merchantInfoEntity.MoneyAccountId = 0;
                else
                    merchantInfoEntity.MoneyAccountId = Convert.ToInt32(this.cbmoneyAccount.SelectedValue);
                merchantInfoEntity.OpenForm = "";
                // A non-blank combo text is taken to mean an item is selected, and its value is
                // stored.
                if (this.comboBoxExtend2.Text != "")
                    merchantInfoEntity.OpenForm = this.comboBoxExtend2.SelectedValue.ToString();

                string strStatusCode = string.Empty;
                string strStatusMessage = string.Empty;
                if (iState == 2)
                {
                    // Add returns the new id as text. Success is judged by the status code
                    // matching OKAdd, and the id is then parsed back into the entity.
                    返回ID = DBServiceHelper.MerchantInfoService.Add(UserInfo, merchantInfoEntity, out strStatusCode, out strStatusMessage);
                    if (strStatusCode == StatusCode.OKAdd.ToString())
                    {
                        merchantInfoEntity.Id = ConvertUtil.ToInt(返回ID);
                        this.ListBoxAdd("添加门店站点[" + merchantInfoEntity.Name + "]成功", true);
                        // Clearing 单据ID makes the next save insert. Only the name is cleared, so
                        // the other fields stay filled for the next shop.
                        if (State == 3)
                        {
                            单据ID = "";
                            EdtAreaNM.Text = "";
                            EdtAreaNM.Focus();
                        }
                        else this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.ListBoxAdd("添加门店站点[" + merchantInfoEntity.Name + "]失败", true);
                    }
                }
                else
                {
                    // For an update, 返回ID is the existing id. Success is judged by the status code
                    // matching OKUpdate.
                    返回ID = merchantInfoEntity.Id.ToString();
                    DBServiceHelper.MerchantInfoService.Update(UserInfo, merchantInfoEntity, out strStatusCode, out strStatusMessage);
                    if (strStatusCode == StatusCode.OKUpdate.ToString())
                    {
                        this.ListBoxAdd("编辑门店站点[" + merchantInfoEntity.Name + "]成功", true);
                        if (State == 3)
                        {
                            单据ID = "";
                            EdtAreaNM.Text = "";
                            EdtAreaNM.Focus();
                        }
                        else this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.ListBoxAdd("编辑门店站点[" + merchantInfoEntity.Name + "]失败", true);
                    }
                }
            }
            catch (Exception err)
            {
                // An exception anywhere in the save is reported with a prefix, and the form stays
                // open.
                this.ListBoxAdd("保存异常:" + err.Message, true);
            }
        }

        /// <summary>
        /// This handler is wired to Load but does nothing; loading happens in FormOnLoad.
        /// </summary>
        private void FrmSiteAdmin_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        ///  每月每天.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rad每月每天_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios share this handler, which runs on every check and uncheck. While "every
            // day" is checked, the date list is emptied and locked; otherwise it can be edited.
            if (Rad每月每天.Checked)
            {
                Edt每月指定日期.Text = "";
                Edt每月指定日期.Enabled = false;
            }
            else Edt每月指定日期.Enabled = true;
        }



        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving; 返回ID keeps whatever the last successful save set.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
