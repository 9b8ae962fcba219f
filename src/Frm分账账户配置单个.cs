/*
 * Dialog that lets the user pick one split account, a rate and a note, and turns them into a
 * tShopCountSetEntity. A caller can set 票类名称, show the form, and read 分账配置 after an OK result. If
 * the name is left empty, FormOnLoad asks for a product itself, and btnSave_Click writes the split
 * straight away through 保存分账.
 */
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class Frm分账账户配置单个 : BaseForm
    {
        public Frm分账账户配置单个()
        {
            InitializeComponent();
        }
        /// <summary>
        /// An empty value is what makes FormOnLoad ask for a product.
        /// </summary>
        public String 票类名称 = "";
        /// <summary>
        /// btnSave_Click fills this once the account and rate checks pass; callers read it after
        /// DialogResult.OK.
        /// </summary>
        public tShopCountSetEntity 分账配置 = null;
        /// <summary>
        /// 从菜单打开时选的商品(票类ID), 确定时它的分账改为这一个账户
        /// </summary>
        private List<string> 票类IDLst = new List<string>();

        public override void FormOnLoad()
        {
            // 从菜单打开时没有调用方交来商品并读取结果: 用票类选择框选一个商品, 确定时直接保存它的分账, 不选则不打开
            if (string.IsNullOrEmpty(票类名称) && !Frm分账账户配置.选择商品(this, true, 票类IDLst, ref 票类名称))
            {
                this.Close();
                return;
            }
            textBoxExtend1.Text = 票类名称;
            // Fills the account list; btnSave_Click relies on its SelectedValue as the account ID.
            ComboBoxSelect.Get门店分账账户(UserInfo, comboBoxExtend5, "");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Blocks edits while saving; the finally block turns the panel back on for every
                // exit, early returns included.
                panel14.Enabled = false;
                if (comboBoxExtend5.SelectedValue == null)
                {
                    FrmShowMessage.Show("请选择账户", false);
                    return;
                }
                decimal 比例 = ConvertUtil.ToDecimal(textBoxExtend2.Text.Trim());
                // For example, 0.3 passes, while 0 or 1.5 are rejected and the dialog stays open.
                if (比例 > 1 || 比例 <= 0)
                {
                    this.ListBoxAdd("分账比例必须大于0并且小于等于1", true);
                    textBoxExtend2.Focus();
                    return;
                }
                分账配置 = new tShopCountSetEntity();
                分账配置.Id = StringUtil.GetNewObjId();
                分账配置.Name = comboBoxExtend5.Text;
                分账配置.CountID = comboBoxExtend5.SelectedValue.ToString();
                分账配置.CashRate = 比例;
                分账配置.Description = textBoxExtend3.Text;
                // Only the self-picked product case saves here; on failure DialogResult is left
                // unset, so the form stays open.
                if (票类IDLst.Count > 0 && !this.保存分账())
                {
                    return;
                }
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception is shown in the message list, and the dialog stays open.
                this.ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                panel14.Enabled = true;
            }
        }

        /// <summary>
        /// 所选商品的分账改为这一个账户(先删旧的分账配置), 同分账账户配置的保存
        /// </summary>
        private bool 保存分账()
        {
            // Only the first selected product is used.
            ticketkindEntity te = DBServiceHelper.ticketkindService.GetEntity(UserInfo, 票类IDLst[0]);
            分账配置.KindNO = te.Id;
            分账配置.KIndType = te.VIPMode;
            string OperationState = string.Empty;
            string OperationMsg = string.Empty;
            // The delete goes with the insert, so the product is left with this one account.
            DBServiceHelper.ticketkindService.Add分账配置(UserInfo, new List<tShopCountSetEntity> { 分账配置 }, new List<string> { "delete from tShopCountSet where KindNO=" + te.Id + "  " }, out OperationState, out OperationMsg);
            if (OperationState != StatusCode.OK.ToString())
            {
                this.ListBoxAdd("商品[" + 票类名称 + "]添加分账失败", true);
                return false;
            }
            this.ListBoxAdd("商品[" + 票类名称 + "]添加分账成功", true);
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
