/*
 * Maintains rental items in the CardPosItem table through a grid plus an editor panel. LoadData
 * fills the grid from a SQL query filtered by a name prefix, and SetStatus switches the panel
 * between browse mode (0) and the editing modes: 1 add, 2 edit, 3 after save-and-add, 4 copy. Edit
 * and copy read the record from the database into the editor, and the hidden EdtID box shared with
 * Save decides whether Save inserts or updates. Save checks name uniqueness, overwrites the fixed
 * flags, stores the record, queues an upload task, reloads the grid and reselects the saved row by
 * name. Delete reads the entity, calls SetDeleted, queues an upload task and reloads.
 */
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using Newtonsoft.Json.Linq;
using System.Drawing.Printing;
using DotNet.WinForm.CommonModule.Utilities.UserControlExtend;
using DotNet.WinForm.Printer;
using DotNet.WinForm.Util;
using DotNet.WinForm.DzpController;
using QRCoder;
using DotNet.Utilities.WinFormUI;
using System.Linq;
using DotNet.WinForm.Util.Printer;
using DotNet.Business.OnlineShopping;
namespace DotNet.WinForm
{
	/// <summary>
	/// This screen maintains rental items stored in CardPosItem with ItemUse = 1. Each add, edit or
	/// delete queues a "postitem" upload task.
	/// </summary>
	public class Frm检票租赁项目 : BaseForm
	{
		#region 初始加载


		/// <summary>
		/// 构造方法
		/// </summary>
		public Frm检票租赁项目()
		{
			// Builds every control and wires the menu, grid and filter handlers, so it has to run
			// before SetStatus touches any button or editor field.
			InitializeComponent();
		}

		public override void FormOnLoad()
		{
			// Starts with the editor hidden and the toolbar in browse layout; SetStatus(0) does
			// not read the grid, so it can run before the first LoadData.
			SetStatus(0);
			LoadData();
		}

		/// <summary>
		/// 设置状态栏
		/// </summary>
		/// <param name="State"></param>
		public void SetStatus(int State)
		{

			try
			{
				// Any state outside 1..4, including 0, falls to the browse layout, where the
				// editor tab control is hidden and refresh is enabled again.
				switch (State)
				{
					case 1:
					case 2:
					case 3:
					case 4:
						btnSave.Visible = true;
						btnSaveNew.Visible = true;
						btnCancel.Visible = true;
						tabControl2.Visible = true;
						btnAdd.Visible = false;
						btnAdd2.Visible = false;
						btnEdit.Visible = false;
						btnDelete.Visible = false;
						btnFresh.Enabled = false;
						break;

					default:
						btnSave.Visible = false;
						btnSaveNew.Visible = false;
						btnCancel.Visible = false;
						tabControl2.Visible = false;
						btnAdd.Visible = true;
						btnAdd2.Visible = true;
						btnEdit.Visible = true;
						btnDelete.Visible = true;
						btnFresh.Enabled = true;
						break;
				}

				// An empty EdtID is what makes Save create a new record, so every state starts
				// from a cleared ID. Edit mode then refills it.
				EdtID.Text = "";
				Edt名称.Text = "";

				// State 3 follows "save and add" and keeps remark, charge flags and stock counts
				// from the item just saved. Only the ID and name are cleared, so similar items can
				// be entered quickly.
				if (State != 3)
				{
					Edt备注.Text = "";
					启用计时.Checked = false;
					Edt启用计损收费.Checked = false;
					// textBox1 holds total stock and textBox2 used stock; resetting them to "0"
					// gives Save a number that Convert.ToInt32 can parse. The tariff boxes, the
					// damage mode combo and the charge-type radios are not reset here, so they
					// keep whatever the editor last showed.
					textBox1.Text = "0";
					textBox2.Text = "0";
					
				}
				else
				{
					// After save-and-add the cursor goes straight to the name box for the next
					// entry.
					Edt名称.Focus();
				}

				// Edit and copy read the stored record instead of the grid row, because the grid
				// blanks tariff columns whose mode is off, and the editor needs the real stored
				// values.
				if (State == 2 || State == 4)
				{
					if (grdOrganize.CurrentRow == null)
					{
						// An edit or copy without a selected row falls back to browse mode.
						ListBoxAdd_Value = "请先选择待编辑记录";
						this.SetStatus(0);
						return;
					}

					// Colid is the hidden column bound to the query's "id" alias, so its value is
					// the record key passed to GetEntity.
					string ID = grdOrganize.CurrentRow.Cells[Colid.Name].Value.ToString();
					//检查记录是否已经存在

					CardPosItemEntity entity = DBServiceHelper.CardPosItemService.GetEntity(UserInfo, ID);
					// A null entity or empty Id means the row was deleted or never existed since
					// the grid loaded. The form drops back to browse mode instead of editing blank
					// fields.
					if (entity == null || string.IsNullOrEmpty(entity.Id.ToString()))
					{
						ListBoxAdd_Value = "记录信息为空，请检查";
						SetStatus(0);
						return;
					}
					EdtID.Text = ID;
					Edt名称.Text = entity.Name;
					Edt备注.Text = entity.Description;


					if (entity.UseModel == null) entity.UseModel = -1;
					启用计时.Checked = (entity.CountMoneyLog != null && entity.CountMoneyLog == 1);
					Edt启用计损收费.Checked = (entity.CountBack != null && entity.CountBack == 1);
					// The combo holds two entries, index 0 for non-fixed and 1 for fixed. A stored
					// value outside 0..1 throws, and the catch at the end of this method reports
					// it.
					Edt选择计损收费.SelectedIndex = entity.CountBackMoneyModel != null ? (int)entity.CountBackMoneyModel : 0;
					// Each nullable amount or duration is shown as "0" when null, so Save later
					// converts a number rather than an empty box.
					Edt计损固定金额.Text = entity.CountBackMoney == null ? "0" : entity.CountBackMoney.ToString();
					// CountType 0 is timed and 1 is fixed. When CountType is null both radios end
					// up unchecked.
					Edt计时收费.Checked = entity.CountType != null && entity.CountType == 0;
					Edt固定收费.Checked = entity.CountType != null && entity.CountType == 1;
					Edt固定收费金额.Text = entity.DCMoney == null ? "0" : entity.DCMoney.ToString();
					Edt起始免费时长.Text = entity.FreeTimeHour == null ? "0" : entity.FreeTimeHour.ToString();
					Edt定额收费时长.Text = entity.FirstHour == null ? "0" : entity.FirstHour.ToString();
					Edt定额收费金额.Text = entity.FirstMoney == null ? "0" : entity.FirstMoney.ToString();
					Edt单位收费时长.Text = entity.SecondHour == null ? "0" : entity.SecondHour.ToString();
					Edt单位收费金额.Text = entity.SecondeMoney == null ? "0" : entity.SecondeMoney.ToString();
					Edt超时.Text = entity.SecondHourLimit == null ? "0" : entity.SecondHourLimit.ToString();
					Edt最高收费金额.Text = entity.UpLimite == null ? "0" : entity.UpLimite.ToString();
					textBox1.Text = !entity.AllStock.HasValue?"0": entity.AllStock.ToString();
					textBox2.Text = !entity.UseStock.HasValue ? "0" : entity.UseStock.ToString();
                    // Copy mode loads the selected record, then clears the ID so Save takes the
                    // insert path. Example: "Bike" becomes "Bike[副本]", which passes the
                    // unique-name check.
                    if (State == 4)
                    {
						EdtID.Text = "";
						Edt名称.Text = Edt名称.Text + "[副本]";
					}

				}
			}
			catch (Exception err)
			{
				// An error here leaves the toolbar layout already chosen by the switch and only
				// shows the message; the editor may be partly filled.
				ListBoxAdd_Value = err.Message;
			}
		}

