/*
 * A DataGridView that turns on double buffering and works around several behaviors of the Mono
 * runtime. It paints check box cells whose values are not Boolean and ignores mouse-leave reports
 * that arrive during editing while the mouse is still over the grid or cell. It also stops
 * selection-change events once disposal has begun. The releasing flag links Dispose and
 * OnSelectionChanged: Dispose sets it before calling the base, so any selection change raised
 * during base disposal is swallowed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using DevComponents.DotNetBar;

namespace DotNet.WinForm
{
    /// <summary>
    /// 表格的扩展
    /// </summary>
    public class DataGridViewExtend : DataGridView
    {
        private System.ComponentModel.IContainer components;
        #region 构造函数

        /// <summary>
        /// Initializes a new instance of the DataGridViewExtend class.
        /// </summary>
        #region 自定义
        public DataGridViewExtend()
        {
            // DoubleBuffered is protected, so it is set through reflection on the runtime type;
            // turning it on reduces flicker when the grid repaints.
            Type dgvtype = this.GetType();
            PropertyInfo pi = dgvtype.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            //使表格启用双缓冲功能
            pi.SetValue(this, true, null);
        }
        #endregion

        /// <summary>
        /// 复选框列的值为 TrueValue/FalseValue (如 "1"/"0") 时按它画勾; Mono 的复选框单元格只认 Boolean 值, 否则总画成未勾
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // This runs after base painting. An index below zero marks a header cell, and a cell
            // that is already handled is left alone.
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            DataGridViewCheckBoxColumn column = this.Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn;
            if (column == null || column.TrueValue == null || e.Value == null || e.Value is bool || e.Value is CheckState)
            {
                return;
            }
            e.PaintBackground(e.ClipBounds, true);
            System.Drawing.Size size = CheckBoxRenderer.GetGlyphSize(e.Graphics, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            // This centers the glyph. For a 100 by 22 cell at X 10, Y 40 with a 13 by 13 glyph,
            // the box is drawn at (10 + 87/2, 40 + 9/2) = (53, 44).
            System.Drawing.Point point = new System.Drawing.Point(e.CellBounds.X + (e.CellBounds.Width - size.Width) / 2, e.CellBounds.Y + (e.CellBounds.Height - size.Height) / 2);
            // The text forms are compared, so an int value 1 matches a TrueValue of "1". Any value
            // that does not match, FalseValue included, draws unchecked.
            bool isChecked = string.Equals(e.Value.ToString(), column.TrueValue.ToString());
            CheckBoxRenderer.DrawCheckBox(e.Graphics, point, isChecked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
            // Marking the cell handled keeps the default drawing from painting over the custom
            // check box.
            e.Handled = true;
        }

        /// <summary>
        /// Mono 在单元格进入编辑、编辑框出现在鼠标下时报告鼠标离开表格; 鼠标仍在表格内时不算离开
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (this.IsCurrentCellInEditMode && this.ClientRectangle.Contains(this.PointToClient(Control.MousePosition)))
            {
                return;
            }
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// 同上: 鼠标仍在该单元格内 (在它的编辑框上) 时不算离开单元格
        /// </summary>
        protected override void OnCellMouseLeave(DataGridViewCellEventArgs e)
        {
            // With cutOverflow set to false, the full cell rectangle is used even when the cell is
            // partly scrolled out of view.
            if (this.IsCurrentCellInEditMode && e.RowIndex >= 0 && e.ColumnIndex >= 0
                && this.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Contains(this.PointToClient(Control.MousePosition)))
            {
                return;
            }
            base.OnCellMouseLeave(e);
        }

        /// <summary>
        /// 正在释放 (见 OnSelectionChanged)
        /// </summary>
        private bool releasing;

        /// <summary>
        /// Mono 的表格释放时先清除选中并报告选中改变 (窗体关闭时, 同窗体先释放的表格已清空了列); 同 Windows, 释放中不报告
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            if (!this.releasing)
            {
                base.OnSelectionChanged(e);
            }
        }

        /// <summary>
        /// 释放表格
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.releasing = true;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
