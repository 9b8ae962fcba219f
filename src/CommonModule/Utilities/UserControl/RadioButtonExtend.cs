/*
 * A radio button styled in its constructor with a transparent background, DodgerBlue text and a
 * named font whose size of 18 is in pixels, not points.
 */
using System.Windows.Forms;
using System.Drawing;
namespace DotNet.WinForm.CommonModule.Utilities.UserControl
{
    /// <summary>
    /// 单选按钮
    /// </summary>
    class RadioButtonExtend : RadioButton
    {
        public RadioButtonExtend()
        {
            BackColor = Color.Transparent;
            this.ForeColor = Color.DodgerBlue;
            this.Font = new Font("微软雅黑", 18, FontStyle.Regular, GraphicsUnit.Pixel);
        }
    }
}
