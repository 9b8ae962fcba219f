/*
 * Lists the people who appear only on the itinerary and those who appear only on the order, in two
 * stacked read-only grids built by NewGrid. Callers fill the public grids before showing the form.
 * The OK and Cancel buttons close it by setting DialogResult directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// 全域通行程单与订单游客不一致: 上表为只在行程单里的人员, 下表为只在订单里的人员; 确认后照常取票
    /// </summary>
    public class FrmQuanYuTongDataDiff : BaseForm
    {
        /// <summary>
        /// 只在行程单里的人员 (姓名, 证件号)
        /// </summary>
        public DataGridViewExtend dataGridViewExtend1;

        /// <summary>
        /// 只在订单里的人员 (姓名, 证件号)
        /// </summary>
        public DataGridViewExtend dataGridViewExtend2;

        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 人员差异窗体
        /// </summary>
        public FrmQuanYuTongDataDiff()
        {
            this.dataGridViewExtend1 = this.NewGrid("行程单有、订单没有的人员");
            this.dataGridViewExtend2 = this.NewGrid("订单有、行程单没有的人员");
            this.dataGridViewExtend1.Location = new Point(10, 10);
            // The second grid starts at 220, which is the first grid's top at 10 plus its height
            // of 200 plus a 10-pixel gap.
            this.dataGridViewExtend2.Location = new Point(10, 220);
            this.btnOK = new Button();
            this.btnOK.Text = "确认取票";
            // The buttons sit at 430, just below the second grid's bottom edge at 420.
            this.btnOK.Location = new Point(120, 430);
            this.btnOK.Size = new Size(140, 35);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnCancel = new Button();
            this.btnCancel.Text = "取消";
            this.btnCancel.Location = new Point(320, 430);
            this.btnCancel.Size = new Size(140, 35);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.dataGridViewExtend1);
            this.Controls.Add(this.dataGridViewExtend2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new Size(580, 480);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "FrmQuanYuTongDataDiff";
            this.Text = "订单游客与全域通行程单不一致";
        }

        /// <summary>
        /// 两列 (姓名, 证件号) 的只读表格
        /// </summary>
        private DataGridViewExtend NewGrid(string caption)
        {
            DataGridViewExtend grid = new DataGridViewExtend();
            grid.Size = new Size(560, 200);
            // Without the blank new-row, an empty grid shows no rows and the row count equals the
            // number of people listed.
            grid.AllowUserToAddRows = false;
            grid.ReadOnly = true;
            // Callers can look up cells by the names ColName and ColIDNumber.
            grid.Columns.Add("ColName", caption + " 姓名");
            grid.Columns.Add("ColIDNumber", "证件号");
            // Two 260-pixel columns total 520, which fits within the grid's 560-pixel width.
            grid.Columns[0].Width = 260;
            grid.Columns[1].Width = 260;
            return grid;
        }
    }
}
