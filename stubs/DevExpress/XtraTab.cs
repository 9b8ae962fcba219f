// Stand-in for DevExpress's XtraTab library (tab control and pages), written from the program's callers:
// a Windows Forms TabControl whose pages can be hidden (PageVisible) and which reports page changes.
namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// 皮肤设置
    /// </summary>
    public class UserLookAndFeel
    {
        /// <summary>
        /// Only stored here; in DevExpress, setting the skin name changes how the control is
        /// painted.
        /// </summary>
        public string SkinName { get; set; } = string.Empty;

        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}

namespace DevExpress.XtraTab
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// 页头位置
    /// </summary>
    public enum TabHeaderLocation
    {
        Top,
        /// <summary>
        /// Only Top and Left exist here, while DevExpress's TabHeaderLocation also has Bottom and
        /// Right.
        /// </summary>
        Left
    }

    /// <summary>
    /// 页头文字方向
    /// </summary>
    public enum TabOrientation
    {
        Default,
        Horizontal
    }

    /// <summary>
    /// 页的外观
    /// </summary>
    public class PageAppearance
    {
        public System.Drawing.Color BackColor { get; set; }

        public AppearanceObject Text { get; } = new AppearanceObject();

        public AppearanceObject Header { get; } = new AppearanceObject();

        public AppearanceObject HeaderActive { get; } = new AppearanceObject();

        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();

        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();

        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>
    /// 选中页改变
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>
    /// 选项卡页
    /// </summary>
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        public PageAppearance Appearance { get; } = new PageAppearance();

        /// <summary>
        /// 页是否显示：隐藏的页从选项卡中移出，显示时放回原位
        /// </summary>
        public bool PageVisible
        {
            get
            {
                return this.pageVisible;
            }
            set
            {
                this.pageVisible = value;
                if (this.Owner != null)
                {
                    this.Owner.UpdatePages();
                }
            }
        }

        /// <summary>
        /// 所属选项卡
        /// </summary>
        internal XtraTabControl Owner { get; set; }
    }

    /// <summary>
    /// 选项卡控件
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>
        /// 全部页（含隐藏的），按加入顺序
        /// </summary>
        private readonly List<XtraTabPage> allPages = new List<XtraTabPage>();

        private bool updating;

        private TabHeaderLocation headerLocation;

        public PageAppearance AppearancePage { get; } = new PageAppearance();

        public BorderStyles BorderStylePage { get; set; }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public TabOrientation HeaderOrientation { get; set; }

        /// <summary>
        /// 页头位置
        /// </summary>
        public TabHeaderLocation HeaderLocation
        {
            get
            {
                return this.headerLocation;
            }
            set
            {
                this.headerLocation = value;
                this.Alignment = value == TabHeaderLocation.Left ? TabAlignment.Left : TabAlignment.Top;
            }
        }

        /// <summary>
        /// 选中页
        /// </summary>
        public XtraTabPage SelectedTabPage
        {
            get { return this.SelectedTab as XtraTabPage; }
            set { this.SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return this.SelectedIndex; }
            set { this.SelectedIndex = value; }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage page = e.Control as XtraTabPage;
            if (page != null && !this.updating && !this.allPages.Contains(page))
            {
                page.Owner = this;
                this.allPages.Add(page);
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            this.UpdatePages();
        }

        /// <summary>
        /// 按 PageVisible 移出或放回页
        /// </summary>
        internal void UpdatePages()
        {
            if (this.updating)
            {
                return;
            }
            this.updating = true;
            try
            {
                int position = 0;
                foreach (XtraTabPage page in this.allPages)
                {
                    bool shown = this.TabPages.Contains(page);
                    if (page.PageVisible && !shown)
                    {
                        this.TabPages.Insert(position, page);
                    }
                    else if (!page.PageVisible && shown)
                    {
                        // Here a hidden page is taken out of TabPages, so SelectedTabPageIndex
                        // counts only visible pages. In DevExpress a page with PageVisible false
                        // stays in the collection and only its header is hidden.
                        this.TabPages.Remove(page);
                    }
                    if (page.PageVisible)
                    {
                        position++;
                    }
                }
            }
            finally
            {
                this.updating = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // The args carry nothing here, while DevExpress's TabPageChangedEventArgs gives the
            // previous page and the new page.
            this.SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