		/// <summary>
		///  加载数据
		/// </summary>
		/// <param name="ColNM">需要定位光标的列</param>
		/// <param name="ColValue">需要定位光标的值</param>
		private void LoadData(string ColNM = "", string ColValue = "")
		{
			try
			{
				// The wait cursor is restored in the finally block even when the query throws.
				this.Cursor = Cursors.WaitCursor;
               
				// Lists only non-deleted rental items (ItemUse = 1). The rent-tariff columns are
				// filled only when rent charging is on and the matching mode is chosen. The damage
				// amount is filled only in fixed-amount mode; otherwise these columns show ''.
				string sql = "select  a.id,a.Name as 名称,a.Description as 备注, a.AllStock as 总库存数, a.UseStock as 已用库存,\r\n                                a.UseTimeCheck,a.CanOverTimeCheck,  b.name 绑定产品,\r\n                                case a.AllowUseTimes when 0 then '入园项目' when 1 then '园内项目' when 2 then '出园项目' end as 项目类型, \r\n                                UseIdRule,LimitNum,isnull(a.KindNo,0) as 检票检查押金,a.YJMoney as 暂扣押金金额,\r\n                                case a.ItemUse when 0 then '门票检票消费' when 1 then '物品租赁' else '' end as ItemUse,\r\n                               isnull(a.BorrowLog,0) as 启用借用登记,isnull(a.CountMoneyLog,0) as 启用计时,\r\na.RentMoney as 租赁押金金额,isnull(a.CountBack,0) as 启用计损收费,\r\ncase isnull(a.CountBack,0) when 1 then (case a.CountBackMoneyModel when 0 then '非固定金额' when 1 then '固定金额' else '' end) else '' end  as 计损收费模式,\r\ncase  when isnull(a.CountBack,0)=1 and  a.CountBackMoneyModel =1 then  cast(a.CountBackMoney as varchar(200))  else '' end as 计损固定金额,\r\ncase isnull(a.CountMoneyLog,0) when 1 then (case a.CountType when 0 then '按时计费' when 1 then '固定收费' else '' end ) else '' end as 租金收费模式,\r\ncase  when a.CountType = 0 and  isnull(a.CountMoneyLog,0) =1 then cast(a.FreeTimeHour as varchar(200))  else '' end  as 起始免费时长,\r\ncase  when a.CountType = 0 and  isnull(a.CountMoneyLog,0) =1  then  cast(a.FirstHour as varchar(200))  else '' end  as 定额收费时长,\r\ncase  when a.CountType = 0 and  isnull(a.CountMoneyLog,0) =1 then  cast(a.FirstMoney as varchar(200))  else '' end  as 定额收费金额,\r\ncase  when a.CountType = 0 and  isnull(a.CountMoneyLog,0) =1 then  cast(a.SecondHour as varchar(200))  else '' end  as 单位收费时长,\r\ncase  when a.CountType = 0 and  isnull(a.CountMoneyLog,0) =1  then  cast(a.SecondeMoney as varchar(200))  else '' end  as 单位收费金额,\r\ncase  when a.CountType = 0 and  isnull(a.CountMoneyLog,0) =1  then  cast(a.SecondHourLimit as varchar(200))  else '' end  as 超时算入计时,\r\ncase  when a.CountType = 1 and  isnull(a.CountMoneyLog,0) =1  then  cast(a.DCMoney as varchar(200))  else '' end  as 租金固定收费金额,\r\ncase  when a.CountType = 0 and  isnull(a.CountMoneyLog,0) =1 then cast( a.UpLimite as varchar(200))  else '' end  as 计时最高收费金额 \r\n                                from CardPosItem a  \r\n                                left  outer join ticket_kind b on a.UseModel=b.id\r\n                                where ISNULL(a.DeletionStateCode,0)=0  and a.ItemUse=1";

                // This is a prefix match, and single quotes are doubled. Example: typing O'Ne
                // produces like 'O''Ne%'.
                if (EdtNM.Text.Trim() != "") sql += " and  a.Name like '" + EdtNM.Text.Trim().Replace("'", "''") + "%'";

				// The query runs through the business database helper with the current user
				// context; the result columns carry the Chinese aliases used by the grid.
				DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                // A null table and a table with no rows are handled the same way.
                if (dt != null && dt.Rows.Count > 0)
				{
					// 显示查询结果
					this.grdOrganize.AutoGenerateColumns = false;
					this.grdOrganize.DataSource = dt.DefaultView;

					// 定位光标
					if (ColNM != "")
					{
						// The row is found by the first cell equal to ColValue. Saved names are
						// unique, so this finds the saved record.
						for (int i = 0; i < grdOrganize.RowCount; i++)
						{
							// Example: after saving "Bike", Save calls LoadData("ColName", "Bike")
							// and this loop stops at the first row whose name cell reads "Bike".
							// When the EdtNM filter hides the saved item, nothing matches and no
							// row is explicitly focused.
							if (ColValue == this.grdOrganize.Rows[i].Cells[ColNM].Value.ToString())
							{
								grdOrganize.CurrentCell = GetFocusCell(grdOrganize, i);
								break;
							}
						}
					}
					else
					{
						// Without a target column, focus goes to the first row.
						grdOrganize.CurrentCell = GetFocusCell(grdOrganize, 0);
					}
				}
				else
				{
					// An empty result clears the grid, so CurrentRow becomes null and edit or
					// delete show the "select a record" message.
					grdOrganize.DataSource = null;
				}
			}
			catch (Exception Err)
			{
				// Query errors go to the base form's exception handler, and the grid keeps its
				// previous contents.
				ProcessException(Err);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		#endregion

		#region 对象事件
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// Every toolbar action except save and cancel first goes through Handle_Click and
			// stops when it returns false.
			if (!this.Handle_Click(sender, e)) return;
			// State 1 opens an empty editor with EdtID blank, so Save takes the insert path.
			SetStatus(1);
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			if (!this.Handle_Click(sender, e)) return;
			// State 2 fills the editor from the selected row's stored record.
			this.SetStatus(2);
		}

		private void btnBatchDelete_Click(object sender, System.EventArgs e)
		{
			if (!this.Handle_Click(sender, e)) return;
			try
			{
				// With no current row there is nothing to delete, so no database call is made.
				if (grdOrganize.CurrentRow == null)
				{
					ListBoxAdd("请先选择记录", true);
					return;
				}
				int Counts = 0;

				// The name shown in the confirmation comes from the grid cell, so the prompt
				// reflects the list as it was loaded.
				string msg = "确定删除租赁产品[" + this.grdOrganize.CurrentRow.Cells["ColName"].Value.ToString() + "]吗?";
				// Only OK proceeds; Cancel leaves the record untouched.
				if (ListBoxAdd(msg, AppMessage.MSG0000, ShowMessageButton.OKCancel) == DialogResult.OK)
				{
					// The entity is read before SetDeleted so its Id and Name are still available
					// for the upload task and the message. Cells[0] is the hidden Colid column.
					CardPosItemEntity entity = DBServiceHelper.CardPosItemService.GetEntity(UserInfo, grdOrganize.CurrentRow.Cells[0].Value.ToString());
					// SetDeleted takes the same ID text as GetEntity; the row disappears from the
					// grid because LoadData filters on DeletionStateCode.
					Counts = DBServiceHelper.CardPosItemService.SetDeleted(UserInfo, grdOrganize.CurrentRow.Cells[0].Value.ToString());
					// The last argument is 1 for a delete and 0 for an add or edit.
					CreateUploadTask("postitem", entity.Id.ToString(), entity.Name, 1); //门票

					ListBoxAdd("删除租赁产品[" + entity.Name + "]", true);
					// Reloading without a target column puts focus on the first row.
					LoadData();
				}
			}
			catch (Exception Err)
			{
				ProcessException(Err);
			}
		}

		/// <summary>
		/// The handler runs on every keystroke in the filter box, so each character re-queries the
		/// database.
		/// </summary>
		private void EdtNM_TextChanged(object sender, EventArgs e)
		{
			// Setting EdtNM text before the form has loaded must not query the database. The
			// refresh menu item reuses this handler.
			if (this.FormLoaded)
			{
				LoadData();
			}
		}


		private void grdOrganize_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Double-click goes through the edit button's click, so it passes the same
			// Handle_Click check and SetStatus(2) path, and edits whichever row is current.
			btnEdit.PerformClick();
		}
		/// <summary>
		/// Adds nothing to the base behaviour; only the base form's style saving runs.
		/// </summary>
		public override void DoSaveFormControlStyle()
		{
			base.DoSaveFormControlStyle();
		}

