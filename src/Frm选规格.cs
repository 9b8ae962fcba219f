/*
 * Picks the spec, price and quantity for one dish. The caller sets 商品ID, 价格 and 数量. FormOnLoad
 * shows the dish name, the spec list and those starting values. OK writes the choices back into
 * the same public fields, which the caller then reads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm选规格
    /// 触摸点菜时选规格 (GuiGeGroup, 可不选)、单价与数量: 调用方给出 商品ID/价格, 确定后读回
    /// 价格、所选规格ID、所选规格名称、数量
    /// </summary>
    public class Frm选规格 : BaseForm
    {
        /// <summary>
        /// 菜品 (ticket_kind.Id)
        /// </summary>
        public string 商品ID = string.Empty;

        /// <summary>
        /// 单价
        /// </summary>
        public decimal 价格 = 0;

        /// <summary>
        /// 所选规格 (未选为空)
        /// </summary>
        public string 所选规格ID = string.Empty;

        /// <summary>
        /// 所选规格名称
        /// </summary>
        public string 所选规格名称 = string.Empty;

        /// <summary>
        /// 数量
        /// </summary>
        public int 数量 = 1;

        private Label lbl菜品;
        private ListBox lst规格;
        private NumericUpDown num价格;
        private NumericUpDown num数量;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm选规格()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbl菜品 = new Label();
            this.lst规格 = new ListBox();
            this.num价格 = new NumericUpDown();
            this.num数量 = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lbl菜品.Name = "lbl菜品";
            this.lbl菜品.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.lbl菜品.Location = new Point(12, 10);
            this.lbl菜品.Size = new Size(280, 26);
            this.Controls.Add(new Label { Text = "规格", Location = new Point(12, 44), Size = new Size(50, 20) });
            this.lst规格.Name = "lst规格";
            this.lst规格.DisplayMember = "name";
            this.lst规格.Location = new Point(66, 44);
            this.lst规格.Size = new Size(220, 100);
            this.Controls.Add(new Label { Text = "单价", Location = new Point(12, 155), Size = new Size(50, 20) });
            this.num价格.Name = "num价格";
            this.num价格.DecimalPlaces = 2;
            this.num价格.Maximum = 1000000;
            this.num价格.Location = new Point(66, 152);
            this.num价格.Size = new Size(120, 23);
            this.Controls.Add(new Label { Text = "数量", Location = new Point(12, 187), Size = new Size(50, 20) });
            this.num数量.Name = "num数量";
            this.num数量.Minimum = 1;
            this.num数量.Maximum = 10000;
            this.num数量.Location = new Point(66, 184);
            this.num数量.Size = new Size(120, 23);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Location = new Point(120, 220);
            this.btnOK.Size = new Size(80, 30);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(206, 220);
            this.btnCancel.Size = new Size(80, 30);
            this.Controls.AddRange(new Control[] { this.lbl菜品, this.lst规格, this.num价格, this.num数量, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(300, 262);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "选规格";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示菜名、规格 (第一项为不选)、单价与数量
        /// </summary>
        public override void FormOnLoad()
        {
            ticketkindEntity kind = DBServiceHelper.ticketkindService.GetEntity(this.UserInfo, this.商品ID);
            this.lbl菜品.Text = kind == null ? string.Empty : kind.Name;
            // Specs come from the whole GuiGeGroup table and are not filtered by dish.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, "select id, name from GuiGeGroup where isnull(DeletionStateCode,0)=0 order by id");
            // A row with a DBNull id goes first, so the list starts on "(无)". btnOK_Click treats
            // that null id as no spec chosen.
            DataRow none = dt.NewRow();
            none["id"] = DBNull.Value;
            none["name"] = "(无)";
            dt.Rows.InsertAt(none, 0);
            this.lst规格.DataSource = dt;
            // The starting values are clamped to the controls' minimums, so a negative price shows
            // 0 and a quantity of 0 shows 1.
            this.num价格.Value = Math.Max(0, this.价格);
            this.num数量.Value = Math.Max(1, this.数量);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DataRowView row = this.lst规格.SelectedItem as DataRowView;
            // Both a null SelectedItem and the "(无)" row leave 所选规格ID and 所选规格名称 empty. Only a
            // real spec row fills them.
            bool b选规格 = row != null && row["id"] != DBNull.Value;
            this.所选规格ID = b选规格 ? row["id"].ToString() : string.Empty;
            this.所选规格名称 = b选规格 ? row["name"].ToString() : string.Empty;
            this.价格 = this.num价格.Value;
            // The quantity returned is always at least 1, because num数量 has a Minimum of 1.
            this.数量 = ConvertUtil.ToInt(this.num数量.Value);
            this.DialogResult = DialogResult.OK;
        }
    }
}
