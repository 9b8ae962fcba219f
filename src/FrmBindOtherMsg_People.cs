/*
 * Edits the list of people bound to one ticket. The caller sets cardEntity, and optionally 限制数量
 * and ParentText. FormOnLoad fills the grid with the ticket's current bindings from
 * t_CardNoAndPeople. People are then added by typing their details or by reading an ID card, and
 * removed with the grid's button column, all in memory only. On save, all of the ticket's existing
 * bindings are marked deleted. Each grid row is then matched to a BaseStaffNew person by ID
 * number, or a new person is created, and bound again with the ticket's dates and payment type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmBindOtherMsg_People
    /// 门票绑定人员: 列出门票已登记的人员 (t_CardNoAndPeople), 录入或读证件添加、移除, 最多 限制数量 人;
    /// 保存时人员入人员库 (BaseStaffNew), 门票原登记的人员作废, 按列表重新登记 (有效期同门票)
    /// </summary>
    public class FrmBindOtherMsg_People : BaseForm
    {
        /// <summary>
        /// 调用窗体的标题 (读证件提示用)
        /// </summary>
        public string ParentText = string.Empty;

        /// <summary>
        /// 一张票最多绑定的人数 (0 为不限)
        /// </summary>
        public int 限制数量 = 0;

        /// <summary>
        /// 要绑定人员的门票
        /// </summary>
        public cardEntity cardEntity = null;

        private Label lblCard;
        private TextBox Edt证件姓名;
        private TextBox Edt证件号码;
        private TextBox Edt手机号码;
        private Button btnAdd;
        private Button btnRead;
        private DataGridViewExtend GridPeople;
        private Button btnSave;
        private Button btnExit;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmBindOtherMsg_People()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The grid columns are filled by position: hidden PeopleID, name, ID number, phone, then
        /// the remove button column. Rows.Add calls elsewhere rely on this order.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCard = new Label();
            this.Edt证件姓名 = new TextBox();
            this.Edt证件号码 = new TextBox();
            this.Edt手机号码 = new TextBox();
            this.btnAdd = new Button();
            this.btnRead = new Button();
            this.GridPeople = new DataGridViewExtend();
            this.btnSave = new Button();
            this.btnExit = new Button();
            this.SuspendLayout();
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 80;
            this.lblCard.Location = new Point(8, 8);
            this.lblCard.Size = new Size(580, 22);
            Label l1 = new Label() { Text = "姓名", Location = new Point(8, 44), Size = new Size(40, 22) };
            this.Edt证件姓名.Location = new Point(50, 42);
            this.Edt证件姓名.Size = new Size(90, 23);
            Label l2 = new Label() { Text = "证件号", Location = new Point(146, 44), Size = new Size(50, 22) };
            this.Edt证件号码.Location = new Point(198, 42);
            this.Edt证件号码.Size = new Size(160, 23);
            Label l3 = new Label() { Text = "手机", Location = new Point(364, 44), Size = new Size(36, 22) };
            this.Edt手机号码.Location = new Point(402, 42);
            this.Edt手机号码.Size = new Size(100, 23);
            this.btnAdd.Text = "录入";
            this.btnAdd.Location = new Point(508, 40);
            this.btnAdd.Size = new Size(44, 27);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnRead.Text = "读证";
            this.btnRead.Location = new Point(554, 40);
            this.btnRead.Size = new Size(44, 27);
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            top.Controls.AddRange(new Control[] { this.lblCard, l1, this.Edt证件姓名, l2, this.Edt证件号码, l3, this.Edt手机号码, this.btnAdd, this.btnRead });
            this.GridPeople.Dock = DockStyle.Fill;
            this.GridPeople.AllowUserToAddRows = false;
            this.GridPeople.ReadOnly = true;
            this.GridPeople.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridPeople.Columns.Add("ColPeopleID", "人员ID");
            this.GridPeople.Columns.Add("Col证件姓名", "姓名");
            this.GridPeople.Columns.Add("Col证件号码", "证件号码");
            this.GridPeople.Columns.Add("Col手机号码", "手机");
            this.GridPeople.Columns.Add(new DataGridViewButtonColumn() { Name = "Col移除", HeaderText = "移除", Text = "移除", UseColumnTextForButtonValue = true });
            this.GridPeople.Columns["ColPeopleID"].Visible = false;
            this.GridPeople.CellContentClick += new DataGridViewCellEventHandler(this.GridPeople_CellContentClick);
            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 40;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Location = new Point(400, 6);
            this.btnSave.Size = new Size(90, 28);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Location = new Point(500, 6);
            this.btnExit.Size = new Size(90, 28);
            bottom.Controls.Add(this.btnSave);
            bottom.Controls.Add(this.btnExit);
            this.Controls.Add(this.GridPeople);
            this.Controls.Add(top);
            this.Controls.Add(bottom);
            this.AcceptButton = this.btnAdd;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(606, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "绑定人员";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 列出门票已登记的人员
        /// </summary>
        public override void FormOnLoad()
        {
            // Without a ticket number, the form sets a Cancel result while it loads and shows
            // nothing more.
            if (this.cardEntity == null || string.IsNullOrEmpty(this.cardEntity.Cardno))
            {
                this.ListBoxAdd("没有要绑定人员的门票", true);
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            this.lblCard.Text = "票号[" + this.cardEntity.Cardno + "]  " + (this.限制数量 > 0 ? "最多绑定" + this.限制数量 + "人" : "绑定人数不限");
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Cardno", this.cardEntity.Cardno);
            // Only rows that are not deleted are read, and a null DeletionStateCode counts as 0.
            // The phone comes from the left-joined BaseStaffNew, so it is empty when no person row
            // matches.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill("select a.PeopleID, a.Name, a.IDNumber, b.Phone from t_CardNoAndPeople a left join BaseStaffNew b on a.PeopleID = b.Id where a.Cardno = @Cardno and ISNULL(a.DeletionStateCode,0)=0 order by a.Id", parameters);
            foreach (DataRow dr in dt.Rows)
            {
                this.GridPeople.Rows.Add(dr["PeopleID"].ToString(), dr["Name"].ToString(), dr["IDNumber"].ToString(), dr["Phone"].ToString());
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // A null result means no card was read, and nothing changes. Otherwise the name and
            // number are filled in and the add path runs, so the same checks apply; the phone box
            // keeps what was typed.
            IDCardMsg msg = this.SFZ_ReadSFZ(this.ParentText);
            if (msg != null)
            {
                this.Edt证件姓名.Text = msg.Name;
                this.Edt证件号码.Text = msg.ID;
                this.btnAdd_Click(sender, e);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = this.Edt证件姓名.Text.Trim();
            string idno = this.Edt证件号码.Text.Trim();
            if (name == string.Empty || idno == string.Empty)
            {
                this.ListBoxAdd("证件姓名和证件号码不能为空", true);
                return;
            }
            // The limit is checked before duplicates. For example, with a limit of 2 and two rows
            // already present, any third person is rejected.
            if (this.限制数量 > 0 && this.GridPeople.Rows.Count >= this.限制数量)
            {
                this.ListBoxAdd("该门票最多绑定" + this.限制数量 + "人", true);
                return;
            }
            foreach (DataGridViewRow row in this.GridPeople.Rows)
            {
                // The comparison is an exact string match against the trimmed input.
                if (Convert.ToString(row.Cells["Col证件号码"].Value) == idno)
                {
                    this.ListBoxAdd("证件号[" + idno + "]已录入，不可重复", true);
                    return;
                }
            }
            // New rows have an empty PeopleID. Saving looks people up by ID number, not by this
            // column.
            this.GridPeople.Rows.Add("", name, idno, this.Edt手机号码.Text.Trim());
            this.Edt证件姓名.Text = string.Empty;
            this.Edt证件号码.Text = string.Empty;
            this.Edt手机号码.Text = string.Empty;
            this.Edt证件姓名.Focus();
        }

        private void GridPeople_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (RowIndex -1) and clicks on other columns are ignored. A removal only
            // takes effect in the database when the list is saved.
            if (e.RowIndex >= 0 && this.GridPeople.Columns[e.ColumnIndex].Name == "Col移除")
            {
                this.GridPeople.Rows.RemoveAt(e.RowIndex);
            }
        }

        /// <summary>
        /// 保存: 人员入库, 门票原登记作废, 按列表重新登记
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            BaseOneCardService<tCardNoAndPeopleEntity> service = new BaseOneCardService<tCardNoAndPeopleEntity>(tCardNoAndPeopleEntity.TableName);
            string message;
            // All writes run inside DBServiceHelper.Run, which reports failure as false together
            // with a message.
            bool ok = DBServiceHelper.Run(() =>
            {
                // Every existing binding for the ticket is marked deleted before the grid is
                // written back, so saving an empty grid leaves the ticket with no bindings.
                service.SetDeletedBy(this.UserInfo, "Cardno", this.cardEntity.Cardno);
                foreach (DataGridViewRow row in this.GridPeople.Rows)
                {
                    string idno = Convert.ToString(row.Cells["Col证件号码"].Value);
                    // A person who already exists keeps their stored name and ID number for the
                    // binding. The name and phone from the grid are used only when a new person is
                    // created.
                    BaseStaffNewEntity staff = DBServiceHelper.BaseStaffNewService.GetEntityBy("IDNumber", idno);
                    if (staff == null || staff.Id == null)
                    {
                        staff = new BaseStaffNewEntity();
                        staff.Name = Convert.ToString(row.Cells["Col证件姓名"].Value);
                        staff.IDNumber = idno;
                        staff.Phone = Convert.ToString(row.Cells["Col手机号码"].Value);
                        // IDTypeID is 0 when the number passes CheckIDCard18, and 1 otherwise.
                        staff.IDTypeID = StringUtil.CheckIDCard18(idno) ? 0 : 1;
                        staff.Enabled = 1;
                        staff.DeletionStateCode = 0;
                        staff.FaceID = 0;
                        staff.FingerID = 0;
                        staff.Socialno = this.cardEntity.Socialno;
                        staff.SocialNM = this.cardEntity.SocialNM;
                        // The new person's key is taken from the value that Insert returns, and
                        // the binding row below uses it.
                        staff.Id = ConvertUtil.ToInt(DBServiceHelper.BaseStaffNewService.Insert(this.UserInfo, staff));
                    }
                    tCardNoAndPeopleEntity people = new tCardNoAndPeopleEntity();
                    people.Cardno = this.cardEntity.Cardno;
                    people.Orderno = this.cardEntity.Orderno;
                    people.Kind_No = this.cardEntity.Kind_no;
                    people.PeopleID = staff.Id;
                    people.Name = staff.Name;
                    people.IDNumber = staff.IDNumber;
                    // BSFZ uses the same CheckIDCard18 test, but with the reverse values: 1 when
                    // it passes.
                    people.BSFZ = StringUtil.CheckIDCard18(staff.IDNumber) ? 1 : 0;
                    // The binding is valid for the same period as the ticket.
                    people.BeginDate = this.cardEntity.Starttime;
                    people.EndDate = this.cardEntity.Endtime;
                    people.Socialno = this.cardEntity.Socialno;
                    people.SocialNM = this.cardEntity.SocialNM;
                    people.Paidtype = this.cardEntity.Paidtype;
                    people.Enabled = 1;
                    people.DeletionStateCode = 0;
                    service.Insert(this.UserInfo, people);
                }
            }, out message);
            if (!ok)
            {
                this.ListBoxAdd("绑定人员失败:" + message, true);
                return;
            }
            // The count reported is the number of grid rows that were saved.
            this.ListBoxAdd("票号[" + this.cardEntity.Cardno + "]绑定人员" + this.GridPeople.Rows.Count + "人", false);
            this.DialogResult = DialogResult.OK;
        }
    }
}
