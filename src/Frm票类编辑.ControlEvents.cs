/*
 * Handles the editing form's menu and control events: exporting the shown picture to a file,
 * setting a grid row's defaults when its selection cell is toggled, refilling the group dropdown
 * when the type changes, and keeping two numeric inputs in order. Exceptions in these handlers are
 * caught and sent to the form's message list instead of propagating.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    public partial class Frm票类编辑 : BaseForm
    {
        #region 菜单操作

        /// <summary>
        /// 导出图片
        /// </summary>
        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing to export while the picture box is empty, so return without opening the
                // dialog.
                if (this.Pic票类显示图片.Image == null) return;
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "Image files (*.jpg)|*.jpg";
                dlg.FilterIndex = 0;
                dlg.RestoreDirectory = true;
                dlg.Title = "导出文件保存路径";
                dlg.FileName = null;
                if (dlg.ShowDialog() != DialogResult.OK) return;
                string fileName = dlg.FileName;
                Image image = this.Pic票类显示图片.Image;
                image.Save(fileName);
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        #endregion

        #region 控件事件
        private void Grd可消费项目列表_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only clicks in the selection column are handled; clicks in other columns do
                // nothing.
                if (this.Grd可消费项目列表.Columns[e.ColumnIndex] != this.Col选择) return;
                base.DataGridViewSelectSingle(this.Grd可消费项目列表, e, false);
                DataGridViewRow dgr = this.Grd可消费项目列表.Rows[e.RowIndex];
                // A value of "1" means the row is now selected.
                if (dgr.Cells[Col选择.Name].Value.ToString() == "1")
                {
                    // A count of "0" or empty becomes "1", so a selected row always has a positive
                    // count.
                    if (dgr.Cells[Col赠送次数.Name].Value.ToString() == "0" || string.IsNullOrEmpty(dgr.Cells[Col赠送次数.Name].Value.ToString()))
                        dgr.Cells[Col赠送次数.Name].Value = "1";
                    dgr.Cells[Col通行类型.Name].Value = "刷一次票过多人";
                }
                else
                {
                    // A deselected row has its count, shared-count and check-method cells reset to
                    // defaults.
                    dgr.Cells[Col赠送次数.Name].Value = "0";
                    dgr.Cells[Col次数共用.Name].Value = "";
                    dgr.Cells[Col检票方式.Name].Value = "仅验证票";
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd(ex.Message, true);
            }
        }

        private void Edt类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable dtView = new DataTable();
                dtView.Columns.Add("name", System.Type.GetType("System.String"));
                dtView.Columns.Add("Id", System.Type.GetType("System.Int32"));

                // If the group table is not loaded, the dropdown is bound to an empty table and so
                // cleared.
                if (this.dt产品分组 != null)
                {
                    foreach (DataRow dr in dt产品分组.Rows)
                    {
                        // This is a substring test. A group is listed when its sType text appears
                        // anywhere in the chosen type text, so type "AB" lists groups of sType "A"
                        // and "B". An empty sType matches every type.
                        if (this.Edt类型.Text.IndexOf(dr["sType"].ToString()) >= 0)
                        {
                            DataRow drView = dtView.NewRow();
                            drView["Name"] = dr["name"].ToString();
                            drView["Id"] = dr["id"].ToString();
                            dtView.Rows.Add(drView);
                        }
                    }
                }
                this.Edt分组.DisplayMember = "name";
                this.Edt分组.ValueMember = "id";
                this.Edt分组.DataSource = dtView;
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Raising the first value past the maximum lifts the maximum (5 against 3 sets the maximum
        /// to 5). The handler this triggers then finds the order valid and changes nothing, so the
        /// two never loop.
        /// </summary>
        private void edtZjNum_ValueChanged(object sender, EventArgs e)
        {
            if (this.edtZjMaxNum.Value < this.edtZjNum.Value)
                this.edtZjMaxNum.Value = this.edtZjNum.Value;
        }

        /// <summary>
        /// Lowering the maximum below the first value pulls the first value down to match.
        /// </summary>
        private void edtZjMaxNum_ValueChanged(object sender, EventArgs e)
        {
            if (this.edtZjMaxNum.Value < this.edtZjNum.Value)
                this.edtZjNum.Value = this.edtZjMaxNum.Value;
        }
        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is set only when the designer created container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
