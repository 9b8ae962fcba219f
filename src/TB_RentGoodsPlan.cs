/*
 * A TextBoxExtend that holds a selected ID along with its display text. Hovering shows a tooltip
 * asking for a double-click, and a double-click takes a new ID and text from
 * NameSelect.GetRentGoodsPlan.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// 移位异动单
    /// </summary>
    class TB_RentGoodsPlan : TextBoxExtend
    {
        private string _SelectID = string.Empty;

        public string SelectID
        {
            get { return _SelectID; }
            set { _SelectID = value; }
        }

        private ToolTip tooltip = new ToolTip();

        public TB_RentGoodsPlan()
        {
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            tooltip.Show("双击选择", this);
            base.OnMouseEnter(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            string SelectOldID = _SelectID;
            string SelectOldText = this.Text;
            string SelectNewID = "";
            string SelectNewText = "";
            NameSelect.GetRentGoodsPlan(out SelectNewID, out SelectNewText);
            SelectID = SelectNewID;
            this.Text = SelectNewText;

            // The ID and the text are restored separately: if the call returns ID "" and text "A",
            // the old ID stays but the text becomes "A".
            if (SelectNewID == "")
                SelectID = SelectOldID;

            if (SelectNewText == "")
                this.Text = SelectOldText;

            base.OnDoubleClick(e);
        }
    }
}
