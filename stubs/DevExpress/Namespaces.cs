// Stand-in for DevExpress's Bars/Ribbon library and for the namespaces the program's files import,
// written from the program's callers.
namespace DevExpress.XtraBars.Ribbon
{
    using System.Windows.Forms;

    /// <summary>
    /// 带功能区的窗体：状态栏在窗体底部
    /// </summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonForm()
        {
            this.StatusBar = new StatusStrip();
            this.Controls.Add(this.StatusBar);
        }

        public StatusStrip StatusBar { get; }
    }
}

// The namespaces below are imported by the program's files (using directives) but none of their types is used;
// each holds one internal marker so that the namespace exists.
namespace DevExpress.Skins
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Utils.Drawing
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Utils.Filtering.Internal
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Utils.Menu
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Menu
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout.Drawing
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Printing
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraPrinting.Frames
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraPrinting.Native.WebClientUIControl
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraBars
{
    internal static class NamespaceMarker
    {
    }
}
