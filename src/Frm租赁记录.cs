/*
 * Lists rental orders from RentRecord, newest first, filtered by the in-rent checkbox and by an
 * exact phone or order number. In selection mode it returns one order number. FormOnLoad runs the
 * search once, so b选择 must be set before the form loads. Double-click and the OK button both go
 * through btnOK_Click, which fills 租赁单号 from the grid's current row.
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
    /// Frm租赁记录
    /// 租赁单列表 (按手机号或单号查, 可只看在租的); b选择 时双击或确定交回选中的 租赁单号
    /// </summary>
    public class Frm租赁记录 : BaseForm
    {
        /// <summary>
        /// 是否用来选择租赁单
        /// </summary>
        public bool b选择 = false;

        /// <summary>
        /// 选中的租赁单号
        /// </summary>
        public string 租赁单号 = string.Empty;

        private TextBox Edt关键字;
        private CheckBox chk在租;
        private Button btnSearch;
        private DataGridView Grd租赁单;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm租赁记录()
        {
            this.InitializeComponent();
            this.ShowDialogOnly = true;
        }

        private void InitializeComponent()
        {
            this.Edt关键字 = new TextBox();
            this.chk在租 = new CheckBox();
            this.btnSearch = new Button();
            this.Grd租赁单 = new DataGridView();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            Label lbl = new Label { Text = "手机号/单号", Location = new Point(12, 15), Size = new Size(80, 20) };
            this.Edt关键字.Location = new Point(96, 12);
            this.Edt关键字.Size = new Size(200, 23);
            this.chk在租.Text = "只看在租";
            this.chk在租.Checked = true;
            this.chk在租.Location = new Point(310, 12);
            this.chk在租.Size = new Size(90, 24);
            this.btnSearch.Text = "查询(&F)";
            this.btnSearch.Location = new Point(410, 10);
            this.btnSearch.Size = new Size(80, 28);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.Grd租赁单.Location = new Point(12, 46);
            this.Grd租赁单.Size = new Size(676, 330);
            this.Grd租赁单.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Grd租赁单.ReadOnly = true;
            this.Grd租赁单.AllowUserToAddRows = false;
            this.Grd租赁单.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grd租赁单.MultiSelect = false;
            this.Grd租赁单.CellDoubleClick += new DataGridViewCellEventHandler(this.Grd租赁单_CellDoubleClick);
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Location = new Point(522, 386);
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(608, 386);
            this.btnCancel.Size = new Size(80, 28);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Controls.AddRange(new Control[] { lbl, this.Edt关键字, this.chk在租, this.btnSearch, this.Grd租赁单, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnSearch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(700, 426);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "租赁记录";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 列出租赁单
        /// </summary>
        public override void FormOnLoad()
        {
            // The OK button is visible only when choosing, and double-click checks the same flag.
            // In browse mode no row can be returned.
            this.btnOK.Visible = this.b选择;
            this.btnSearch_Click(null, null);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The column aliases also serve as grid headers. btnOK_Click reads the 租赁单号 alias by
            // name, so renaming it breaks selection. The CASE maps State 0 to 租赁中, 1 to 已完结 and
            // anything else to blank. "where 1=1" lets each optional filter be appended with
            // "and".
            string sql = @"select a.Id as 租赁单号, a.UserNM as 租赁人, a.UserPhone as 手机号, a.BeginTime as 租赁时间, a.EndTime as 结束时间,
                a.YJMoney as 押金, a.RentMoney as 租金, a.RentBadMoney as 报损, a.BackDiscountMoney as 优惠,
                case a.State when 0 then '租赁中' when 1 then '已完结' else '' end as 状态
                from RentRecord a where 1=1 ";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            if (this.chk在租.Checked)
            {
                sql += " and a.State = 0 ";
            }
            if (this.Edt关键字.Text.Trim() != string.Empty)
            {
                // One parameter matches either column. For example, typing a phone number finds
                // every order for that phone, while typing an Id finds that single order.
                sql += " and (a.UserPhone = @key or a.Id = @key) ";
                parameters.Add("@key", this.Edt关键字.Text.Trim());
            }
            sql += " order by a.BeginTime desc";
            this.Grd租赁单.DataSource = DBServiceHelper.businessDbHelper.Fill(sql, parameters);
        }

        private void Grd租赁单_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a column header does nothing.
            if (e.RowIndex >= 0 && this.b选择)
            {
                this.btnOK_Click(sender, e);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.Grd租赁单.CurrentRow == null)
            {
                this.ListBoxAdd("请先选择租赁单", true);
                return;
            }
            this.租赁单号 = Convert.ToString(this.Grd租赁单.CurrentRow.Cells["租赁单号"].Value);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
