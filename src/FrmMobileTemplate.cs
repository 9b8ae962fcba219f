/*
 * Form whose designer-built nested tabs show editable, prefilled SMS template texts; it adds no
 * logic.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    public partial class FrmMobileTemplate : BaseForm
    {
        public FrmMobileTemplate()
        {
            // Builds every tab page and memo editor with its default text.
            InitializeComponent();
        }
    }
}
