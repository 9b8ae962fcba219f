/*
 * A TextBoxExtend that lets only digits, the period, the minus sign and backspace through
 * OnKeyPress; its OnMouseEnter just passes to the base.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// 运行数字输入的文本框
    /// </summary>
    public class NumericTextbox : TextBoxExtend
    {
        private ToolTip tooltip = new ToolTip();

        public NumericTextbox()
        {
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// 重写按键事件，用于检测按下的键是由可以输入
        /// </summary>
        /// <param name="e">KeyPressEventArgs</param> 
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Codes 48 to 57 are the digits, 46 is '.', 45 is '-' and 8 is backspace. Each key is
            // judged on its own, not against the text already typed.
            if (Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) < 58 
                || (Convert.ToInt32(e.KeyChar) == 46 || Convert.ToInt32(e.KeyChar) == 45 )
                || Convert.ToInt32(e.KeyChar) == 8
                )
            {
                base.OnKeyPress(e);
            }
            else
            {
                e.Handled = true;
            }

        }
    }

}
