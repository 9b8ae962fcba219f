/*
 * Lists today's performance sessions that accept a ticket kind and still have enough seats for the
 * requested count, then returns the chosen session Id. The caller sets 票类id and 取票数量 before
 * showing the form. FormOnLoad runs one query with both values. OK or a double-click copies the
 * current row's 场次ID into 选中场次ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    /// <summary>
    /// 取票时为票类选择今天的演出场次: 只列出余票够取票数量的场次
    /// </summary>
    public class Frm选择演出排班 : BaseForm
    {
        private DataGridView GrdSession;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 取票数量
        /// </summary>
        public int 取票数量 = 0;

        /// <summary>
        /// 票类ID
        /// </summary>
        public string 票类id = string.Empty;

        /// <summary>
        /// 选中的场次ID
        /// </summary>
        public string 选中场次ID = string.Empty;

        /// <summary>
        /// 选择场次窗体
        /// </summary>
        public Frm选择演出排班()
        {
            // The controls are built directly in the constructor. No AcceptButton or CancelButton
            // is assigned in this form, so Enter and Escape are not tied to these buttons here.
            this.GrdSession = new DataGridView();
            this.GrdSession.Location = new Point(10, 10);
            this.GrdSession.Size = new Size(640, 300);
            this.GrdSession.ReadOnly = true;
            this.GrdSession.AllowUserToAddRows = false;
            this.GrdSession.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GrdSession.MultiSelect = false;
            this.GrdSession.Name = "GrdSession";
            this.GrdSession.CellDoubleClick += new DataGridViewCellEventHandler(this.GrdSession_CellDoubleClick);
            this.btnOK = new Button();
            this.btnOK.Text = "确定";
            this.btnOK.Location = new Point(180, 320);
            this.btnOK.Size = new Size(120, 35);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel = new Button();
            this.btnCancel.Text = "取消";
            this.btnCancel.Location = new Point(360, 320);
            this.btnCancel.Size = new Size(120, 35);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.GrdSession);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new Size(660, 365);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "Frm选择演出排班";
            this.Text = "选择演出场次";
        }

        /// <summary>
        /// 列出今天用到这个票类的场次及余票
        /// </summary>
        public override void FormOnLoad()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Kindno", this.票类id);
            parameters.Add("@Count", this.取票数量);
            // Remaining seats are Noseatnum minus the offline and online sold counts, with nulls
            // read as 0. For example, 100 seats with 30 and 50 sold leaves 20, which passes for a
            // count of 20 but not 21. A session is listed only if a non-deleted
            // tActivitySessionTicketInUse row links it to this Kindno and that row's bodate equals
            // today as yyyy-mm-dd text (the first 10 characters of convert style 21).
            this.GrdSession.DataSource = DBServiceHelper.businessDbHelper.Fill(@"select s.Id as 场次ID, s.ActivityName as 演出, s.Name as 场次, s.ShowBeginTime as 开始时间, s.ShowOverTime as 结束时间,
                isnull(s.Noseatnum, 0) - isnull(s.NoseatofflinesaleCount, 0) - isnull(s.NoseatsaleCount, 0) as 余票
                from tActivitySession s
                where s.Id in (select a.TActivitySessionID from tActivitySessionTicketInUse a where isnull(a.DeletionStateCode, 0) = 0 and a.Kindno = @Kindno and a.bodate = convert(varchar(10), getdate(), 21))
                and isnull(s.Noseatnum, 0) - isnull(s.NoseatofflinesaleCount, 0) - isnull(s.NoseatsaleCount, 0) >= @Count
                order by s.ShowBeginTime", parameters);
            // The form reports the empty result through ListBoxAdd_Value instead of closing, so
            // the user sees why nothing can be chosen.
            if (this.GrdSession.Rows.Count == 0)
            {
                this.ListBoxAdd_Value = "今天没有余票够取" + this.取票数量 + "张的场次";
            }
        }

        private void GrdSession_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row index is not checked, so double-clicking a header also confirms whatever row
            // is current. With no rows, CurrentRow is null and only the prompt appears.
            this.btnOK_Click(sender, e);
        }

        /// <summary>
        /// 确定: 必须选中一个场次
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.GrdSession.CurrentRow == null)
            {
                this.ListBoxAdd_Value = "请选择场次";
                return;
            }
            // Reads the 场次ID alias from the query, so that alias must stay in step with the SQL.
            this.选中场次ID = this.GrdSession.CurrentRow.Cells["场次ID"].Value.ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
