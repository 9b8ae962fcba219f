// Stand-in for DevExpress's XtraLayout library, written from the program's callers: the layout items hold what
// the designer sets; the controls keep the bounds the designer gave them inside a scrolling panel.
namespace DevExpress.XtraLayout
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;

    /// <summary>
    /// 布局项基类
    /// </summary>
    public class BaseLayoutItem : Component
    {
        public string Name { get; set; } = string.Empty;

        public string Text { get; set; } = string.Empty;

        public string CustomizationFormText { get; set; } = string.Empty;

        public Point Location { get; set; }

        public Size Size { get; set; }

        public bool TextVisible { get; set; } = true;
    }

    /// <summary>
    /// 放一个控件的布局项
    /// </summary>
    public class LayoutControlItem : BaseLayoutItem, ISupportInitialize
    {
        /// <summary>
        /// Only stores the control in this stub; in DevExpress, setting it puts the control under
        /// the layout's arrangement, so here the control keeps its own bounds.
        /// </summary>
        public Control Control { get; set; }

        public Size TextSize { get; set; }

        public int TextToControlDistance { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// 布局项集合
    /// </summary>
    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
            {
                this.Add(item);
            }
        }
    }

    /// <summary>
    /// 布局组
    /// </summary>
    public class LayoutControlGroup : BaseLayoutItem, ISupportInitialize
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;

        public bool GroupBordersVisible { get; set; } = true;

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// 自定义窗体选项
    /// </summary>
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>
    /// 布局控件
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControl()
        {
            this.AutoScroll = true;
        }

        public LayoutControlGroup Root { get; set; }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        void ISupportInitialize.BeginInit()
        {
        }

        /// <summary>
        /// Empty in this stub; in DevExpress, EndInit runs the layout and arranges the controls by
        /// the items.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
        }
    }
}
