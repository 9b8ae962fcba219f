/*
 * A numeric input box with a read-only unit label docked to its right, both inside one panel.
 * Text, SelectionStart, ReadOnly and Font pass through to the inner value box. Setting Unit writes
 * the unit box's text and resizes that box to the measured width of the string. When the unit is
 * 元, Text formats decimal values with two decimals, so Unit has to be set before Text for the
 * formatting to apply. ShowTextChanged relays the value box's TextChanged event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// 带有单位的数字、金额输入框
    /// </summary>
    public partial class UCUnitTextBox : UserControl
    {
        /// <summary>
        /// 构造
        /// </summary>
        public UCUnitTextBox()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Backing store for Unit. The shown copy lives in EdtUnit.Text, and that copy is what the
        /// Text setter checks.
        /// </summary>
        string unit = string.Empty;
        /// <summary>
        /// 显示的内容
        /// </summary>
        [Description("显示内容")]
        public string Text
        {
            // Returns the raw box text. Formatting happens only when Text is assigned in code, not
            // while the user types.
            get { return this.EdtValue.Text; }
            set 
            {
                string text = value;
                // Formatting applies only if the unit is already 元 and the value parses as a
                // decimal: 12.5 becomes 12.50 and 3 becomes 3.00. Any other value is stored
                // exactly as given.
                if (this.EdtUnit.Text == "元" && ValidateUtil.IsDecimal(value))
                {
                    text = ConvertUtil.ToDecimal(value).ToString("#0.00");
                }
                this.EdtValue.Text = text;
            }
        }

        public int SelectionStart
        {
            get { return this.EdtValue.SelectionStart; }
            set { this.EdtValue.SelectionStart = value; }
        }

        /// <summary>
        /// 内容改变触发事件。
        /// </summary>
        [Description("内容改变触发事件。"), Category("操作"), Browsable(true)]
        public event EventHandler ShowTextChanged;

        /// <summary>
        /// 显示的内容修改时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void EdtValue_TextChanged(object sender, EventArgs e)
        {
            // The sender is this control, not the inner box, so subscribers receive the
            // UCUnitTextBox.
            if (this.ShowTextChanged != null)
                ShowTextChanged(this, e);
        }

        /// <summary>
        /// 设置字体样式
        /// </summary>
        [Description("字体样式")]
        public new Font Font
        {
            get
            {
                return this.EdtValue.Font;
            }
            set
            {
                this.EdtValue.Font = value;
                // The unit box takes the same font, but its width is recomputed only when Unit is
                // set.
                this.EdtUnit.Font = value;
            }
        }

        public new bool ReadOnly
        {
            get
            {
                return this.EdtValue.ReadOnly;
            }
            set
            {
                // Only the value box changes; the unit box is already set read-only in
                // InitializeComponent.
                this.EdtValue.ReadOnly = value;
            }
        }

        /// <summary>
        /// 设置显示的单位
        /// </summary>
        [Description("设置显示的单位")]
        [TypeConverter(typeof(UnitExtension))]
        [ReadOnly(false)]
        public string Unit
        {
            set
            {
                this.unit = value;
                this.EdtUnit.Text = value;
                Graphics g = this.CreateGraphics();
                // This.Font returns the value box's font, so the width follows that font. Example:
                // a measured width of 30.2 rounds up to 31, and the unit box becomes 32 pixels
                // wide.
                SizeF size = g.MeasureString(this.unit, this.Font);
                int width = Convert.ToInt32(Math.Ceiling(size.Width));
                this.EdtUnit.Width = width + 1;
                this.EdtUnit.TextAlign = HorizontalAlignment.Center;
            }
            get
            {
                return this.unit;
            }
        }

        /// <summary>
        /// Gives the designer a drop-down for Unit. Because the list is exclusive, the property
        /// grid accepts only these units.
        /// </summary>
        internal class UnitExtension : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new StandardValuesCollection(new string[] { 
                    "分钟", "小时", "天", "周", "月", "年",
                    "元", "个", "次", "折", "张","斤", "克","kg"});
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }
        }
    }
}
