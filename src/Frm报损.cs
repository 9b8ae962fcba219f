/*
 * Collects a loss amount and a loss note in a dialog and exposes them through public fields.
 * Confirming parses the amount box, rejects negatives, copies the note and sets DialogResult to
 * OK; the return item and the Escape key set Cancel, and Enter runs the confirm handler.
 */
using System;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    public partial class Frm报损 : BaseForm
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 租赁ToolStripMenuItem;
        private ToolStripMenuItem btnAdd2;
        private Panel panel1;
        private TextBoxExtend textBoxExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private TextBoxExtend textBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        /// <summary>
        /// Callers read these after an OK result; after a cancel they keep their earlier values.
        /// </summary>
        public Decimal 金额 = 0;
        public string 报损备注 = "";

        public Frm报损()
        { InitializeComponent(); }

        private void Frm报损_Activated(object sender, EventArgs e)
        {
            textBoxExtend1.Focus();
        }

        private void 租赁ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank input becomes "0", so an empty amount is accepted as zero.
                if (string.IsNullOrEmpty(textBoxExtend1.Text)) textBoxExtend1.Text = "0";
                金额 = ConvertUtil.ToDecimal(textBoxExtend1.Text);
                // Zero passes; "-5" shows a message and reselects the text, leaving DialogResult
                // unset.
                if (金额 < 0)
                {
                    FrmShowMessage.Show("请填写正确的报损金额", false);
                    textBoxExtend1.SelectAll();
                    textBoxExtend1.Focus();
                    return;
                }
                报损备注 = textBoxExtend5.Text;

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On an exception, its message goes to ListBoxAdd_ShowBox and DialogResult is not
                // set.
                ListBoxAdd_ShowBox = ex.Message;
            }
        }

        private void btnAdd2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void Frm报损_KeyDown(object sender, KeyEventArgs e)
        {
            // Passing null is fine because the handler ignores sender and args.
            if (e.KeyCode == Keys.Enter) 租赁ToolStripMenuItem_Click(null, null);
            if (e.KeyCode == Keys.Escape) this.DialogResult = DialogResult.Cancel;
        }
    }
}
