/*
 * Dialog for reducing a bill by a discount or a rounded-off amount. The caller sets 抹零备注 and 原金额
 * before showing it, and FormOnLoad copies them into the disabled original-amount box, the
 * editable received-amount box, the approver label and the note box. Changing the discount combo
 * recalculates the received amount. Confirming computes the reduction, asks for authorization when
 * it is positive and the user lacks the permission, then writes the approver and note back into
 * 抹零备注 and closes with OK.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DotNet.IBusiness;
using DotNet.Model;
using DotNet.Utilities;
using DotNet.WinForm.CustomControl;
using System;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class Frm点餐抹零折扣 : BaseForm
    {
        /// <summary>
        /// Shared with the caller and must be set before the form loads, since FormOnLoad reads it;
        /// btnPay_Click writes the reduction, approver and note back into it.
        /// </summary>
        public 抹零备注 抹零备注 = null;

        /// <summary>
        /// Original amount kept as text and parsed with ConvertUtil.ToDecimal wherever it is used.
        /// </summary>
        public String 原金额 = "";

        public Frm点餐抹零折扣()
        {
            InitializeComponent();
        }

        public override void FormOnLoad()
        {
            this.labelExtend7.Text = 抹零备注.审批人姓名;

            this.textBoxExtend10.Text = 原金额;
            this.textBoxExtend1.Text = 原金额;
            this.textBoxExtend2.Text = 抹零备注.审批备注;
        }

        private void Edt折扣_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal 折扣v = new decimal(10);
                if (string.IsNullOrEmpty(this.Edt折扣.Text))
                    折扣v = new decimal(10);

                try
                {
                    折扣v = ConvertUtil.ToDecimal(this.Edt折扣.Text);
                }
                catch (Exception)
                {
                    FrmMessageBox.Show("折扣值[" + this.Edt折扣.Text + "]不合法，请重新输入");
                    this.Edt折扣.Focus();
                    return;
                }

                // Values outside (0, 10] fall back to 10, meaning no discount; for example 12 or 0
                // both become 10.
                if (折扣v > new decimal(10) || 折扣v <= new decimal(0))
                {
                    折扣v = new decimal(10);
                }
                // Turns the tenths scale into a multiplier: 8 becomes 0.8, so an original of 125
                // gives 100.00.
                折扣v = 折扣v / new decimal(10);

                this.textBoxExtend1.Text = ((ConvertUtil.ToDecimal(原金额) * 折扣v).ToString("N2"));
            }
            catch (Exception ex)
            {
                // Errors are reported to the form's message list rather than in a dialog.
                this.ListBoxAdd_Value = ex.Message;
            }
        }

        private void btnPay_Click(object sender, System.EventArgs e)
        {
            try
            {

                if ( string.IsNullOrEmpty(this.textBoxExtend1.Text))
                {
                    FrmMessageBox.Show("抹零金额不合法，请重新输入");
                    this.textBoxExtend1.Focus();
                    return;
                }

                var 实收v = ConvertUtil.ToDecimal(this.textBoxExtend1.Text);

                // Reduction is original minus received; for example 125 − 100 = 25. A zero or
                // negative result skips authorization.
                抹零备注.抹零金额 = ConvertUtil.ToDecimal(原金额) - 实收v;
                if (抹零备注.抹零金额 > new decimal(0))
                {

                    // The authorization dialog appears only when the user lacks this permission
                    // and is neither an administrator nor a super administrator.
                    if (!IsAuthorized("CaterAuthorize_ChangePrice", "餐饮收款折扣抹零")
                         && UserInfo.IsAdministrator == false
                         && UserInfo.IsSuperAdministrator == false)
                    {

                        using (var authorize = new FrmBackTicket_Authorize())
                        {
                            authorize.AuthorizeCode = "CaterAuthorize_ChangePrice";
                            authorize.AuthorizeText = "餐饮收款折扣抹零";
                            authorize.ParentName = this.Name;
                            authorize.ParentText = this.Text;
                            // On OK the authorizing user is recorded as approver; otherwise the
                            // form stays open so the received amount can be changed.
                            if (authorize.ShowDialog() == DialogResult.OK)
                            {
                                this.ListBoxAdd(authorize.AuthorizeUserNM + "授权抹零成功", true);
                                this.ListBoxAdd_Value = authorize.AuthorizeUserID + ",授权抹零成功";
                                抹零备注.审批人姓名 = authorize.AuthorizeUserNM;
                                抹零备注.审批人ID = authorize.AuthorizeUserID;
                            }
                            else
                            {
                                FrmMessageBox.Show("当前用户没有抹零折扣优惠权限，请更改实收金额");
                                this.textBoxExtend1.Focus();
                                return;
                            }
                        }

                    }
                }

                // The note is saved whether or not authorization took place.
                抹零备注.审批备注 = this.textBoxExtend2.Text;

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;
            }

        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