		#endregion

		#region 保存

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Save(0) returns to browse mode after a successful save.
			this.Save(0);
		}

		/// <summary>
		/// 保存
		/// </summary>
		/// <param name="State">保存后的状态</param>
		private void Save(int State)
		{
			try
			{
				CardPosItemEntity entity = null;
				// Only a completely empty name is rejected; a name of spaces passes this check.
				if (Edt名称.Text == "")
				{
					ListBoxAdd("请填写名称", true);
					Edt名称.Focus(); return;
				}
				//检查名称的唯一性
				if (EdtID.Text != "")
				{
					// A non-empty EdtID means edit mode, and the loaded entity is updated in place
					// so fields this screen does not set keep their stored values.
					entity = DBServiceHelper.CardPosItemService.GetEntity(UserInfo, EdtID.Text);
				}
				// The name must be unique among all non-deleted CardPosItem rows, not only rental
				// items. An existing record may keep its own name. Only the first matching row is
				// compared.
				DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo,
					"SELECT id   FROM CardPosItem where ISNULL(DeletionStateCode,0)=0 and name='"
					+ Edt名称.Text.ToString().Replace("'", "''") + "'");

				// Example: editing id 7 named "Bike" and keeping the name returns id 7, which
				// matches, so it passes. Renaming it to "Boat" while id 9 is "Boat" returns 9, not
				// 7, and is rejected.
				if (dt.Rows.Count > 0)
				{
					// A new record (no ID, or copy mode) is rejected whenever the name already
					// exists.
					if (entity == null)
					{

						ListBoxAdd("名称已存在，请重新填写", true);
						Edt名称.Focus();
						return;
					}
					else if (entity != null && entity.Id.ToString() != dt.Rows[0]["id"].ToString())
					{
						ListBoxAdd("名称已存在，请重新填写", true);
						Edt名称.Focus();
						return;
					}
				}

				// flag 1 means update an existing record, and 2 means insert a new one.
				string StatusCode = string.Empty; string Message = string.Empty; int flag = 1;
				/*创建实例*/
				if (entity == null)
				{
					flag = 2;
					entity = new CardPosItemEntity();
				}
				// Remark and name come from the editor; the assignments that follow write
				// constants regardless of what the record held before.
				entity.Description = Edt备注.Text;
				// Every save forces these flags, so a record edited here always ends up as an
				// enabled rental item (ItemUse = 1). That keeps it in this screen's list.
				entity.Enabled = 1;
				entity.DeletionStateCode = 0;
				entity.Name = Edt名称.Text;
				entity.AllowUseTimes = 1;
				entity.AddTimesBack = 0;
				entity.UseTimeCheck = 0;
				entity.CanOverTimeCheck = 0;
				entity.AutoDownRight = 0;
				entity.ChargeModel = 0;
				entity.MoneyOnTimes = 0;
				entity.ItemUse = 1;
				entity.UseIdRule = 0;
				entity.LimitNum = 0;
				// Non-numeric stock text makes Convert.ToInt32 throw. The catch below shows it as
				// "异常:" and nothing is saved. Empty text is stored as 0.
				entity.AllStock = string.IsNullOrEmpty(textBox1.Text)?0:Convert.ToInt32(textBox1.Text);
				// Example: textBox2 "" is stored as 0, "3" as 3, and "3.5" throws before anything
				// is written.
				entity.UseStock = string.IsNullOrEmpty(textBox2.Text)?0:Convert.ToInt32(textBox2.Text);
				entity.UseModel = 0;
				entity.BLOnAddTimes = 0;
				// CurNum is kept on edit and starts at 0 for a new record.
				if (entity.CurNum == null) entity.CurNum = 0;
				entity.TimeRuleId = 0;
				entity.KindNo = 0;
				// BorrowLog is forced on and RentMoney forced to 0 on every save.
				entity.BorrowLog = 1;
				entity.CountMoneyLog = 启用计时.Checked ? 1 : 0;
				entity.RentMoney = 0;
				entity.CountBack = Edt启用计损收费.Checked ? 1 : 0;
				// With nothing selected, SelectedIndex is -1 and that value is stored; loading it
				// back sets SelectedIndex to -1, which clears the combo.
				entity.CountBackMoneyModel = Edt选择计损收费.SelectedIndex;
				entity.CountBackMoney = ConvertUtil.ToDecimal(Edt计损固定金额.Text);
				// An unchecked timed radio is always stored as fixed charge (1). This includes a
				// record whose CountType was null, because loading it left both radios unchecked.
				entity.CountType = Edt计时收费.Checked ? 0 : 1;
				entity.DCMoney = ConvertUtil.ToDecimal(Edt固定收费金额.Text);
				// In fixed-charge mode the timed fields are stored as 0. The fixed amount is saved
				// in both modes.
				entity.FreeTimeHour = Edt计时收费.Checked ? ConvertUtil.ToDecimal(Edt起始免费时长.Text) : 0;
				entity.FirstHour = Edt计时收费.Checked ? ConvertUtil.ToDecimal(Edt定额收费时长.Text) : 0;
				entity.FirstMoney = Edt计时收费.Checked ? ConvertUtil.ToDecimal(Edt定额收费金额.Text) : 0;
				entity.SecondHour = Edt计时收费.Checked ? ConvertUtil.ToDecimal(Edt单位收费时长.Text) : 0;
				entity.SecondeMoney = Edt计时收费.Checked ? ConvertUtil.ToDecimal(Edt单位收费金额.Text) : 0;
				// Unlike the other tariff fields, this one is converted to an integer.
				entity.SecondHourLimit = Edt计时收费.Checked ? ConvertUtil.ToInt(Edt超时.Text) : 0;
				entity.UpLimite = Edt计时收费.Checked ? ConvertUtil.ToDecimal(Edt最高收费金额.Text) : 0;
				entity.YJMoney = 0;

				if (flag == 2)
				{
					// Add returns the new ID as text. Success is judged only by StatusCode
					// matching OKAdd.
					string StrID = DBServiceHelper.CardPosItemService.Add(UserInfo, entity, out StatusCode, out Message);
					// The returned code is compared as text with the enum member's name.
					if (StatusCode == DotNet.Utilities.StatusCode.OKAdd.ToString())
					{
						// The new ID is written back to the entity so the upload task can
						// reference it.
						entity.Id = ConvertUtil.ToInt(StrID);
						// The last argument is 0 here, marking an add rather than a delete.
						CreateUploadTask("postitem", entity.Id.ToString(), entity.Name, 0);
						// The grid is reloaded and the saved row reselected by name. SetStatus
						// then switches to browse (0) or to state 3 for the next entry.
						LoadData(ColName.Name, entity.Name);
						SetStatus(State);
						ListBoxAdd("新增门票租赁产品[" + entity.Name + "]成功", true);
					}
					else
					{
						// On failure the editor stays open with the typed values, so the user can
						// correct and save again.
						ListBoxAdd("新增门票租赁产品[" + entity.Name + "]失败", true);
					}
				}
				else
				{
					// The entity read at the start of Save carries its Id, so Update targets the
					// existing row.
					DBServiceHelper.CardPosItemService.Update(UserInfo, entity, out StatusCode, out Message);
					if (StatusCode == DotNet.Utilities.StatusCode.OKUpdate.ToString())
					{
						// The form switches mode before the grid reload. SetStatus only clears or
						// keeps editor fields and does not read the grid in states 0 or 3.
						SetStatus(State);
						LoadData(ColName.Name, entity.Name);
						CreateUploadTask("postitem", entity.Id.ToString(), entity.Name, 0);
						ListBoxAdd("编辑门票租赁产品[" + entity.Name + "]成功", true);
					}
					else
					{
						// The editor stays open, and EdtID still holds the ID, so the next Save
						// tries the update again.
						ListBoxAdd("编辑门票租赁产品[" + entity.Name + "]失败", true);
					}
				}
			}
			catch (Exception Err)
			{
				// Any exception, including a stock parse error, is shown with the "异常:" prefix and
				// leaves the editor open.
				ListBoxAdd("异常:" + Err.Message, true);
			}
		}

		#endregion

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Cancel only resets the editor and layout; no database call is made and the grid
			// keeps its selection.
			SetStatus(0);
		}

		private void btnSaveNew_Click(object sender, EventArgs e)
		{
			// State 3 after saving keeps the remark, charge flags and stock counts for the next
			// item.
			this.Save(3);
		}

        private void btnAdd2_Click(object sender, EventArgs e)
        {
			if (!this.Handle_Click(sender, e)) return;
			// State 4 loads the selected record and then clears its ID, so Save inserts a copy.
			SetStatus(4);
		}

		#region 窗体设计

		/// <summary>
		/// Grid whose designer columns bind by DataPropertyName to the aliases in LoadData's query;
		/// its current row drives edit, copy and delete.
		/// </summary>
		private DataGridViewExtend grdOrganize;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TextBox EdtNM;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel flowLayoutPanel12;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem btnAdd;
		private System.Windows.Forms.ToolStripMenuItem btnEdit;
		private System.Windows.Forms.ToolStripMenuItem btnDelete;
		private System.Windows.Forms.ToolStripMenuItem btnFresh;
		private System.Windows.Forms.ToolStripMenuItem btnSave;
		private System.Windows.Forms.ToolStripMenuItem btnCancel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox Edt名称;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox Edt备注;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.Panel panel2;
		private global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
		/// <summary>
		/// Hidden box holding the record ID; an empty value makes Save insert, and a filled one
		/// makes it update.
		/// </summary>
		private TextBoxExtend EdtID;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.ToolStripMenuItem btnSaveNew;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		/// <summary>
		/// Labelled 启用租金收费 on screen; it maps to CountMoneyLog, which LoadData shows as 启用计时.
		/// </summary>
		private System.Windows.Forms.CheckBox 启用计时;
		private System.Windows.Forms.ToolStripMenuItem btnAdd2;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.CheckBox Edt启用计损收费;
		private global::DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt选择计损收费;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox Edt计损固定金额;
		private System.Windows.Forms.Panel panel5;
		private TextBoxExtend Edt固定收费金额;
		private global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
		private System.Windows.Forms.Panel panel4;
		private global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
		private TextBoxExtend Edt最高收费金额;
		private TextBoxExtend Edt单位收费时长;
		private global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend23;
		private global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend22;
		private global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend21;
		private TextBoxExtend Edt定额收费时长;
		private global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend20;
		private TextBoxExtend Edt单位收费金额;
		private TextBoxExtend Edt定额收费金额;
		private global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
		private TextBoxExtend Edt起始免费时长;
		private global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
		private global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend13;
		private TextBoxExtend Edt超时;
		private System.Windows.Forms.RadioButton Edt固定收费;
		private System.Windows.Forms.RadioButton Edt计时收费;
		private global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Used stock count, saved to UseStock.
		/// </summary>
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Total stock count, saved to AllStock.
		/// </summary>
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Hidden, frozen key column read by SetStatus and the delete handler.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn Colid;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Coltype;
		private System.Windows.Forms.DataGridViewTextBoxColumn col项目类型;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Column4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column17;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Column6;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;

		/// <summary>
		/// Container for designer components such as the context menu, released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Releases the designer container before the base form disposes its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the filter bar, menu, editor tab and grid. It wires the refresh item to
		/// EdtNM_TextChanged and the grid's double-click to the edit path, and starts with the
		/// timed-charge radio checked.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.grdOrganize = new DataGridViewExtend();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.labelExtend9 = new global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.EdtID = new TextBoxExtend();
			this.panel7 = new System.Windows.Forms.Panel();
			this.启用计时 = new System.Windows.Forms.CheckBox();
			this.labelExtend2 = new global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.panel4 = new System.Windows.Forms.Panel();
			this.labelExtend12 = new global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.Edt最高收费金额 = new TextBoxExtend();
			this.Edt单位收费时长 = new TextBoxExtend();
			this.labelExtend23 = new global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.labelExtend22 = new global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.labelExtend21 = new global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.Edt定额收费时长 = new TextBoxExtend();
			this.labelExtend20 = new global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.Edt单位收费金额 = new TextBoxExtend();
			this.Edt定额收费金额 = new TextBoxExtend();
			this.labelExtend7 = new global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.Edt起始免费时长 = new TextBoxExtend();
			this.labelExtend1 = new global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.labelExtend13 = new global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.Edt超时 = new TextBoxExtend();
			this.panel5 = new System.Windows.Forms.Panel();
			this.Edt固定收费金额 = new TextBoxExtend();
			this.labelExtend11 = new global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
			this.Edt计时收费 = new System.Windows.Forms.RadioButton();
			this.Edt固定收费 = new System.Windows.Forms.RadioButton();
			this.label4 = new System.Windows.Forms.Label();
			this.Edt名称 = new System.Windows.Forms.TextBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.Edt启用计损收费 = new System.Windows.Forms.CheckBox();
			this.Edt选择计损收费 = new global::DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
			this.label12 = new System.Windows.Forms.Label();
			this.Edt计损固定金额 = new System.Windows.Forms.TextBox();
			this.Edt备注 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.btnAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.btnAdd2 = new System.Windows.Forms.ToolStripMenuItem();
			this.btnEdit = new System.Windows.Forms.ToolStripMenuItem();
			this.btnDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.btnFresh = new System.Windows.Forms.ToolStripMenuItem();
			this.btnSave = new System.Windows.Forms.ToolStripMenuItem();
			this.btnSaveNew = new System.Windows.Forms.ToolStripMenuItem();
			this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
			this.flowLayoutPanel12 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.EdtNM = new System.Windows.Forms.TextBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.Colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Coltype = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.col项目类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).BeginInit();
			this.tabControl2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.flowLayoutPanel12.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage4
			// 
			this.tabPage4.Location = new System.Drawing.Point(4, 25);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(192, 71);
			this.tabPage4.TabIndex = 1;
			this.tabPage4.Text = "tabPage4";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.grdOrganize);
			this.panel3.Controls.Add(this.tabControl2);
			this.panel3.Controls.Add(this.menuStrip1);
			this.panel3.Controls.Add(this.flowLayoutPanel12);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1154, 729);
			this.panel3.TabIndex = 80;
			// 
			// grdOrganize
			// 
			this.grdOrganize.AllowUserToAddRows = false;
			this.grdOrganize.AllowUserToDeleteRows = false;
			this.grdOrganize.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
			this.grdOrganize.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
			this.grdOrganize.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdOrganize.ColumnHeadersHeight = 40;
			this.grdOrganize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdOrganize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Colid,
			this.ColName,
			this.Coltype,
			this.col项目类型,
			this.Column4,
			this.Column9,
			this.Column10,
			this.Column11,
			this.Column12,
			this.Column14,
			this.Column13,
			this.Column15,
			this.Column16,
			this.Column17,
			this.Column6,
			this.Column7,
			this.Column8,
			this.colDescription});
			this.grdOrganize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdOrganize.EnableHeadersVisualStyles = false;
			this.grdOrganize.Location = new System.Drawing.Point(0, 472);
			this.grdOrganize.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
			this.grdOrganize.MultiSelect = false;
			this.grdOrganize.Name = "grdOrganize";
			this.grdOrganize.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdOrganize.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.grdOrganize.RowHeadersWidth = 50;
			this.grdOrganize.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.grdOrganize.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.grdOrganize.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.grdOrganize.RowTemplate.Height = 30;
			this.grdOrganize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdOrganize.Size = new System.Drawing.Size(1154, 257);
			this.grdOrganize.TabIndex = 3;
			this.grdOrganize.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrganize_CellDoubleClick);
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage3);
			this.tabControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.tabControl2.Location = new System.Drawing.Point(0, 72);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(1154, 400);
			this.tabControl2.TabIndex = 101;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.panel2);
			this.tabPage3.Location = new System.Drawing.Point(4, 33);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(1146, 363);
			this.tabPage3.TabIndex = 1;
			this.tabPage3.Text = "基础信息";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.panel2.Controls.Add(this.label6);
			this.panel2.Controls.Add(this.textBox2);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.textBox1);
			this.panel2.Controls.Add(this.labelExtend9);
			this.panel2.Controls.Add(this.EdtID);
			this.panel2.Controls.Add(this.panel7);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.Edt名称);
			this.panel2.Controls.Add(this.panel6);
			this.panel2.Controls.Add(this.Edt备注);
			this.panel2.Controls.Add(this.label8);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1146, 363);
			this.panel2.TabIndex = 102;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(405, 44);
			this.label6.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(82, 24);
			this.label6.TabIndex = 166;
			this.label6.Text = "已用库存";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(491, 41);
			this.textBox2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(292, 31);
			this.textBox2.TabIndex = 165;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 45);
			this.label5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(82, 24);
			this.label5.TabIndex = 164;
			this.label5.Text = "总库存数";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(93, 41);
			this.textBox1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(269, 31);
			this.textBox1.TabIndex = 163;
			// 
			// labelExtend9
			// 
			this.labelExtend9.AutoSize = true;
			this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelExtend9.Location = new System.Drawing.Point(853, 44);
			this.labelExtend9.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
			this.labelExtend9.Name = "labelExtend9";
			this.labelExtend9.Size = new System.Drawing.Size(65, 24);
			this.labelExtend9.TabIndex = 161;
			this.labelExtend9.Text = "记录ID";
			this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelExtend9.Visible = false;
			// 
			// EdtID
			// 
			this.EdtID.BackColor = System.Drawing.SystemColors.Window;
			this.EdtID.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.EdtID.Location = new System.Drawing.Point(927, 41);
			this.EdtID.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.EdtID.Name = "EdtID";
			this.EdtID.Size = new System.Drawing.Size(103, 31);
			this.EdtID.TabIndex = 162;
			this.EdtID.TextLen = 0;
			this.EdtID.Visible = false;
			// 
			// panel7
			// 
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.启用计时);
			this.panel7.Controls.Add(this.labelExtend2);
			this.panel7.Controls.Add(this.panel4);
			this.panel7.Controls.Add(this.panel5);
			this.panel7.Controls.Add(this.Edt计时收费);
			this.panel7.Controls.Add(this.Edt固定收费);
			this.panel7.Location = new System.Drawing.Point(8, 77);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(779, 198);
			this.panel7.TabIndex = 243;
			// 
			// 启用计时
			// 
			this.启用计时.AutoSize = true;
			this.启用计时.Location = new System.Drawing.Point(9, 8);
			this.启用计时.Name = "启用计时";
			this.启用计时.Size = new System.Drawing.Size(137, 28);
			this.启用计时.TabIndex = 169;
			this.启用计时.Text = "启用租金收费";
			this.启用计时.UseVisualStyleBackColor = true;
			// 
			// labelExtend2
			// 
			this.labelExtend2.AutoSize = true;
			this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelExtend2.Location = new System.Drawing.Point(151, 9);
			this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
			this.labelExtend2.Name = "labelExtend2";
			this.labelExtend2.Size = new System.Drawing.Size(118, 24);
			this.labelExtend2.TabIndex = 237;
			this.labelExtend2.Text = "租金收费模式";
			this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel4
			// 
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.labelExtend12);
			this.panel4.Controls.Add(this.Edt最高收费金额);
			this.panel4.Controls.Add(this.Edt单位收费时长);
			this.panel4.Controls.Add(this.labelExtend23);
			this.panel4.Controls.Add(this.labelExtend22);
			this.panel4.Controls.Add(this.labelExtend21);
			this.panel4.Controls.Add(this.Edt定额收费时长);
			this.panel4.Controls.Add(this.labelExtend20);
			this.panel4.Controls.Add(this.Edt单位收费金额);
			this.panel4.Controls.Add(this.Edt定额收费金额);
			this.panel4.Controls.Add(this.labelExtend7);
			this.panel4.Controls.Add(this.Edt起始免费时长);
			this.panel4.Controls.Add(this.labelExtend1);
			this.panel4.Controls.Add(this.labelExtend13);
			this.panel4.Controls.Add(this.Edt超时);
			this.panel4.Location = new System.Drawing.Point(8, 50);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(763, 140);
			this.panel4.TabIndex = 240;
			// 
			// labelExtend12
			// 
			this.labelExtend12.AutoSize = true;
			this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelExtend12.Location = new System.Drawing.Point(4, 8);
			this.labelExtend12.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
			this.labelExtend12.Name = "labelExtend12";
			this.labelExtend12.Size = new System.Drawing.Size(166, 24);
			this.labelExtend12.TabIndex = 97;
			this.labelExtend12.Text = "起始免费时长(分钟)";
			this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Edt最高收费金额
			// 
			this.Edt最高收费金额.BackColor = System.Drawing.SystemColors.Window;
			this.Edt最高收费金额.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Edt最高收费金额.Location = new System.Drawing.Point(472, 105);
			this.Edt最高收费金额.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.Edt最高收费金额.Name = "Edt最高收费金额";
			this.Edt最高收费金额.Size = new System.Drawing.Size(179, 31);
			this.Edt最高收费金额.TabIndex = 99;
			this.Edt最高收费金额.TextLen = 0;
			// 
			// Edt单位收费时长
			// 
			this.Edt单位收费时长.BackColor = System.Drawing.SystemColors.Window;
			this.Edt单位收费时长.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Edt单位收费时长.Location = new System.Drawing.Point(174, 71);
			this.Edt单位收费时长.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.Edt单位收费时长.Name = "Edt单位收费时长";
			this.Edt单位收费时长.Size = new System.Drawing.Size(167, 31);
			this.Edt单位收费时长.TabIndex = 99;
			this.Edt单位收费时长.TextLen = 0;
			// 
			// labelExtend23
			// 
			this.labelExtend23.AutoSize = true;
			this.labelExtend23.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend23.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend23.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelExtend23.Location = new System.Drawing.Point(350, 42);
			this.labelExtend23.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
			this.labelExtend23.Name = "labelExtend23";
			this.labelExtend23.Size = new System.Drawing.Size(118, 24);
			this.labelExtend23.TabIndex = 161;
			this.labelExtend23.Text = "起步收费金额";
			this.labelExtend23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelExtend22
			// 
			this.labelExtend22.AutoSize = true;
			this.labelExtend22.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend22.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelExtend22.Location = new System.Drawing.Point(4, 73);
			this.labelExtend22.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
			this.labelExtend22.Name = "labelExtend22";
			this.labelExtend22.Size = new System.Drawing.Size(166, 24);
			this.labelExtend22.TabIndex = 97;
			this.labelExtend22.Text = "计价收费时长(分钟)";
			this.labelExtend22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelExtend21
			// 
			this.labelExtend21.AutoSize = true;
			this.labelExtend21.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend21.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelExtend21.Location = new System.Drawing.Point(350, 73);
			this.labelExtend21.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
			this.labelExtend21.Name = "labelExtend21";
			this.labelExtend21.Size = new System.Drawing.Size(118, 24);
			this.labelExtend21.TabIndex = 161;
			this.labelExtend21.Text = "计价收费金额";
			this.labelExtend21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Edt定额收费时长
			// 
			this.Edt定额收费时长.BackColor = System.Drawing.SystemColors.Window;
			this.Edt定额收费时长.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Edt定额收费时长.Location = new System.Drawing.Point(174, 39);
			this.Edt定额收费时长.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.Edt定额收费时长.Name = "Edt定额收费时长";
			this.Edt定额收费时长.Size = new System.Drawing.Size(167, 31);
			this.Edt定额收费时长.TabIndex = 99;
			this.Edt定额收费时长.TextLen = 0;
			// 
			// labelExtend20
			// 
			this.labelExtend20.AutoSize = true;
			this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelExtend20.Location = new System.Drawing.Point(4, 41);
			this.labelExtend20.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
			this.labelExtend20.Name = "labelExtend20";
			this.labelExtend20.Size = new System.Drawing.Size(166, 24);
			this.labelExtend20.TabIndex = 97;
			this.labelExtend20.Text = "起步收费时长(分钟)";
			this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Edt单位收费金额
			// 
			this.Edt单位收费金额.BackColor = System.Drawing.SystemColors.Window;
			this.Edt单位收费金额.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Edt单位收费金额.Location = new System.Drawing.Point(470, 71);
			this.Edt单位收费金额.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.Edt单位收费金额.Name = "Edt单位收费金额";
			this.Edt单位收费金额.Size = new System.Drawing.Size(181, 31);
			this.Edt单位收费金额.TabIndex = 162;
			this.Edt单位收费金额.TextLen = 0;
			// 
			// Edt定额收费金额
			// 
			this.Edt定额收费金额.BackColor = System.Drawing.SystemColors.Window;
			this.Edt定额收费金额.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Edt定额收费金额.Location = new System.Drawing.Point(470, 39);
			this.Edt定额收费金额.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.Edt定额收费金额.Name = "Edt定额收费金额";
			this.Edt定额收费金额.Size = new System.Drawing.Size(181, 31);
			this.Edt定额收费金额.TabIndex = 162;
			this.Edt定额收费金额.TextLen = 0;
			// 
			// labelExtend7
			// 
			this.labelExtend7.AutoSize = true;
			this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelExtend7.Location = new System.Drawing.Point(138, 108);
			this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
			this.labelExtend7.Name = "labelExtend7";
			this.labelExtend7.Size = new System.Drawing.Size(154, 24);
			this.labelExtend7.TabIndex = 166;
			this.labelExtend7.Text = "分钟算一单位时长";
			this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Edt起始免费时长
			// 
			this.Edt起始免费时长.BackColor = System.Drawing.SystemColors.Window;
			this.Edt起始免费时长.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Edt起始免费时长.Location = new System.Drawing.Point(174, 5);
			this.Edt起始免费时长.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.Edt起始免费时长.Name = "Edt起始免费时长";
			this.Edt起始免费时长.Size = new System.Drawing.Size(167, 31);
			this.Edt起始免费时长.TabIndex = 99;
			this.Edt起始免费时长.TextLen = 0;
			// 
			// labelExtend1
			// 
			this.labelExtend1.AutoSize = true;
			this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelExtend1.Location = new System.Drawing.Point(7, 108);
			this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
			this.labelExtend1.Name = "labelExtend1";
			this.labelExtend1.Size = new System.Drawing.Size(46, 24);
			this.labelExtend1.TabIndex = 164;
			this.labelExtend1.Text = "超时";
			this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labelExtend13
			// 
			this.labelExtend13.AutoSize = true;
			this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelExtend13.Location = new System.Drawing.Point(350, 108);
			this.labelExtend13.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
			this.labelExtend13.Name = "labelExtend13";
			this.labelExtend13.Size = new System.Drawing.Size(118, 24);
			this.labelExtend13.TabIndex = 163;
			this.labelExtend13.Text = "封顶收费金额";
			this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Edt超时
			// 
			this.Edt超时.BackColor = System.Drawing.SystemColors.Window;
			this.Edt超时.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Edt超时.Location = new System.Drawing.Point(57, 104);
			this.Edt超时.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.Edt超时.Name = "Edt超时";
			this.Edt超时.Size = new System.Drawing.Size(77, 31);
			this.Edt超时.TabIndex = 165;
			this.Edt超时.TextLen = 0;
			// 
			// panel5
			// 
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.Edt固定收费金额);
			this.panel5.Controls.Add(this.labelExtend11);
			this.panel5.Location = new System.Drawing.Point(496, 3);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(275, 38);
			this.panel5.TabIndex = 241;
			// 
			// Edt固定收费金额
			// 
			this.Edt固定收费金额.BackColor = System.Drawing.SystemColors.Window;
			this.Edt固定收费金额.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Edt固定收费金额.Location = new System.Drawing.Point(127, 3);
			this.Edt固定收费金额.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.Edt固定收费金额.Name = "Edt固定收费金额";
			this.Edt固定收费金额.Size = new System.Drawing.Size(142, 31);
			this.Edt固定收费金额.TabIndex = 222;
			this.Edt固定收费金额.TextLen = 0;
			// 
			// labelExtend11
			// 
			this.labelExtend11.AutoSize = true;
			this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
			this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.labelExtend11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelExtend11.Location = new System.Drawing.Point(5, 6);
			this.labelExtend11.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
			this.labelExtend11.Name = "labelExtend11";
			this.labelExtend11.Size = new System.Drawing.Size(118, 24);
			this.labelExtend11.TabIndex = 221;
			this.labelExtend11.Text = "固定收费金额";
			this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Edt计时收费
			// 
			this.Edt计时收费.AutoSize = true;
			this.Edt计时收费.Checked = true;
			this.Edt计时收费.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.Edt计时收费.Location = new System.Drawing.Point(278, 7);
			this.Edt计时收费.Name = "Edt计时收费";
			this.Edt计时收费.Size = new System.Drawing.Size(100, 28);
			this.Edt计时收费.TabIndex = 238;
			this.Edt计时收费.TabStop = true;
			this.Edt计时收费.Text = "计时收费";
			this.Edt计时收费.UseVisualStyleBackColor = true;
			// 
			// Edt固定收费
			// 
			this.Edt固定收费.AutoSize = true;
			this.Edt固定收费.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.Edt固定收费.Location = new System.Drawing.Point(390, 7);
			this.Edt固定收费.Name = "Edt固定收费";
			this.Edt固定收费.Size = new System.Drawing.Size(100, 28);
			this.Edt固定收费.TabIndex = 239;
			this.Edt固定收费.Text = "固定收费";
			this.Edt固定收费.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 11);
			this.label4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(82, 24);
			this.label4.TabIndex = 77;
			this.label4.Text = "物品名称";
			// 
			// Edt名称
			// 
			this.Edt名称.Location = new System.Drawing.Point(93, 7);
			this.Edt名称.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.Edt名称.Name = "Edt名称";
			this.Edt名称.Size = new System.Drawing.Size(690, 31);
			this.Edt名称.TabIndex = 76;
			// 
			// panel6
			// 
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.Edt启用计损收费);
			this.panel6.Controls.Add(this.Edt选择计损收费);
			this.panel6.Controls.Add(this.label12);
			this.panel6.Controls.Add(this.Edt计损固定金额);
			this.panel6.Location = new System.Drawing.Point(8, 281);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(779, 42);
			this.panel6.TabIndex = 242;
			// 
			// Edt启用计损收费
			// 
			this.Edt启用计损收费.AutoSize = true;
			this.Edt启用计损收费.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.Edt启用计损收费.Location = new System.Drawing.Point(3, 5);
			this.Edt启用计损收费.Name = "Edt启用计损收费";
			this.Edt启用计损收费.Size = new System.Drawing.Size(137, 28);
			this.Edt启用计损收费.TabIndex = 230;
			this.Edt启用计损收费.Text = "启用计损收费";
			this.Edt启用计损收费.UseVisualStyleBackColor = true;
			// 
			// Edt选择计损收费
			// 
			this.Edt选择计损收费.BackColor = System.Drawing.SystemColors.Window;
			this.Edt选择计损收费.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Edt选择计损收费.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Edt选择计损收费.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Edt选择计损收费.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Edt选择计损收费.FormattingEnabled = true;
			this.Edt选择计损收费.Items.AddRange(new object[] {
			"非固定金额",
			"固定金额"});
			this.Edt选择计损收费.Location = new System.Drawing.Point(147, 3);
			this.Edt选择计损收费.Margin = new System.Windows.Forms.Padding(4);
			this.Edt选择计损收费.Name = "Edt选择计损收费";
			this.Edt选择计损收费.Size = new System.Drawing.Size(181, 32);
			this.Edt选择计损收费.TabIndex = 231;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(340, 8);
			this.label12.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(118, 24);
			this.label12.TabIndex = 233;
			this.label12.Text = "计损固定金额";
			// 
			// Edt计损固定金额
			// 
			this.Edt计损固定金额.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.Edt计损固定金额.Location = new System.Drawing.Point(464, 4);
			this.Edt计损固定金额.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.Edt计损固定金额.Name = "Edt计损固定金额";
			this.Edt计损固定金额.Size = new System.Drawing.Size(183, 31);
			this.Edt计损固定金额.TabIndex = 232;
			// 
			// Edt备注
			// 
			this.Edt备注.Location = new System.Drawing.Point(90, 326);
			this.Edt备注.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.Edt备注.Name = "Edt备注";
			this.Edt备注.Size = new System.Drawing.Size(697, 31);
			this.Edt备注.TabIndex = 92;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(5, 329);
			this.label8.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(82, 24);
			this.label8.TabIndex = 93;
			this.label8.Text = "备注说明";
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnAdd,
			this.btnAdd2,
			this.btnEdit,
			this.btnDelete,
			this.btnFresh,
			this.btnSave,
			this.btnSaveNew,
			this.btnCancel});
			this.menuStrip1.Location = new System.Drawing.Point(0, 40);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1154, 32);
			this.menuStrip1.TabIndex = 102;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// btnAdd
			// 
			this.btnAdd.Image = global::DotNet.WinForm.Properties.Resources.add;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(74, 28);
			this.btnAdd.Text = "添加";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnAdd2
			// 
			this.btnAdd2.Image = global::DotNet.WinForm.Properties.Resources.Copy2;
			this.btnAdd2.Name = "btnAdd2";
			this.btnAdd2.Size = new System.Drawing.Size(110, 28);
			this.btnAdd2.Text = "复制添加";
			this.btnAdd2.Click += new System.EventHandler(this.btnAdd2_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Image = global::DotNet.WinForm.Properties.Resources.Edit;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(74, 28);
			this.btnEdit.Text = "编辑";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(74, 28);
			this.btnDelete.Text = "删除";
			this.btnDelete.Click += new System.EventHandler(this.btnBatchDelete_Click);
			// 
			// btnFresh
			// 
			this.btnFresh.Image = global::DotNet.WinForm.Properties.Resources.fresh;
			this.btnFresh.Name = "btnFresh";
			this.btnFresh.Size = new System.Drawing.Size(74, 28);
			this.btnFresh.Text = "刷新";
			this.btnFresh.Click += new System.EventHandler(this.EdtNM_TextChanged);
			// 
			// btnSave
			// 
			this.btnSave.Image = global::DotNet.WinForm.Properties.Resources.保存;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(74, 28);
			this.btnSave.Text = "保存";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnSaveNew
			// 
			this.btnSaveNew.Image = global::DotNet.WinForm.Properties.Resources.copy;
			this.btnSaveNew.Name = "btnSaveNew";
			this.btnSaveNew.Size = new System.Drawing.Size(128, 28);
			this.btnSaveNew.Text = "保存并新增";
			this.btnSaveNew.Click += new System.EventHandler(this.btnSaveNew_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.upper;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(74, 28);
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// flowLayoutPanel12
			// 
			this.flowLayoutPanel12.AutoScroll = true;
			this.flowLayoutPanel12.BackColor = System.Drawing.Color.Transparent;
			this.flowLayoutPanel12.Controls.Add(this.label2);
			this.flowLayoutPanel12.Controls.Add(this.label1);
			this.flowLayoutPanel12.Controls.Add(this.EdtNM);
			this.flowLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowLayoutPanel12.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel12.Name = "flowLayoutPanel12";
			this.flowLayoutPanel12.Padding = new System.Windows.Forms.Padding(2);
			this.flowLayoutPanel12.Size = new System.Drawing.Size(1154, 40);
			this.flowLayoutPanel12.TabIndex = 48;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.LightSeaGreen;
			this.label2.Dock = System.Windows.Forms.DockStyle.Left;
			this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.label2.Location = new System.Drawing.Point(2, 2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(10, 36);
			this.label2.TabIndex = 81;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 7);
			this.label1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(46, 24);
			this.label1.TabIndex = 65;
			this.label1.Text = "名称";
			// 
			// EdtNM
			// 
			this.EdtNM.Location = new System.Drawing.Point(69, 4);
			this.EdtNM.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
			this.EdtNM.Name = "EdtNM";
			this.EdtNM.Size = new System.Drawing.Size(448, 31);
			this.EdtNM.TabIndex = 64;
			this.EdtNM.TextChanged += new System.EventHandler(this.EdtNM_TextChanged);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
			// 
			// Colid
			// 
			this.Colid.DataPropertyName = "id";
			this.Colid.Frozen = true;
			this.Colid.HeaderText = "ID";
			this.Colid.Name = "Colid";
			this.Colid.ReadOnly = true;
			this.Colid.Visible = false;
			this.Colid.Width = 259;
			// 
			// ColName
			// 
			this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ColName.DataPropertyName = "名称";
			this.ColName.Frozen = true;
			this.ColName.HeaderText = "物品名称";
			this.ColName.Name = "ColName";
			this.ColName.Width = 107;
			// 
			// Coltype
			// 
			this.Coltype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Coltype.DataPropertyName = "总库存数";
			this.Coltype.HeaderText = "总库存数";
			this.Coltype.Name = "Coltype";
			this.Coltype.Width = 107;
			// 
			// col项目类型
			// 
			this.col项目类型.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.col项目类型.DataPropertyName = "已用库存";
			this.col项目类型.HeaderText = "已用库存";
			this.col项目类型.Name = "col项目类型";
			this.col项目类型.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.col项目类型.Width = 107;
			// 
			// Column4
			// 
			this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column4.DataPropertyName = "启用计时";
			this.Column4.FalseValue = "0";
			this.Column4.HeaderText = "启用租金收费";
			this.Column4.Name = "Column4";
			this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column4.TrueValue = "1";
			this.Column4.Width = 143;
			// 
			// Column9
			// 
			this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column9.DataPropertyName = "租金收费模式";
			this.Column9.HeaderText = "租金收费模式";
			this.Column9.Name = "Column9";
			this.Column9.Width = 143;
			// 
			// Column10
			// 
			this.Column10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column10.DataPropertyName = "租金固定收费金额";
			this.Column10.HeaderText = "租金固定收费金额";
			this.Column10.Name = "Column10";
			this.Column10.Width = 179;
			// 
			// Column11
			// 
			this.Column11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column11.DataPropertyName = "起始免费时长";
			this.Column11.HeaderText = "租金起始免费时长(分钟)";
			this.Column11.Name = "Column11";
			this.Column11.Width = 227;
			// 
			// Column12
			// 
			this.Column12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column12.DataPropertyName = "定额收费时长";
			this.Column12.HeaderText = "租金起步收费时长(分钟)";
			this.Column12.Name = "Column12";
			this.Column12.Width = 227;
			// 
			// Column14
			// 
			this.Column14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column14.DataPropertyName = "定额收费金额";
			this.Column14.HeaderText = "租金起步收费金额";
			this.Column14.Name = "Column14";
			this.Column14.Width = 179;
			// 
			// Column13
			// 
			this.Column13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column13.DataPropertyName = "单位收费时长";
			this.Column13.HeaderText = "租金计价收费时长(分钟)";
			this.Column13.Name = "Column13";
			this.Column13.Width = 227;
			// 
			// Column15
			// 
			this.Column15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column15.DataPropertyName = "单位收费金额";
			this.Column15.HeaderText = "租金计价收费金额";
			this.Column15.Name = "Column15";
			this.Column15.Width = 179;
			// 
			// Column16
			// 
			this.Column16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column16.DataPropertyName = "超时算入计时";
			this.Column16.HeaderText = "租金超时算入计时(分钟)";
			this.Column16.Name = "Column16";
			this.Column16.Width = 227;
			// 
			// Column17
			// 
			this.Column17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column17.DataPropertyName = "计时最高收费金额";
			this.Column17.HeaderText = "租金封顶收费金额";
			this.Column17.Name = "Column17";
			this.Column17.Width = 179;
			// 
			// Column6
			// 
			this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column6.DataPropertyName = "启用计损收费";
			this.Column6.FalseValue = "0";
			this.Column6.HeaderText = "启用计损收费";
			this.Column6.Name = "Column6";
			this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column6.TrueValue = "1";
			this.Column6.Width = 143;
			// 
			// Column7
			// 
			this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column7.DataPropertyName = "计损收费模式";
			this.Column7.HeaderText = "计损收费模式";
			this.Column7.Name = "Column7";
			this.Column7.Width = 143;
			// 
			// Column8
			// 
			this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.Column8.DataPropertyName = "计损固定金额";
			this.Column8.HeaderText = "计损固定金额";
			this.Column8.Name = "Column8";
			this.Column8.Width = 143;
			// 
			// colDescription
			// 
			this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.colDescription.DataPropertyName = "备注";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colDescription.DefaultCellStyle = dataGridViewCellStyle4;
			this.colDescription.HeaderText = "备注";
			this.colDescription.MaxInputLength = 200;
			this.colDescription.MinimumWidth = 80;
			this.colDescription.Name = "colDescription";
			this.colDescription.Width = 80;
			// 
			// Frm检票租赁项目
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1154, 729);
			this.Controls.Add(this.panel3);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
			this.Name = "Frm检票租赁项目";
			this.Text = "门票租赁项目管理";
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).EndInit();
			this.tabControl2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.flowLayoutPanel12.ResumeLayout(false);
			this.flowLayoutPanel12.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
    }
}
