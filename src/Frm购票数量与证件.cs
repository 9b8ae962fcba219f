/*
 * Runs a ticket-purchase dialog that collects identity documents for one ticket kind and turns
 * them into a ticket count. FormOnLoad loads the kind's allowed document rules into
 * dataGridViewExtend2. It also rebuilds any rows already in idlist and starts a 500 ms timer that
 * polls the card reader. Documents arrive by reader, typed fields, staff picker, Excel, clipboard
 * or electronic ID code, and every path ends in AddGrid (ticket holders) or 添加监护人 (guardians).
 * Each row added to or removed from GridSFZ rewrites Edt证件数, whose TextChanged handler recomputes
 * the ticket count and the required guardian count. buttonExtend6_Click validates these counts,
 * links guardians in the database, writes idlist back and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using DotNet.Utilities;
using DotNet.Business.OneCardFrm;
using System.Text.RegularExpressions;
using System.Diagnostics;
using DotNet.WinForm.CommonModule.SystemManageModule;

namespace DotNet.WinForm
{
    public partial class Frm购票数量与证件 : BaseForm
    {
        /// <summary>
        /// Passed unchanged to SFZ_ReadSFZ on every timer tick.
        /// </summary>
        public string CurForm = string.Empty;
        /// <summary>
        /// Serves as both input and output: rows in it are shown in GridSFZ at load, and a
        /// confirmed purchase clears it and refills it from the grid.
        /// </summary>
        public List<IdnoInfo> idlist = new List<IdnoInfo>();
        /// <summary>
        /// When the ticket kind has IsSaleOneAll set to 1, AddGrid rejects any document number
        /// already present in this list, in addition to the grid's own duplicate check.
        /// </summary>
        public List<IdnoInfo> 所有idlist = new List<IdnoInfo>();
        /// <summary>
        /// When true, the price box is editable and a confirmed purchase copies its text back into
        /// 价格.
        /// </summary>
        public bool b不定价 = false;
        /// <summary>
        /// Shown in Edt价格 at load. It is overwritten only on a confirmed purchase with b不定价 set.
        /// </summary>
        public string 价格 = "";
        /// <summary>
        /// Must be set before the form loads. Its Id, ZjNum, NeedParentID and sale flags drive the
        /// rule query, the ticket arithmetic and the repeat-purchase checks.
        /// </summary>
        public Business.OneCard.ticketkindEntity ticketkindEntity = null;
        public decimal TicketPrice = 0;
        public string Autoidno = string.Empty;
        public string Autoidname = string.Empty;
        /// <summary>
        /// Required guardian count, recomputed whenever the document count changes. It is read both
        /// when adding guardians and when confirming.
        /// </summary>
        int 监护人数 = 0;
        /// <summary>
        /// Set only by the skip menu item, so a caller receiving Cancel can tell a skip from a
        /// plain cancel.
        /// </summary>
        public bool b跳过 = false;
        /// <summary>
        /// Filled from Edt票数 during confirmation, before the guardian checks run. A later failing
        /// check therefore still leaves it set.
        /// </summary>
        public int 购票数量 = 0;

        public Frm购票数量与证件()
        {
            this.bLoadImageUnion = false;
            InitializeComponent();
        }

        /// <summary>
        /// Any exception here, including a null ticketkindEntity, is reported and the dialog result
        /// is set to Cancel. Because the catch also reads ticketkindEntity.Name, a null entity
        /// throws again inside the catch.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                Edt证件数.Text = "0";
                Edt票数.Text = "0";
                // The price starts read-only. It becomes editable only for kinds without a fixed
                // price.
                Edt价格.Text = 价格;
                Edt价格.Enabled = false;
                if (b不定价)
                {
                    Edt价格.Enabled = true;
                }
                //获取证件类型
                ComboBoxSelect.GetIDType(base.UserInfo, this.Edt证件类型);
                // Selecting index 0 gives the document type combo a value before any entry.
                // AddGrid and 添加监护人 read its SelectedValue later.
                if (this.Edt证件类型.Items.Count > 0) Edt证件类型.SelectedIndex = 0;

                textBoxExtend2.Text = ticketkindEntity.Name;

                // Lists the discount rules linked to this ticket kind through CardTypeDiscount.
                // The column aliases match the DataPropertyName of each grid column. isnull turns
                // missing flags into 0, which the check-box columns map to unchecked through their
                // "0"/"1" False and True values.
                string strSql = " select a.id as 规则ID,a.name as 规则名称, SFZCondition as 地址限制, a.CodeCondition as 证件号码前缀,\r\n" +
                               "a.MinAge as 最小年龄,a.MaxAge as 最大年龄,isnull(a.SFZCheck,0) as 可阅读器录入,isnull(a.CanInput,0) as 可阅读器录入 ,a.StaffType as 人员入库分组ID\r\n" +
                               "                                from  CardTypeDiscount c \r\n                                left join  TicketSaleDiscount a  on a.id = c.TicketSaleDiscountID\r\n" + "                                where c.Kindno=" + ticketkindEntity.Id;

                DataTable dt = Business.OneCard.DBServiceHelper.businessDbHelper.Fill(base.UserInfo, strSql);
                dataGridViewExtend2.DataSource = dt;
                // With no rules, AddGrid could never accept a document, so the dialog is cancelled
                // at once.
                if (dt == null || dt.Rows.Count == 0)
                {
                    ListBoxAdd("票类[" + ticketkindEntity.Name + "]未先配置购票证件规则，无法购票，请先配置购票证件规则", true);
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
                lbltip.Text = "1票/" + ticketkindEntity.ZjNum + "证";

                // The guardian tab and the "record as guardian" check box appear only when the
                // kind has NeedParentID equal to 1. Chk监护人.Visible then acts as the guardian-mode
                // flag throughout the form.
                Tab监护人.Visible = false;
                Chk监护人.Visible = false;
                if (ticketkindEntity.NeedParentID == 1)
                {
                    Tab监护人.Visible = true;
                    Chk监护人.Visible = true;
                }
                // Each Rows.Add raises RowsAdded, which updates Edt证件数 and through it the ticket
                // and guardian counts. Re-opened dialogs therefore show correct totals without
                // extra code.
                if (idlist.Count > 0)
                {
                    foreach (var item in idlist)
                    {
                        System.Windows.Forms.DataGridViewRow DataGridViewRowTemp = new System.Windows.Forms.DataGridViewRow();
                        foreach (System.Windows.Forms.DataGridViewColumn dataGridViewColumn in this.GridSFZ.Columns)
                        {
                            DataGridViewRowTemp.Cells.Add(dataGridViewColumn.CellTemplate.Clone() as System.Windows.Forms.DataGridViewCell);
                        }

                        // Cell indexes follow the column order set in the designer: 0 rule ID, 1
                        // staff ID, 2 name, 3 number, 4 phone, 5 type, 6 rule name, 7 guardian ID,
                        // 8 guardian description, 9 remove button.
                        DataGridViewRowTemp.Cells[0].Value = item.zjid;
                        DataGridViewRowTemp.Cells[1].Value = item.staffid;
                        DataGridViewRowTemp.Cells[2].Value = item.idname;
                        DataGridViewRowTemp.Cells[3].Value = item.idno;
                        DataGridViewRowTemp.Cells[4].Value = item.phone;
                        DataGridViewRowTemp.Cells[5].Value = item.zjtype;
                        DataGridViewRowTemp.Cells[6].Value = item.zjguize;
                        DataGridViewRowTemp.Cells[7].Value = item.监护人ID;
                        // The guardian description is blanked here. It is rebuilt during
                        // confirmation from the guardian grid.
                        DataGridViewRowTemp.Cells[8].Value = "";
                        this.GridSFZ.Rows.Add(DataGridViewRowTemp);
                    }
                }

                dataGridViewExtend1.Rows.Clear();
                if (ticketkindEntity.NeedParentID == 1)
                {
                    // Builds an IN list that starts with 0 so it is never empty. For example,
                    // guardian IDs 12 and 15 give "(0,12,15)", and rows without a guardian add an
                    // empty item after a comma.
                    string SQLc = "(0";
                    for (int i = 0; i < GridSFZ.Rows.Count; i++)
                    {
                        SQLc += "," + GridSFZ.Rows[i].Cells[Col监护人ID2.Name].Value.ToString();
                    }
                    SQLc += ")";
                    DataTable dtzhaosi = Business.OneCard.DBServiceHelper.businessDbHelper.Fill("select  * from BaseStaffNew where  id in " + SQLc);

                    // Each guardian record found fills the guardian grid in its column order:
                    // name, number, phone, then the hidden staff ID used when confirming.
                    foreach (DataRow drr in dtzhaosi.Rows)
                    {
                        Business.OneCard.BaseStaffNewEntity BaseStaffEntity = new Business.OneCard.BaseStaffNewEntity(drr);
                        System.Windows.Forms.DataGridViewRow DataGridViewRowTemp = new System.Windows.Forms.DataGridViewRow();
                        foreach (System.Windows.Forms.DataGridViewColumn dataGridViewColumn in this.dataGridViewExtend1.Columns)
                        {
                            DataGridViewRowTemp.Cells.Add(dataGridViewColumn.CellTemplate.Clone() as System.Windows.Forms.DataGridViewCell);
                        }

                        DataGridViewRowTemp.Cells[0].Value = BaseStaffEntity.Name;
                        DataGridViewRowTemp.Cells[1].Value = BaseStaffEntity.IDNumber;
                        DataGridViewRowTemp.Cells[2].Value = BaseStaffEntity.Phone;
                        DataGridViewRowTemp.Cells[3].Value = BaseStaffEntity.Id;
                        this.dataGridViewExtend1.Rows.Add(DataGridViewRowTemp);
                    }

                }
                // Starts reader polling only after the grids are filled, so an early read cannot
                // interleave with the rebuild.
                timer1.Enabled = true;

                Edt证件姓名.SelectAll();
                Edt证件姓名.Focus();
            }
            catch (Exception e)
            {
                ListBoxAdd("获取票类[" + ticketkindEntity.Name + "]信息异常:" + e.Message, true);
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void FrmCardTypeSaleSelect_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape follows the same path as the cancel-purchase button, including its
            // confirmation prompt when documents were entered.
            if (e.KeyCode == Keys.Escape) buttonExtend7_Click(null, null);
        }

        /// <summary>
        /// Handles the remove button column of the ticket grid. Removing a row raises RowsRemoved,
        /// which lowers the document and ticket counts.
        /// </summary>
        private void GridSFZ_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //移除
            if (GridSFZ.Columns[e.ColumnIndex] == Col移除)
            {
                try
                {
                    // Removes CurrentRow rather than e.RowIndex. With full-row selection, clicking
                    // the button cell has already made that row current.
                    GridSFZ.Rows.Remove(GridSFZ.CurrentRow);
                }
                catch (Exception err)
                {
                    ListBoxAdd(err.Message, true);
                }
            }
        }

        /// <summary>
        /// Polls the card reader once per tick. A successful read fills the entry fields and
        /// submits them like the add button.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the read and the add run. Message boxes or DoEvents
            // inside them would otherwise let another tick start a second read on top of this one.
            timer1.Enabled = false;
            try
            {
                //读取身份证信息
                IDCardMsg retMsg = SFZ_ReadSFZ(CurForm);
                if (retMsg != null)
                {
                    // An empty reader type maps the combo to value 0. Otherwise the reader's type
                    // string must parse as an integer, or Convert throws and the catch logs the
                    // read error.
                    if (string.IsNullOrEmpty(retMsg.证件类型)) Edt证件类型.SelectedValue = 0;
                    else Edt证件类型.SelectedValue = Convert.ToInt32(retMsg.证件类型);
                    Edt证件号码.Text = retMsg.ID;
                    Edt证件姓名.Text = retMsg.Name;
                    Edt证件地址.Text = retMsg.Addr;
                    // Calls the handler directly, so the same validation and field clearing apply
                    // as for a manual entry.
                    buttonExtend4_Click(buttonExtend4, e);
                }
            }
            catch (Exception err)
            {
                ListBoxAdd("读取证件:" + err.Message, true);
            }
            finally
            {
                // Polling restarts in finally, so a failed read does not stop later reads.
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 录入按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonExtend4_Click(object sender, EventArgs e)
        {
            // Name and number are required, and identity card numbers must pass the 18-digit check
            // before anything is stored. Other document types skip that check.
            try
            {
                if (Edt证件姓名.Text.Trim() == "")
                {
                    ListBoxAdd_Value = "证件姓名不能为空";
                    Edt证件姓名.Focus();
                    return;
                }
                if (Edt证件号码.Text.Trim() == "")
                {
                    ListBoxAdd_Value = "证件号码不能为空";
                    Edt证件号码.Focus();
                    return;
                }
                if (Edt证件类型.Text == "身份证" && !StringUtil.CheckIDCard18(Edt证件号码.Text.Trim()))
                {
                    ListBoxAdd_Value = "请输入正确的身份证号码";
                    return;
                }
                // Guardian mode requires both a visible and a checked box. For kinds without
                // guardians, the hidden box cannot redirect entries away from the ticket grid.
                if (Chk监护人.Visible && Chk监护人.Checked)
                {
                    添加监护人(Edt证件姓名.Text, Edt证件号码.Text, Edt证件类型.Text, Edt证件地址.Text, Edt手机号码.Text); ;
                }
                else
                    AddGrid(Edt证件姓名.Text, Edt证件号码.Text, Edt证件类型.Text, Edt证件地址.Text, Edt手机号码.Text);

                // The fields are cleared even when AddGrid or 添加监护人 rejected the entry, because
                // both report failures only through ListBoxAdd. The document type selection is
                // kept for the next entry.
                Edt证件姓名.Text = "";
                Edt证件号码.Text = "";
                Edt手机号码.Text = "";
                Edt证件地址.Text = "";
                if (Edt证件姓名.CanFocus) Edt证件姓名.Focus();
            }
            catch (Exception err)
            {
                ListBoxAdd("录入证件异常:" + err.Message, true);
            }
        }

        /// <summary>
        /// Checks a document against the rules and the staff database and adds it to GridSFZ. When
        /// BaseStaffEntity is given (staff picker), the database lookup and creation are skipped.
        /// Every rejection returns without adding a row.
        /// </summary>
        private void AddGrid(string 证件姓名, string 证件号码, string 证件类型, string 证件地址, string 手机号码, Business.OneCard.BaseStaffNewEntity BaseStaffEntity = null)
        {
            try
            {
                // Null address and phone become empty strings, so the Contains test and the new
                // staff record never see null.
                if (证件地址 == null) 证件地址 = "";
                if (手机号码 == null) 手机号码 = "";
                // A number already in the ticket grid is rejected, so each person counts once
                // toward the ticket total.
                for (int i = 0; i < GridSFZ.Rows.Count; i++)
                {
                    if (GridSFZ.Rows[i].Cells[Col证件号码.Name].Value.ToString() == 证件号码)
                    {
                        ListBoxAdd("证件号[" + 证件号码 + "]已录入，不可重复", true);
                        return;
                    }
                }

                // zjrefx counts the rules tried. Sex stays 0 unless an age check parses the
                // identity number. 分组ID, zjrefxid and zjrefxname record the first matching rule.
                int Sex = 0;
                int zjrefx = 0;//证件是否符合 0：无
                string zjrefxid = "";
                string zjrefxname = "";
                string 分组ID = "";
                foreach (DataGridViewRow gr in dataGridViewExtend2.Rows)
                {
                    // Rules are tried in grid order. A failure on any rule except the last moves
                    // to the next rule, and a failure on the last rule rejects the document. The
                    // age test applies only to valid 18-digit identity cards on rules with both
                    // bounds set.
                    zjrefx++;
                    //判断人员年龄
                    if (证件类型 == "身份证" && gr.Cells[Col最小年龄.Name].Value != null && !string.IsNullOrEmpty(gr.Cells[Col最小年龄.Name].Value.ToString())
                        && gr.Cells[Col最大年龄.Name].Value != null && !string.IsNullOrEmpty(gr.Cells[Col最大年龄.Name].Value.ToString()) && StringUtil.CheckIDCard18(证件号码))
                    {
                        // The bounds are inclusive. For example, a rule of 6 to 18 accepts ages 6
                        // and 18 and rejects 19.
                        int minAge = Convert.ToInt32(gr.Cells[Col最小年龄.Name].Value.ToString());
                        int maxAge = Convert.ToInt32(gr.Cells[Col最大年龄.Name].Value.ToString());
                        BirthdayAgeSex baType = StringUtil.GetBirthdayAgeSex(证件号码, DateTime.Now);
                        int age = baType.Age;
                        if (age < minAge || age > maxAge)
                        {
                            if (zjrefx >= dataGridViewExtend2.Rows.Count)
                            {
                                ListBoxAdd("证件年龄不符合条件", true);
                                return;
                            }
                            else continue;
                        }
                        // Sex comes from the identity number and is used only if a new staff
                        // record is created.
                        if (baType.Sex == "男") Sex = 0;
                        else Sex = 1;
                    }
                    //判断证件里的地址是否符合要求
                    bool b = false;
                    // The address rule is a semicolon-separated list of fragments, and any
                    // fragment found in the address satisfies it. An empty address never satisfies
                    // a rule that has a restriction.
                    if (gr.Cells[Col地址限制.Name].Value != null && !string.IsNullOrEmpty(gr.Cells[Col地址限制.Name].Value.ToString()) && !string.IsNullOrEmpty(证件地址))
                    {
                        string[] aa = gr.Cells[Col地址限制.Name].Value.ToString().Split(';');
                        for (int i = 0; i < aa.Length; i++)
                        {
                            if (证件地址.Contains(aa[i]))
                            {
                                b = true;
                                break;
                            }
                        }
                    }
                    // When the address fails on a rule that is not the last, the else branch is
                    // skipped and the loop goes on to the next rule, the same as an explicit
                    // continue.
                    if (!b && gr.Cells[Col地址限制.Name].Value != null && !string.IsNullOrEmpty(gr.Cells[Col地址限制.Name].Value.ToString()))
                    {
                        if (zjrefx >= dataGridViewExtend2.Rows.Count)
                        {
                            ListBoxAdd("证件地址不符合条件", true);
                            return;
                        }

                    }
                    else
                    {
                        // The prefix rule is also semicolon-separated and is satisfied when the
                        // number starts with any entry. A rule without prefixes accepts every
                        // number at this point.
                        b = false;
                        if (gr.Cells[Col证件号码前缀.Name].Value != null && !string.IsNullOrEmpty(gr.Cells[Col证件号码前缀.Name].Value.ToString()))
                        {
                            string[] aa = gr.Cells[Col证件号码前缀.Name].Value.ToString().Split(';');
                            for (int i = 0; i < aa.Length; i++)
                            {
                                if (证件号码.StartsWith(aa[i]))
                                {
                                    b = true;
                                    break;
                                }
                            }
                            if (!b)
                            {
                                if (zjrefx >= dataGridViewExtend2.Rows.Count)
                                {
                                    ListBoxAdd("证件号码前缀不符合条件", true);
                                    return;
                                }
                                else continue;
                            }
                        }

                        // On a match, zjrefx is set to 1 so that the zero check below cannot fire.
                        // The rule's group, ID and name are taken for the new row.
                        zjrefx = 1;
                        分组ID = gr.Cells[Col人员入库分组ID.Name].Value.ToString();
                        zjrefxid = gr.Cells[Col规则ID.Name].Value.ToString();
                        zjrefxname = gr.Cells[Col规则名称.Name].Value.ToString();
                        break;
                    }
                }
                // Every failure on the last rule has already returned, so zjrefx is still 0 only
                // when the rule grid had no rows at all.
                if (zjrefx == 0)
                {
                    ListBoxAdd("该证件不在允许购票证件规则内", true);
                    return;
                }
                // Looks up a non-deleted staff record by number. Quotes are doubled so the number
                // stays one SQL string literal.
                if (BaseStaffEntity == null)
                {
                    //判断证件是否已经存在人员
                    string strSql = "select  a.* from  BaseStaffNew a where a.IDNumber='" + 证件号码.Replace("'", "''") + "'   and  ISNULL(a.DeletionStateCode,0)=0";
                    DataTable dt = Business.OneCard.DBServiceHelper.businessDbHelper.Fill(base.UserInfo, strSql);
                    string Result = string.Empty;
                    string OutMessage = string.Empty;
                    // Creates the staff record in the matched rule's group when none exists. The
                    // new ID returned by the service is needed for the grid row and for later
                    // guardian updates.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        //入库
                        BaseStaffEntity = new Business.OneCard.BaseStaffNewEntity();
                        BaseStaffEntity.Name = 证件姓名;
                        BaseStaffEntity.BaseOrganizeID = Utilities.ConvertUtil.ToInt(分组ID);
                        BaseStaffEntity.Phone = 手机号码;
                        BaseStaffEntity.Address = 证件地址;
                        BaseStaffEntity.DeletionStateCode = 0;
                        BaseStaffEntity.IDNumber = 证件号码;
                        BaseStaffEntity.Sex = Sex;
                        BaseStaffEntity.Enabled = 1;
                        BaseStaffEntity.FingerTag = "";
                        BaseStaffEntity.FaceID = 0;
                        BaseStaffEntity.FingerID = 0;
                        // The type ID comes from the combo's current value, not from the 证件类型
                        // argument, so the combo must still match the document being added.
                        BaseStaffEntity.IDTypeID = Edt证件类型.SelectedValue == null ? 0 : ConvertUtil.ToInt(Edt证件类型.SelectedValue.ToString());
                        BaseStaffEntity.SocialNM = BaseSystemInfo.SKName;
                        BaseStaffEntity.Socialno = BaseSystemInfo.SK;

                        string Id = Business.OneCard.DBServiceHelper.BaseStaffNewService.Add(base.UserInfo,BaseStaffEntity, out Result, out OutMessage);
                        // Only the OK status counts as success. Any other result reports the
                        // service message and adds nothing.
                        if (Result != StatusCode.OK.ToString())
                        {
                            ListBoxAdd("人员[" + BaseStaffEntity.Name + "]入库失败:" + OutMessage, true);
                            return;
                        }
                        else
                        {
                            BaseStaffEntity.Id = Utilities.ConvertUtil.ToInt(Id);
                            ListBoxAdd("添加人员[" + BaseStaffEntity.Name + "]入库成功", true);
                        }

                    }
                    else
                    {
                        // An existing record is used as stored, so its stored name and phone
                        // appear in the grid instead of the typed values.
                        BaseStaffEntity = new Business.OneCard.BaseStaffNewEntity(dt.Rows[0]);
                    }
                }
                // Documents on the purchase-restriction list are refused after the staff record
                // has been resolved or created.
                if (isblacklist(BaseStaffEntity.IDNumber))
                {
                    ListBoxAdd("证件[" + BaseStaffEntity.IDNumber + "]已限制购票", true);
                    return;
                }
                //单证件已经购票验证
                if (ticketkindEntity.IsSaleOne == 1 && ticketkindEntity.IsSaleOneAll == 1)
                {
                    //查询证件购票信息  
                    DataTable dttemp = Business.OneCard.DBServiceHelper.businessDbHelper.Fill(base.UserInfo, @"select Kind_No, EndDate,Cardno,orderno  from  t_CardNoAndPeople(nolock) where DeletionStateCode=0 
                    and EndDate >GETDATE() and BeginDate <getdate() and IDNumber='" + BaseStaffEntity.IDNumber.ToString().Replace("'", "''") + "'");
                    // Runs only when both single-sale flags are 1. It lists this person's ticket
                    // records that are not deleted and whose validity period contains the current
                    // time.
                    foreach (DataRow dr in dttemp.Rows)
                    {
                        string cardnosql = "select  1 from  tbackticket where Cardno='" + dr["Cardno"].ToString().Replace("'", "''") + "' and orderno=" + dr["orderno"].ToString();
                        DataTable cardnoexist = Business.OneCard.DBServiceHelper.businessDbHelper.Fill(base.UserInfo, cardnosql);
                        // A record with a matching entry in tbackticket is skipped, so a ticket
                        // that was returned no longer blocks buying the same kind again.
                        if (cardnoexist.Rows.Count == 0)//退票后可继续购票
                        {
                            if (ticketkindEntity.IsSaleOne == 1 && dr["Kind_No"].ToString() == ticketkindEntity.Id.ToString())
                            {
                                ListBoxAdd("人员[" + BaseStaffEntity.Name + "]已登记在票号[" + dr["Cardno"].ToString() + "]中，不可在日期[" + dr["EndDate"].ToString() + "]前重复购同一种票", true);
                                return;
                            }
                            if (ticketkindEntity.IsSaleOneAll == 1 && dr["Kind_No"].ToString() == ticketkindEntity.Id.ToString())
                            {
                                ListBoxAdd("人员[" + BaseStaffEntity.Name + "]已登记在票号[" + dr["Cardno"].ToString() + "]中，不可在日期[" + dr["EndDate"].ToString() + "]前重复购票", true);
                                return;
                            }
                        }
                    }
                }

                // Compares against the caller's 所有idlist, which can hold documents that are not in
                // this dialog's grid.
                if (ticketkindEntity.IsSaleOneAll == 1)
                {
                    foreach (IdnoInfo item in 所有idlist)
                    {
                        if (item.idno == BaseStaffEntity.IDNumber.ToString())
                        {
                            ListBoxAdd("证件号码[" + item.idno + "]已经录入，不可重复", true);
                            return;
                        }
                    }
                }
                // The guardian ID and description are left empty here and are filled only during
                // confirmation in guardian mode.
                System.Windows.Forms.DataGridViewRow DataGridViewRowTemp = new System.Windows.Forms.DataGridViewRow();
                foreach (System.Windows.Forms.DataGridViewColumn dataGridViewColumn in this.GridSFZ.Columns)
                {

                    DataGridViewRowTemp.Cells.Add(dataGridViewColumn.CellTemplate.Clone() as System.Windows.Forms.DataGridViewCell);
                }

                DataGridViewRowTemp.Cells[0].Value = zjrefxid;
                DataGridViewRowTemp.Cells[1].Value = BaseStaffEntity.Id;
                DataGridViewRowTemp.Cells[2].Value = BaseStaffEntity.Name;
                DataGridViewRowTemp.Cells[3].Value = BaseStaffEntity.IDNumber;
                DataGridViewRowTemp.Cells[4].Value = BaseStaffEntity.Phone;
                DataGridViewRowTemp.Cells[5].Value = 证件类型;
                DataGridViewRowTemp.Cells[6].Value = zjrefxname;
                DataGridViewRowTemp.Cells[7].Value = "";
                DataGridViewRowTemp.Cells[8].Value = "";
                this.GridSFZ.Rows.Add(DataGridViewRowTemp);

                //静脉录入
                if (BaseSystemInfo.meLuxHandReader != null && BaseSystemInfo.meLuxHandReader.GetConnectUserTokenList.Count > 0
                    && ticketkindEntity.IsFeatures == 1 && ticketkindEntity.FeaturesType == "掌静脉" && BaseStaffEntity.Handtag != "已录掌脉")
                {
                    // Palm-vein enrollment is offered only when a hand reader is connected with
                    // user tokens, the kind requires palm-vein features, and the person is not yet
                    // marked as enrolled.
                    InputHand(BaseStaffEntity);
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd("录入证件异常:" + ex.Message, true);
            }
        }

        /// <summary>
        /// 添加人员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            // Opens the staff picker and feeds each chosen record to the same add path. The
            // document type is taken from the current combo, not from the staff record.
            FrmStaffAdminNew frmStaffAdmin = null;
            try
            {
                frmStaffAdmin = new FrmStaffAdminNew();
                frmStaffAdmin.bSaleTicketMode = 2;
                if (frmStaffAdmin.ShowDialog() == DialogResult.OK)
                {
                    for (int i = 0; i < frmStaffAdmin.SelList.Count; i++)
                    {
                        Business.OneCard.BaseStaffNewEntity enmroll = Business.OneCard.DBServiceHelper.BaseStaffNewService.GetEntity(UserInfo, frmStaffAdmin.SelList[i]);
                        // Entries that cannot be loaded or have no ID are skipped, and the
                        // remaining selections are still processed.
                        if (enmroll == null || enmroll.Id == null) continue;
                        if (Chk监护人.Visible && Chk监护人.Checked)
                        {
                            添加监护人(enmroll.Name, enmroll.IDNumber, Edt证件类型.Text, enmroll.Address, enmroll.Phone, enmroll);
                        }
                        else
                            AddGrid(enmroll.Name, enmroll.IDNumber, Edt证件类型.Text, enmroll.Address, enmroll.Phone, enmroll);
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
            finally
            {
                // The picker is disposed in finally, whether it returned OK, was cancelled or
                // threw.
                if (frmStaffAdmin != null) frmStaffAdmin.Dispose();
            }
        }

        /// <summary>
        /// Captures a palm-vein template with Pic_SaveImageMsg using type 3. When a tag comes back,
        /// it is stored on the staff record and saved.
        /// </summary>
        void InputHand(Business.OneCard.BaseStaffNewEntity BaseStaffEntity)
        {
            string strTag = string.Empty;
            Business.OneCard.tFaceFingerInfoEntity handEntity = null;
            handEntity = Pic_SaveImageMsg(handEntity, BaseStaffEntity.IDNumber, 3, out strTag);
            // An empty tag means nothing was captured, so the record is not updated and no message
            // is shown.
            if (!string.IsNullOrEmpty(strTag))
            {
                string Result = string.Empty;
                string OutMessage = string.Empty;
                BaseStaffEntity.Handtag = strTag;
                Business.OneCard.DBServiceHelper.BaseStaffNewService.Update(base.UserInfo, BaseStaffEntity, out Result, out OutMessage);
                // Updates report success with OKUpdate, unlike inserts, which use OK.
                if (Result != StatusCode.OKUpdate.ToString())
                {
                    ListBoxAdd("录入人员[" + BaseStaffEntity.Name + "]掌脉失败", true);
                }
                else
                {
                    ListBoxAdd("录入人员[" + BaseStaffEntity.Name + "]掌脉成功", true);
                }
            }
        }
        /// <summary>
        /// Adds a guardian to the guardian grid. It reuses the staff lookup and creation from
        /// AddGrid but applies no discount rules, restriction list or purchase-history checks.
        /// </summary>
        private void 添加监护人(string 证件姓名, string 证件号码, string 证件类型, string 证件地址, string 手机号码, Business.OneCard.BaseStaffNewEntity BaseStaffEntity = null)
        {
            try
            {
                if (证件地址 == null) 证件地址 = "";
                if (手机号码 == null) 手机号码 = "";
                // Guardians are accepted only after at least one ticket document exists.
                if (GridSFZ.Rows.Count == 0)
                {
                    ListBoxAdd("请先录入购票证件", true);
                    return;
                }
                // Rejects further guardians once the guardian grid already holds more rows than
                // the required count.
                if (dataGridViewExtend1.Rows.Count > 监护人数)
                {
                    ListBoxAdd("监护人员数量已足，无需继续录入", true);
                    return;
                }
                // A person cannot be both a ticket holder and a guardian, and cannot be entered
                // twice as a guardian.
                for (int i = 0; i < GridSFZ.Rows.Count; i++)
                {
                    if (GridSFZ.Rows[i].Cells[Col证件号码.Name].Value.ToString() == 证件号码)
                    {
                        ListBoxAdd("证件号[" + 证件号码 + "]已录入为购票证件", true);
                        return;
                    }
                }
                for (int i = 0; i < dataGridViewExtend1.Rows.Count; i++)
                {
                    if (dataGridViewExtend1.Rows[i].Cells[Col监护人证件号码.Name].Value.ToString() == 证件号码)
                    {
                        ListBoxAdd("证件号[" + 证件号码 + "]已录入", true);
                        return;
                    }
                }
                // The identity number is parsed before the lookup, but the result is used only for
                // a new record's sex.
                BirthdayAgeSex baType = StringUtil.GetBirthdayAgeSex(证件号码, DateTime.Now);
                if (BaseStaffEntity == null)
                {
                    //判断证件是否已经存在人员
                    string strSql = "select  a.*  from  BaseStaffNew a where a.IDNumber='" + 证件号码.Replace("'", "''") + "'   and  ISNULL(a.DeletionStateCode,0)=0";
                    DataTable dt = Business.OneCard.DBServiceHelper.businessDbHelper.Fill(base.UserInfo, strSql);
                    string Result = string.Empty;
                    string OutMessage = string.Empty;
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        //入库
                        BaseStaffEntity = new Business.OneCard.BaseStaffNewEntity();
                        BaseStaffEntity.Name = 证件姓名;
                        // New guardians go into the group of the first rule row, whichever rule
                        // the ticket holders matched.
                        BaseStaffEntity.BaseOrganizeID = Utilities.ConvertUtil.ToInt(dataGridViewExtend2.Rows[0].Cells[Col人员入库分组ID.Name].Value.ToString());
                        BaseStaffEntity.Phone = 手机号码;
                        BaseStaffEntity.Address = 证件地址;
                        BaseStaffEntity.DeletionStateCode = 0;
                        BaseStaffEntity.IDNumber = 证件号码;
                        if (baType.Sex == "男") BaseStaffEntity.Sex = 0;
                        else BaseStaffEntity.Sex = 1;
                        BaseStaffEntity.Enabled = 1;
                        BaseStaffEntity.FingerTag = "";
                        BaseStaffEntity.FaceID = 0;
                        BaseStaffEntity.FingerID = 0;
                        BaseStaffEntity.IDTypeID = Edt证件类型.SelectedValue == null ? 0 : Utilities.ConvertUtil.ToInt(Edt证件类型.SelectedValue.ToString());
                        BaseStaffEntity.SocialNM = BaseSystemInfo.SKName;
                        BaseStaffEntity.Socialno = BaseSystemInfo.SK;

                        string Id = Business.OneCard.DBServiceHelper.BaseStaffNewService.Add(base.UserInfo, BaseStaffEntity, out Result, out OutMessage);
                        if (Result != StatusCode.OK.ToString())
                        {
                            ListBoxAdd("人员[" + BaseStaffEntity.Name + "]入库失败:" + OutMessage, true);
                            return;
                        }
                        else
                        {
                            BaseStaffEntity.Id = Convert.ToInt32(Id);
                            ListBoxAdd("添加人员[" + BaseStaffEntity.Name + "]入库成功", true);
                        }

                    }
                    else
                    {
                        BaseStaffEntity = new Business.OneCard.BaseStaffNewEntity(dt.Rows[0]);
                    }
                }
                // The cell order follows the guardian grid: name, number, phone, then the hidden
                // staff ID read at confirmation.
                System.Windows.Forms.DataGridViewRow DataGridViewRowTemp = new System.Windows.Forms.DataGridViewRow();
                foreach (System.Windows.Forms.DataGridViewColumn dataGridViewColumn in this.dataGridViewExtend1.Columns)
                {
                    DataGridViewRowTemp.Cells.Add(dataGridViewColumn.CellTemplate.Clone() as System.Windows.Forms.DataGridViewCell);
                }

                DataGridViewRowTemp.Cells[0].Value = BaseStaffEntity.Name;
                DataGridViewRowTemp.Cells[1].Value = BaseStaffEntity.IDNumber;
                DataGridViewRowTemp.Cells[2].Value = BaseStaffEntity.Phone;
                DataGridViewRowTemp.Cells[3].Value = BaseStaffEntity.Id;
                this.dataGridViewExtend1.Rows.Add(DataGridViewRowTemp);
            }
            catch (Exception ex)
            {
                ListBoxAdd("录入证件异常:" + ex.Message, true);
            }
        }

        #region 取消
        /// <summary>
        /// Stops reader polling before ending the dialog with Cancel.
        /// </summary>
        private void 取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        /// <summary>
        /// Imports names, numbers and phones from the first three columns of a sheet and submits
        /// each row through the add button.
        /// </summary>
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "Excel(*.xlsx)|*.xlsx|Excel(*.xls)|*.xls|所有文件|*.*";
                openFileDialog1.FilterIndex = 0;

                DialogResult dr = openFileDialog1.ShowDialog();
                if (DialogResult.OK == dr)
                {
                    string fileName = openFileDialog1.FileName;
                    DataTable dt = BaseExportExcel.ImportExcel(fileName);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Row numbers count the header as sheet row 1, so data row i is reported
                        // as row i+2. For example, the first data row is "第2行". Validation stops
                        // the import, but rows before it have already been added.
                        if (dt.Rows[i][0].ToString() == "")
                        {
                            ListBoxAdd_Value = "第" + (i + 2) + "行姓名不能为空";
                            return;
                        }
                        if (dt.Rows[i][1].ToString() == "")
                        {
                            ListBoxAdd_Value = "第" + (i + 2) + "行证件不能为空";
                            return;
                        }
                        // Numbers may contain only ASCII letters and digits, so spaces or
                        // punctuation stop the import at that row.
                        string pattern = "^[a-zA-Z0-9]*$";
                        Regex re = new Regex(pattern);
                        if (!re.IsMatch(dt.Rows[i][1].ToString()))
                        {
                            ListBoxAdd_Value = "Excel导入人员出错:第" + (i + 2) + "行证件包含有特殊字符";
                            return;
                        }

                        // The address is not imported and stays empty, because the add path clears
                        // it after each row. Address-restricted rules therefore reject imported
                        // rows.
                        Edt证件姓名.Text = dt.Rows[i][0].ToString();
                        Edt证件号码.Text = dt.Rows[i][1].ToString();
                        Edt手机号码.Text = dt.Rows[i][2].ToString();
                        //AddGrid
                        buttonExtend4.PerformClick();
                        // DoEvents lets the grid and counters repaint between rows of a long
                        // import.
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = "Excel导入人员出错," + ex.Message;
            }
        }

        /// <summary>
        /// Builds a one-row sample table with a constant query and saves it as an Excel template
        /// for the import.
        /// </summary>
        private void excel导入模板下载ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string sqlDown = @"select 姓名='张三',身份证='123456789012345678',手机号='1388888888'";
                DataTable dt = Business.OneCard.DBServiceHelper.businessDbHelper.Fill(base.UserInfo, sqlDown);
                string filename = "人员名单导入模板.xlsx";
                List<string> name = new List<string>();
                List<string> title = new List<string>();
                name.Add("姓名"); name.Add("身份证"); name.Add("手机号");
                title.Add("姓名"); title.Add("身份证"); title.Add("手机号");
                SaveFileDialog sfDialog = new SaveFileDialog();
                string saveName = BaseSystemInfo.StartupPath + "\\" + filename;
                sfDialog.FileName = filename;
                sfDialog.InitialDirectory = BaseSystemInfo.StartupPath;
                sfDialog.Filter = "Excel(*.xlsx)|*.xlsx|所有文件|*.*";
                sfDialog.FilterIndex = 0;
                sfDialog.RestoreDirectory = true;
                sfDialog.Title = "导出数据文件";
                if (sfDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    saveName = sfDialog.FileName;
                    // An open target file is refused, so the delete and rewrite below do not fail
                    // partway.
                    if (BaseExportExcel.CheckIsOpened(saveName))
                    {
                        FrmShowMessage.Show("Excel文件已经打开,请关闭后重试!", "提示");
                        return;
                    }
                    // The old file is deleted before writing, so the export starts from a new
                    // file.
                    if (File.Exists(saveName))
                    {
                        File.Delete(saveName);
                    }

                    BaseExportExcel.DataTableToExcel(name, title, dt, saveName, false);
                    // Opens the saved template with its associated program.
                    Process.Start(saveName);
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = "保存导入人员模板出错," + ex.Message;
            }

        }

        /// <summary>
        /// Each name and number pair from the clipboard dialog is submitted through the add button
        /// in order. Phone and address stay empty.
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            FrmClipboardIDputin f = new FrmClipboardIDputin();
            if (f.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < f.idlist.Count; i++)
                {
                    var ids = f.idlist[i];
                    Edt证件姓名.Text = ids.idname;
                    Edt证件号码.Text = ids.idno;
                    buttonExtend4.PerformClick();
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Enter in the electronic ID box sends the scanned code to the server. A valid response is
        /// filled into the fields and submitted like a typed entry.
        /// </summary>
        private void textBoxExtend1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    if (string.IsNullOrEmpty(textBoxExtend1.Text)) return;

                    string serverIp = GetSystemInfo().ServerIP;
                    int serverPort = ConvertUtil.ToInt(GetSystemInfo().CZCOM);
                    // Network type 1 switches to the second server address and HTTP port.
                    // Otherwise the port comes from the CZCOM setting.
                    if (Equip_GetEquipNettype() == 1)
                    {
                        serverIp = GetSystemInfo().ServerIP2;
                        serverPort = ConvertUtil.ToInt(GetSystemInfo().HttpPort2);
                    }
                    // A missing address or a port of 0 stops the request before any network call.
                    if (serverIp == "" || serverPort == 0)
                    {
                        ListBoxAdd("获取失败,未配置服务端IP", false);
                        return;
                    }
                    // The code is serialized as a JSON string literal, so the request body is the
                    // quoted text.
                    string datatxt = JsonConvert.SerializeObject(textBoxExtend1.Text);
                    string url = "http://" + serverIp + ":" + serverPort + "/api/Ticket/GetIDCodeQr";
                    ListBoxAdd("提交身份证二维码:" + datatxt, false);
                    string ss = HttpService.PostJson(datatxt, url);
                    if (!string.IsNullOrEmpty(ss))
                    {
                        IDCodeRsp idsp = JsonConvert.DeserializeObject<IDCodeRsp>(ss);
                        // Only success true with code "200" is accepted. Any other parsed response
                        // shows its msg, and an empty reply is ignored.
                        if (idsp != null && idsp.success == true && idsp.code == "200")
                        {
                            // The data field is itself a JSON string and is deserialized a second
                            // time into the name, number and phone.
                            Orginmsg org = JsonConvert.DeserializeObject<Orginmsg>(idsp.data);
                            Edt证件姓名.Text = org.name;
                            Edt证件号码.Text = org.cardNo;
                            Edt手机号码.Text = org.phone;
                            buttonExtend4.PerformClick();
                            Application.DoEvents();
                        }
                        else if (idsp != null)
                        {
                            ListBoxAdd_Value = idsp.msg;
                        }

                    }
                }
                catch (Exception err)
                {
                    ListBoxAdd("获取电子身份证信息异常:" + err.Message, true);
                }
                // The box is cleared and refocused after every Enter, whether or not the request
                // succeeded, so the next code can be scanned at once.
                textBoxExtend1.Clear();
                textBoxExtend1.Focus();
            }
        }

        /// <summary>
        /// Stops polling so no reader read runs after the form has closed.
        /// </summary>
        private void FrmCardTypeSaleSelect_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled = false;
        }

        /// <summary>
        /// The flag is set before the result so the caller sees it once the dialog returns.
        /// </summary>
        private void 跳过此步骤ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            b跳过 = true;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Removes a guardian through its remove column. Negative indexes from header clicks are
        /// filtered out.
        /// </summary>
        private void dataGridViewExtend1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //移除
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dataGridViewExtend1.Columns[e.ColumnIndex] == Col移除2)
            {
                try
                {
                    // Removing a guardian does not change the required count, so confirmation
                    // checks again whether enough remain.
                    dataGridViewExtend1.Rows.RemoveAt(e.RowIndex);

                }
                catch (Exception err)
                {
                    ListBoxAdd(err.Message, true);
                }
            }
        }

        //删除行事件
        private void GridSFZ_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Rewriting the count raises TextChanged on Edt证件数, which recomputes the ticket and
            // guardian totals.
            Edt证件数.Text = GridSFZ.Rows.Count.ToString();
        }

        //添加证件数事件
        private void GridSFZ_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // This runs for every added row, including rows rebuilt at load.
            Edt证件数.Text = GridSFZ.Rows.Count.ToString();
        }

        //证件数文本改变事件
        private void textBoxExtend4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Tickets use integer division of documents by ZjNum. For example, 5 documents
                // with ZjNum 2 show 2 tickets, and confirmation then rejects the leftover
                // document.
                Edt票数.Text = (ConvertUtil.ToInt(Edt证件数.Text) / ticketkindEntity.ZjNum).ToString();

                Edt监护人.Text = "0";
                if (Chk监护人.Visible)
                {
                    // One guardian is required per four documents, rounded up. For example, 9
                    // documents give 9/4 = 2 with remainder 1, so 3 guardians.
                    float f = (Utilities.ConvertUtil.ToInt(Edt证件数.Text) / 4);
                    float ff = (Utilities.ConvertUtil.ToInt(Edt证件数.Text) % 4);
                    if (ff > 0) f++;
                    Edt监护人.Text = ((int)f).ToString();
                    监护人数 = (int)f;
                }
            }
            catch (Exception err)
            {
                ListBoxAdd(err.Message, true);
            }
        }
        /// <summary>
        /// 确定购票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonExtend6_Click(object sender, EventArgs e)
        {
            // Confirmation requires at least one ticket, a non-empty, non-negative price and a
            // document count that is an exact multiple of ZjNum before anything is written.
            try
            {
                if (string.IsNullOrEmpty(Edt票数.Text) || ConvertUtil.ToInt(Edt票数.Text) <= 0)
                {
                    ListBoxAdd("请先录入购票证件", true);
                    return;
                }
                if (string.IsNullOrEmpty(Edt价格.Text.Trim()))
                {
                    MessageBox.Show("请先填写价格");
                    Edt价格.SelectAll();
                    Edt价格.Focus();
                    return;
                }
                if (ConvertUtil.ToDecimal(Edt价格.Text) < 0)
                {
                    MessageBox.Show("价格必须大于等于0");
                    Edt价格.SelectAll();
                    Edt价格.Focus();
                    return;
                }
                //判断购票的证件是否和总数对上
                if (ConvertUtil.ToInt(Edt证件数.Text) % ticketkindEntity.ZjNum > 0)
                {
                    ListBoxAdd("录入的证件数与票数不匹配", true);
                    return;
                }
                // The ticket count is stored here, before guardian validation, and stays set if a
                // later check returns.
                购票数量 = ConvertUtil.ToInt(Edt票数.Text);

                // In guardian mode, each ticket holder is linked to a guardian and the links are
                // saved in one batch before the dialog closes.
                if (Chk监护人.Visible)
                {
                    if (dataGridViewExtend1.Rows.Count < 监护人数)
                    {
                        ListBoxAdd("监护人数不足，请继续录入", true);
                        return;
                    }
                    List<string> sql = new List<string>();
                    // jamun counts holders assigned to the current guardian and mulu is that
                    // guardian's index. For example, 6 holders give rows 0 to 3 to guardian 0 and
                    // rows 4 and 5 to guardian 1.
                    int jamun = 0;
                    int mulu = 0;
                    //监护人信息保存
                    for (int i = 0; i < GridSFZ.Rows.Count; i++)
                    {
                        if (jamun >= 4)
                        {
                            mulu++;
                            jamun = 0;
                        }
                        // Running out of guardian rows stops confirmation before any update is
                        // executed.
                        if (mulu >= dataGridViewExtend1.Rows.Count)
                        {
                            ListBoxAdd("监护人数不足，请继续录入", true);
                            return;
                        }
                        string jhrid = dataGridViewExtend1.Rows[mulu].Cells[Col监护人ID.Name].Value.ToString();
                        // A guardian without a stored staff ID cannot be linked, so confirmation
                        // stops.
                        if (jhrid == "" || jhrid == "0")
                        {
                            ListBoxAdd("监护人信息出错", true);
                            return;
                        }
                        GridSFZ.Rows[i].Cells[Col监护人ID2.Name].Value = jhrid;
                        GridSFZ.Rows[i].Cells[Col监护人描述.Name].Value = dataGridViewExtend1.Rows[mulu].Cells[Col监护人证件姓名.Name].Value.ToString() + "_" + dataGridViewExtend1.Rows[mulu].Cells[Col监护人证件号码.Name].Value.ToString(); ;
                        jamun++;
                        // Each holder's staff record gets ParentID set to the guardian ID. Both
                        // values come from integer IDs placed in the grids.
                        sql.Add("update BaseStaffNew set ParentID=" + jhrid + " where id  = " + GridSFZ.Rows[i].Cells[Col人员ID.Name].Value.ToString());
                    }

                    // A batch result of 0 is treated as a failed save, and the dialog stays open.
                    if (Business.OneCard.DBServiceHelper.businessDbHelper.BatchExecuteNonQuery(base.UserInfo, sql) == 0)
                    {
                        ListBoxAdd("监护人信息保存出错", true);
                        return;
                    }
                }
                // The caller's list is replaced with the grid contents, including rule, staff and
                // guardian data, in grid order.
                idlist.Clear();
                foreach (DataGridViewRow dr in GridSFZ.Rows)
                {
                    IdnoInfo id = new IdnoInfo();
                    // The rule and staff ID cells must hold integers. A non-numeric value throws,
                    // the error is reported and the dialog stays open.
                    id.zjid = Convert.ToInt32(dr.Cells[Co证件规则ID.Name].Value.ToString());
                    id.staffid = Convert.ToInt32(dr.Cells[Col人员ID.Name].Value.ToString());
                    id.idname = dr.Cells[Col证件姓名.Name].Value.ToString();
                    id.idno = dr.Cells[Col证件号码.Name].Value.ToString();
                    id.phone = dr.Cells[Col手机号码.Name].Value.ToString();
                    id.zjguize = dr.Cells[Col证件规则.Name].Value.ToString();
                    id.zjtype = dr.Cells[Col证件类型.Name].Value.ToString();
                    id.监护人ID = dr.Cells[Col监护人ID2.Name].Value.ToString();
                    id.监护人信息 = dr.Cells[Col监护人描述.Name].Value.ToString();
                    idlist.Add(id);
                }

                // The edited price is returned only for kinds without a fixed price.
                if (b不定价)
                {
                    价格 = Edt价格.Text;
                }
                // Setting the result ends a modal ShowDialog with OK. Timer shutdown is left to
                // the FormClosed handler.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                ListBoxAdd(err.Message, true);
            }
        }
        #region 关闭
        /// <summary>
        /// Asks for confirmation only when documents were entered, because cancelling discards
        /// them. An empty grid cancels at once.
        /// </summary>
        private void buttonExtend7_Click(object sender, EventArgs e)
        {
            try
            {
                if (GridSFZ.Rows.Count > 0)
                {
                    if (FrmShowMessage.Show("确定取消购买此门票吗？取消将清空已录入的证件信息", ShowMessageButton.OKCancel) != DialogResult.OK) return;
                }
                this.DialogResult = DialogResult.Cancel;

            }
            catch (Exception err)
            {
                ListBoxAdd(err.Message, true);
            }

        }


        #endregion

        /// <summary>
        /// Shared Enter handler for the name, number, phone and address boxes. Enter first moves
        /// focus to the first empty required field and adds the entry only when both are filled.
        /// </summary>
        private void Edt证件姓名_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // After focus checks, this follows the same rules as the add button: identity card
                // check, guardian routing and clearing the fields.
                if (e.KeyCode == Keys.Return)
                {
                    if (Edt证件姓名.Text.Trim() == "")
                    {
                        Edt证件姓名.Focus();
                        return;
                    }
                    if (Edt证件号码.Text.Trim() == "")
                    {
                        Edt证件号码.Focus();
                        return;
                    }
                    if (Edt证件类型.Text == "身份证" && !StringUtil.CheckIDCard18(Edt证件号码.Text.Trim()))
                    {
                        ListBoxAdd_Value = "请输入正确的身份证号码";
                        return;
                    }
                    if (Chk监护人.Visible && Chk监护人.Checked)
                    {
                        添加监护人(Edt证件姓名.Text, Edt证件号码.Text, Edt证件类型.Text, Edt证件地址.Text, Edt手机号码.Text);
                    }
                    else
                        AddGrid(Edt证件姓名.Text, Edt证件号码.Text, Edt证件类型.Text, Edt证件地址.Text, Edt手机号码.Text);

                    Edt证件姓名.Text = "";
                    Edt证件号码.Text = "";
                    Edt手机号码.Text = "";
                    Edt证件地址.Text = "";
                    if (Edt证件姓名.CanFocus) Edt证件姓名.Focus();
                }
            }
            catch (Exception err)
            {
                ListBoxAdd(err.Message, true);

            }

        }

    }

}
