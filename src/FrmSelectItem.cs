/*
 * Asks the operator to choose one of two options, using a fixed dialog with a hint label and two
 * buttons. The static Show method fills in the texts, shows the dialog modally and returns the
 * button's result. The form is disposed as soon as the choice is made.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// 二选一: 提示文字下两个按钮, 选第一项返回 Yes, 选第二项返回 No, 关闭返回 Cancel
    /// </summary>
    public class FrmSelectItem : BaseForm
    {
        private Label lblHint;
        private Button btnItem1;
        private Button btnItem2;

        /// <summary>
        /// 二选一窗体
        /// </summary>
        public FrmSelectItem()
        {
            this.lblHint = new Label();
            this.btnItem1 = new Button();
            this.btnItem2 = new Button();
            this.lblHint.Location = new Point(20, 20);
            this.lblHint.Size = new Size(440, 80);
            this.lblHint.Name = "lblHint";
            this.btnItem1.Location = new Point(60, 110);
            this.btnItem1.Size = new Size(160, 40);
            this.btnItem1.Name = "btnItem1";
            // Because a DialogResult is set on the button, a click closes the modal form and
            // returns Yes without any Click handler.
            this.btnItem1.DialogResult = DialogResult.Yes;
            this.btnItem2.Location = new Point(260, 110);
            this.btnItem2.Size = new Size(160, 40);
            this.btnItem2.Name = "btnItem2";
            // The second button returns No in the same way. Closing the window any other way gives
            // Cancel, which Show passes on unchanged.
            this.btnItem2.DialogResult = DialogResult.No;
            this.ClientSize = new Size(480, 170);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.btnItem1);
            this.Controls.Add(this.btnItem2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectItem";
            this.Text = "请选择";
        }

        /// <summary>
        /// 显示提示并让操作员二选一
        /// </summary>
        /// <param name="hint">提示</param>
        /// <param name="item1">第一项(返回 Yes)</param>
        /// <param name="item2">第二项(返回 No)</param>
        public static DialogResult Show(string hint, string item1, string item2)
        {
            // The using block disposes the form once ShowDialog returns, so each call builds a
            // fresh dialog and nothing is kept between calls.
            using (FrmSelectItem frm = new FrmSelectItem())
            {
                frm.lblHint.Text = hint;
                frm.btnItem1.Text = item1;
                frm.btnItem2.Text = item2;
                return frm.ShowDialog();
            }
        }
    }
}
