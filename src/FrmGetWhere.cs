/*
 * Shows one search page from a tabbed dialog, chosen by a form name, and turns the ticked criteria
 * on that page into SQL condition text. The name given to the constructor is kept in TargetForm,
 * and FormOnLoad, an override from BaseForm, detaches every tab page except the one named "Tab"
 * plus that name, records it as ActivePage, resizes the window and fills that page's drop-downs.
 * BtnOK_Click, on the button whose DialogResult is OK, then rebuilds the public TargetSql from the
 * checked boxes of ActivePage only. SqlNumber turns typed numbers into invariant-culture literals,
 * or NULL when they don't parse.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class FrmGetWhere : BaseForm
    {
        /// <summary>
        /// Name of the target form without the "Tab" prefix; with the parameterless constructor it
        /// stays empty, no page is named "Tab", so every page is removed.
        /// </summary>
        string TargetForm = string.Empty;
        /// <summary>
        /// The single page kept by FormOnLoad; if nothing matched it stays null and BtnOK_Click
        /// leaves TargetSql empty.
        /// </summary>
        TabPage ActivePage = null;
        /// <summary>
        /// Concatenated conditions, each starting with " and "; empty when no box on the active
        /// page is ticked.
        /// </summary>
        public string TargetSql = string.Empty;
        /// <summary>
        /// 默认构造器
        /// </summary>
        public FrmGetWhere()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载指定名称的窗体
        /// </summary>
        /// <param name="FormName">查询窗体的名称</param>
        public FrmGetWhere(string FormName) : this()
        {
            TargetForm = FormName;
        }
        public override void FormOnLoad()
        {
            // Loops over a copy because setting Parent to null takes the page out of
            // tabControl1.TabPages, which would break enumeration of the live collection.
            foreach (TabPage EachTabPage in new System.Collections.ArrayList(tabControl1.TabPages))
            {
                // Case-insensitive, so a FormName of "frmlockeradmin" gives "TABFRMLOCKERADMIN"
                // and matches TabFrmLockerAdmin.
                if (EachTabPage.Name.ToUpper() == ("Tab" + TargetForm).ToUpper())
                {
                    EachTabPage.Parent = this.tabControl1;
                    ActivePage = EachTabPage;
                    if (EachTabPage == this.TabFrmGoodsRentPayPlan)
                    {
                        // Each page sets its own window size, replacing the size set in the
                        // designer.
                        this.Size = new System.Drawing.Size(454, 548);
                    }
                    if (EachTabPage == this.TabFrmRentGoodsAdmin)
                    {
                        // Preselects the first status so that index 0 maps to Enabled = 1 when the
                        // status box is ticked.
                        this.EdtStatus.SelectedIndex = 0;
                        this.Size = new System.Drawing.Size(388, 180);
                    }
                    if (EachTabPage == this.TabFrmLockerAdmin)
                    {
                        // Lists are filled only for the page being shown; BtnOK_Click later reads
                        // their SelectedValue.
                        ComboBoxSelect.GetLockerGui(this.UserInfo, this.EdtGui);
                        ComboBoxSelect.GetPostItem(this.UserInfo, this.Edt_TabFrmLockerAdmin_PostItem1, "");
                        ComboBoxSelect.GetPostItem(this.UserInfo, this.Edt_TabFrmLockerAdmin_PostItem2, "");
                        this.Size = new System.Drawing.Size(413, 355);
                    }
                    if (EachTabPage == this.TabFrmPosItemAdmin)
                    {
                        this.EdtType1.SelectedIndex = 0;
                        this.Size = new System.Drawing.Size(416, 256);
                    }
                    if (EachTabPage == this.TabFrmCardTypeAdmin)
                    {
                        this.Size = new System.Drawing.Size(389, 205);
                    }
                    if (EachTabPage == this.TabFrmEquipmentAdmin)
                    {
                        this.Size = new System.Drawing.Size(436, 250);
                        ComboBoxSelect.GetPostItem(this.UserInfo, this.comboBoxExtend3, "");
                        ComboBoxSelect.Get门店站点(this.UserInfo, this.comboBoxExtend2, "");
                    }
                    if (EachTabPage == this.TabFrmMoneyAddChargeAdmin)
                    {
                        this.Size = new System.Drawing.Size(423, 337);
                    }
                    if (EachTabPage == this.TabFrmStaffAdminNew)
                    {
                        ComboBoxSelect.GetDuty(this.UserInfo, this.comboBoxExtend6);
                        ComboBoxSelect.GetCardStatus(this.UserInfo, this.comboBoxExtend5);
                        this.Size = new System.Drawing.Size(540, 259);
                    }
                }
                else
                {
                    // Detaching the other pages leaves a single tab, so only the target form's
                    // criteria can be filled in.
                    EachTabPage.Parent = null;
                }
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // Cleared first so a second click rebuilds the text instead of appending to it.
            TargetSql = "";
            if (ActivePage == this.TabFrmGoodsRentPayPlan)
            {
                // Pay-by-time gives CountType 0; otherwise the per-use option gives 1.
                if (this.ChkPayOnType.Checked) TargetSql += " and CountType=" + (this.EdtPayOnTimes.Checked ? "0" : "1");
                // Hours plus minutes over 60 compares a duration in hours; both bounds are
                // inclusive, e.g. 1 and 2.5 give ">=1" and "<=2.5".
                if (this.ChkFreeTime.Checked) TargetSql += " and (FreeTimeHour+(FreeTimeMinute/60)) >=" + SqlNumber(this.EdtFreeTimeHour.Text) + " and (FreeTimeHour+(FreeTimeMinute/60)) <=" + SqlNumber(this.EdtFreeTimeHour2.Text);
                if (this.ChkFirstTime.Checked) TargetSql += " and (FirstHour+(FirstMinute/60)) >=" + SqlNumber(this.EdtFirstHour.Text) + " and (FirstHour+(FirstMinute/60)) <=" + SqlNumber(this.EdtFirstHour2.Text);
                if (this.ChkFirstMoney.Checked) TargetSql += " and FirstMoney >=" + SqlNumber(this.EdtFirstMoney.Text) + " and FirstMoney <=" + SqlNumber(this.EdtFirstMoney2.Text);
                if (this.ChkSecondHour.Checked) TargetSql += " and (SecondHour+(SecondMinute/60)) >=" + SqlNumber(this.EdtSecondHour.Text) + " and (SecondHour+(SecondMinute/60))  <=" + SqlNumber(this.EdtSecondHour2.Text);
                if (this.ChkSecondeMoney.Checked) TargetSql += " and SecondeMoney >=" + SqlNumber(this.EdtSecondeMoney.Text) + " and SecondeMoney <=" + SqlNumber(this.EdtSecondeMoney2.Text);
                if (this.ChkDCMoney.Checked) TargetSql += " and DCMoney >=" + SqlNumber(this.EdtDCMoney.Text) + " and DCMoney <=" + SqlNumber(this.EdtDCMoney2.Text);
                if (this.ChkUpLimite.Checked) TargetSql += " and UpLimite >=" + SqlNumber(this.EdtUpLimite.Text) + " and UpLimite <=" + SqlNumber(this.EdtUpLimite2.Text);
            }
            if (ActivePage == this.TabFrmRentGoodsAdmin)
            {
                // An exact match, unlike the ranges on the rate page.
                if (this.ChkYJ.Checked) TargetSql += " and a.Rent = " + SqlNumber(this.EdtYJ.Text);
                // NumericUpDown yields a decimal from 0 to 100000, appended without SqlNumber.
                if (this.ChkRentCount.Checked) TargetSql += " and a.CanRentCount = " + this.EdtRentCount.Value;
                // SelectedId is appended unquoted as the picker returns it.
                if (this.ChkRentPlan.Checked) TargetSql += " and a.RentPlanID = " + this.EdtRentPlan.SelectedId;
                // Index 0 ("启用") maps to 1; any other index maps to 0.
                if (this.ChkStatus.Checked) TargetSql += " and a.Enabled = " + (this.EdtStatus.SelectedIndex == 0 ? "1" : "0");
            }
            if (ActivePage == this.TabFrmLockerAdmin)
            {
                // The drop-down values come from the lists filled in FormOnLoad and are appended
                // unquoted.
                if (this.ChkGui.Checked) TargetSql += " and a.id = " + this.EdtGui.SelectedValue.ToString();
                if (this.Chk_TabFrmLockerAdmin_PostItem1.Checked) TargetSql += " and c.postitem = " + this.Edt_TabFrmLockerAdmin_PostItem1.SelectedValue.ToString();
                if (this.Chk_TabFrmLockerAdmin_PostItem2.Checked) TargetSql += " and c.postitem2 = " + this.Edt_TabFrmLockerAdmin_PostItem2.SelectedValue.ToString();
                if (this.ChkRent.Checked) TargetSql += " and c.rent = " + SqlNumber(this.EdtRent.Text);
                if (this.ChkRentPlan2.Checked) TargetSql += " and c.RentPlanID = " + this.EdtRentPlan2.SelectedId;
            }
            if (ActivePage == this.TabFrmPosItemAdmin)
            {
                // Edtmoney1 is the lower bound and Edtmoney2 the upper, both inclusive.
                if (this.checkBoxExtend1.Checked) TargetSql += " and Price >= " + SqlNumber(this.Edtmoney1.Text) + " and price <= " + SqlNumber(this.Edtmoney2.Text);
                // The list index itself is written: 0 for "消费项目", 1 for "检票项目".
                if (this.checkBoxExtend3.Checked) TargetSql += " and PosItem2 = " + this.EdtType1.SelectedIndex;
            }
            if (ActivePage == this.TabFrmCardTypeAdmin)
            {
                // ucUnitTextBox2, the upper box on screen, is the lower bound; ucUnitTextBox1 is
                // the upper bound.
                if (this.checkBoxExtend2.Checked) TargetSql += " and a.tfare >= " + SqlNumber(this.ucUnitTextBox2.Text) + " and a.tfare <= " + SqlNumber(this.ucUnitTextBox1.Text);
            }
            if (ActivePage == this.TabFrmEquipmentAdmin)
            {
                if (this.checkBoxExtend8.Checked) TargetSql += " and e.id = " + this.comboBoxExtend2.SelectedValue.ToString();
                if (this.checkBoxExtend7.Checked) TargetSql += " and c.id = " + this.comboBoxExtend3.SelectedValue.ToString();
                // Removes every character except digits and dots before quoting, so "12a.3 "
                // becomes "12.3".
                if (this.checkBoxExtend4.Checked) TargetSql += " and a.IPaddr = '" + System.Text.RegularExpressions.Regex.Replace(this.textBoxExtend1.Text, "[^0-9.]", "") + "'";
            }
            if (ActivePage == this.TabFrmMoneyAddChargeAdmin)
            {
                // Index 0 ("本金钱包") maps to AddType 1; any other index maps to 2.
                if (this.checkBoxExtend5.Checked) TargetSql += " and a.AddType=" + (this.comboBoxExtend1.SelectedIndex == 0 ? "1" : "2");
                // textBoxExtend3 is the lower bound and textBoxExtend2 the upper; on the next line
                // textBoxExtend4 is the lower and textBoxExtend5 the upper.
                if (this.checkBoxExtend6.Checked) TargetSql += " and a.ChargeMoney >=" + SqlNumber(this.textBoxExtend3.Text) + " and a.ChargeMoney <=" + SqlNumber(this.textBoxExtend2.Text);
                if (this.checkBoxExtend9.Checked) TargetSql += " and a.ExtraMoney >=" + SqlNumber(this.textBoxExtend4.Text) + " and a.ExtraMoney  <=" + SqlNumber(this.textBoxExtend5.Text);
            }
            if (ActivePage == this.TabFrmStaffAdminNew)
            {
                // The doubled single quotes are there because the caller embeds this text inside
                // an outer string literal, where '' stands for one quote; a quote in the value is
                // doubled for both literals.
                if (this.checkBoxExtend10.Checked) TargetSql += " and a.Gender=''" + this.comboBoxExtend4.Text.Replace("'", "''''") + "''";
                // The list index is written, not a value, so its meaning follows the order of the
                // items.
                if (this.checkBoxExtend12.Checked) TargetSql += " and e.CardStatus =" + this.comboBoxExtend5.SelectedIndex;
                // Whole days from the start of the first picked date to the end of the second, in a
                // fixed format that does not depend on the current culture.
                if (this.checkBoxExtend11.Checked) TargetSql += " and a.JoinInDate >=''" + this.dateTimePicker1.Value.ToString("yyyy-MM-dd") + " 00:00:00'' and a.JoinInDate  <=''" + this.dateTimePicker2.Value.ToString("yyyy-MM-dd") + " 23:59:59''";
                // SelectedValue is turned into text by the concatenation, with no ToString call.
                if (this.checkBoxExtend13.Checked) TargetSql += " and a.DutyId  =" + this.comboBoxExtend6.SelectedValue;
            }
        }

        /// <summary>
        /// Parses with NumberStyles.Number in the invariant culture, so "1,250.5" gives "1250.5",
        /// while empty or unparsable text gives "NULL"; a comparison against NULL is never true, so
        /// such a bound matches no rows.
        /// </summary>
        private static string SqlNumber(string text)
        {
            decimal value;
            if (decimal.TryParse(text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value))
                return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return "NULL";
        }
    }
}
