// Stand-in for DevComponents DotNetBar (DevComponents.DotNetBar / DevComponents.Editors), written from the program's callers:
// the style objects and enums that the designer code of the date column sets.
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// 圆角类型（设计器只用到直角）
    /// </summary>
    public enum eCornerType
    {
        Square
    }

    /// <summary>
    /// 元素外观样式：样式类名、圆角类型、背景色
    /// </summary>
    public class ElementStyle
    {
        /// <summary>
        /// 样式类名
        /// </summary>
        public string Class { get; set; } = "";

        /// <summary>
        /// 圆角类型
        /// </summary>
        public eCornerType CornerType { get; set; }

        /// <summary>
        /// 背景色
        /// </summary>
        public Color BackColor { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    /// <summary>
    /// The program's files import this namespace but call none of its types; this marker keeps the namespace present.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DevComponents.DotNetBar.Ribbon.Controls
{
    /// <summary>
    /// The program's files import this namespace but call none of its types; this marker keeps the namespace present.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace DevComponents.Editors
{
    /// <summary>
    /// 日期显示格式，取值同 System.Windows.Forms.DateTimePickerFormat
    /// </summary>
    public enum eDateTimePickerFormat
    {
        Short = 2,
        Custom = 8
    }

    /// <summary>
    /// 输入框内文字的水平对齐
    /// </summary>
    public enum eHorizontalAlignment
    {
        Left
    }

    /// <summary>
    /// 下拉月历的设置：标记日期、显示月份与各部分样式
    /// </summary>
    public class MonthCalendarAdv
    {
        /// <summary>
        /// 每年标记的日期
        /// </summary>
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];

        /// <summary>
        /// 标记的日期
        /// </summary>
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];

        /// <summary>
        /// 每月标记的日期
        /// </summary>
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];

        /// <summary>
        /// 每周标记的星期
        /// </summary>
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];

        /// <summary>
        /// 显示的月份
        /// </summary>
        public DateTime DisplayMonth { get; set; }

        /// <summary>
        /// 月历背景样式
        /// </summary>
        public DevComponents.DotNetBar.ElementStyle BackgroundStyle { get; } = new DevComponents.DotNetBar.ElementStyle();

        /// <summary>
        /// 命令区背景样式
        /// </summary>
        public DevComponents.DotNetBar.ElementStyle CommandsBackgroundStyle { get; } = new DevComponents.DotNetBar.ElementStyle();

        /// <summary>
        /// 导航区背景样式
        /// </summary>
        public DevComponents.DotNetBar.ElementStyle NavigationBackgroundStyle { get; } = new DevComponents.DotNetBar.ElementStyle();
    }
}
