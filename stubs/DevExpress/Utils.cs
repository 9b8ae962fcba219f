// Stand-in for DevExpress's DevExpress.Utils and DevExpress.Data libraries (appearance, formats, summary kinds),
// written from the program's callers: only the members that the files of src/ use.
namespace DevExpress.Utils
{
    using System;
    using System.Drawing;

    /// <summary>
    /// 三态布尔值
    /// </summary>
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    /// <summary>
    /// 水平对齐
    /// </summary>
    public enum HorzAlignment
    {
        Default,
        Center
    }

    /// <summary>
    /// 垂直对齐
    /// </summary>
    public enum VertAlignment
    {
        Default,
        Center
    }

    /// <summary>
    /// 格式类型
    /// </summary>
    public enum FormatType
    {
        None,
        Custom
    }

    /// <summary>
    /// 显示格式：FormatType + FormatString
    /// </summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; } = string.Empty;

        /// <summary>
        /// 按格式得到显示文字
        /// </summary>
        internal string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return string.Empty;
            }
            if (this.FormatType != FormatType.None && !string.IsNullOrEmpty(this.FormatString))
            {
                string format = this.FormatString.Contains("{") ? this.FormatString : "{0:" + this.FormatString + "}";
                try
                {
                    return string.Format(format, value);
                }
                catch (FormatException)
                {
                }
            }
            return value.ToString();
        }
    }

    /// <summary>
    /// 外观开关
    /// </summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }

        public bool UseForeColor { get; set; }

        public bool UseBackColor { get; set; }

        public bool UseBorderColor { get; set; }

        public bool UseTextOptions { get; set; }
    }

    /// <summary>
    /// 文本对齐选项
    /// </summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }

        public VertAlignment VAlignment { get; set; }
    }

    /// <summary>
    /// 外观：字体、颜色、对齐
    /// </summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public Color BackColor2 { get; set; }

        public Color BorderColor { get; set; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.Data
{
    /// <summary>
    /// 汇总类型
    /// </summary>
    public enum SummaryItemType
    {
        Sum,
        Count,
        None
    }
}
