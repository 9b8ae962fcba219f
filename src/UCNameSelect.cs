/*
 * A picker control showing a read-only name plus a "..." button. The button opens FrmNameSelectNew
 * over TableName's ID, Code and Name columns, restricted to rows not marked deleted and further by
 * SWhere. A confirmed choice is stored in SelectedId, SelectedCode and the displayed name, while a
 * cancelled dialog leaves the previous choice untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// UCNameSelect
    /// 选择框: 显示所选名称, 按钮打开 FrmNameSelectNew 从 TableName (ID, Code, Name) 里选一行
    /// </summary>
    public class UCNameSelect : UserControl
    {
        private TextBox txtName;
        private Button btnSelect;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCNameSelect()
        {
            this.txtName = new TextBox();
            this.btnSelect = new Button();
            this.SuspendLayout();
            this.txtName.ReadOnly = true;
            this.txtName.Dock = DockStyle.Fill;
            this.btnSelect.Text = "...";
            this.btnSelect.Dock = DockStyle.Right;
            this.btnSelect.Width = 30;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // The text box is added first so it docks last and fills the width the 30-pixel
            // right-docked button leaves.
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnSelect);
            this.Size = new Size(236, 26);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 是否可清空
        /// </summary>
        public bool AllowNull { get; set; } = true;

        /// <summary>
        /// 是否可选
        /// </summary>
        public bool AllowSelect { get; set; } = true;

        /// <summary>
        /// 是否检查移动 (保留)
        /// </summary>
        public bool CheckMove { get; set; }

        /// <summary>
        /// 是否多选 (保留)
        /// </summary>
        public bool MultiSelect { get; set; }

        /// <summary>
        /// 打开的主键 (保留)
        /// </summary>
        public string OpenId { get; set; } = string.Empty;

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; } = string.Empty;

        /// <summary>
        /// 条件 (不含 where)
        /// </summary>
        public string SWhere { get; set; } = string.Empty;

        /// <summary>
        /// 所选的主键
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string SelectedId { get; set; } = string.Empty;

        /// <summary>
        /// 所选的编号
        /// </summary>
        public string SelectedCode { get; set; } = string.Empty;

        /// <summary>
        /// 所选的名称
        /// </summary>
        public string SelectedFullName
        {
            get
            {
                // The name is kept only in the text box, so reading this property returns whatever
                // the box shows.
                return this.txtName.Text;
            }
            set
            {
                this.txtName.Text = value;
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // The dialog is not shown when selection is turned off or no table has been named.
            if (!this.AllowSelect || string.IsNullOrEmpty(this.TableName))
            {
                return;
            }
            using (FrmNameSelectNew frm = new FrmNameSelectNew())
            {
                frm.ColDBName = new List<string> { "ID", "Code", "Name" };
                frm.ColName = new List<string> { "ID", "编号", "名称" };
                frm.TableName = this.TableName;
                string where = " ISNULL(DeletionStateCode,0)=0 ";
                // Deleted rows are always excluded; SWhere is joined with "and", so it must be a
                // bare condition without the where keyword.
                frm.sSQlWhere = string.IsNullOrWhiteSpace(this.SWhere) ? where : where + " and " + this.SWhere;
                frm.ColNeedReturns = new List<string> { "ID", "编号", "名称" };
                frm.Text = "选择";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The returned values follow the order of ColNeedReturns, so index 0 is the
                    // ID, 1 the code and 2 the name; a null value becomes an empty string.
                    this.SelectedId = Convert.ToString(frm.ColReturns[0]);
                    this.SelectedCode = Convert.ToString(frm.ColReturns[1]);
                    this.SelectedFullName = Convert.ToString(frm.ColReturns[2]);
                }
            }
        }
    }
}
