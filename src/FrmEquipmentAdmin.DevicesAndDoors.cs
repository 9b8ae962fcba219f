/*
 * The device administration screen. It lists tequip_ini devices, filtered by code or name, type,
 * project and the advanced-search condition. Selecting a row loads the device into tequipiniEntity
 * and the edit area. For lockers (type 2) it also draws the door buttons from tequip_detail, and
 * for face devices (type 8) it lists the download records. Door status 1 means rented, 2 locked,
 * and anything else free. Lock, unlock and remove act only on doors clicked in the configuration
 * panel (RentingGoods). Both type combos use the item index as the Equip_type code.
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
    /// 设备管理: 设备列表与编辑, 储物柜柜门, 人脸下发 (窗体的其余部分)
    /// </summary>
    public partial class FrmEquipmentAdmin
    {
        /// <summary>
        /// 当前选中的设备
        /// </summary>
        private tequipiniEntity tequipiniEntity = null;

        /// <summary>
        /// 储物柜信息配置页选中的柜门 (tequip_detail.Id)
        /// </summary>
        private List<string> RentingGoods = new List<string>();

        /// <summary>
        /// 柜门列表页选中的柜门 (tequip_detail.Id)
        /// </summary>
        private List<string> RentingGoods2 = new List<string>();

        /// <summary>
        /// 高级查询的条件
        /// </summary>
        private string SearchWhere = string.Empty;

        /// <summary>
        /// 高级查询按钮
        /// </summary>
        private UCSearchBtn ucSearchBtn1;

        /// <summary>
        /// These three colors paint both the door buttons and the legend buttons, so the legend
        /// always matches the doors.
        /// </summary>
        private Color Color_Used = Color.LightGray;
        private Color Color_UnUsed = Color.LightGreen;
        private Color Color_Locking = Color.LightBlue;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmEquipmentAdmin()
        {
            this.InitializeComponent();
            // The search button is created after InitializeComponent, because it is placed 10
            // pixels right of comboBoxExtend1 inside panel2.
            this.ucSearchBtn1 = new UCSearchBtn();
            this.ucSearchBtn1.FormName = "FrmEquipmentAdmin";
            this.ucSearchBtn1.Location = new Point(this.comboBoxExtend1.Right + 10, 3);
            this.ucSearchBtn1.AfterGetSQLWhere += new EventHandler(this.ucSearchBtn1_AfterGetSQLWhere);
            this.panel2.Controls.Add(this.ucSearchBtn1);
        }

        #region 设备列表

        /// <summary>
        /// 加载下拉框与设备列表
        /// </summary>
        public override void FormOnLoad()
        {
            // The combos are filled before the change handlers are attached, so filling them does
            // not trigger a reload.
            ComboBoxSelect.GetPostItem(this.UserInfo, this.comboBoxExtend2, "");
            ComboBoxSelect.GetPostItem(this.UserInfo, this.EdtPostItem, "");
            ComboBoxSelect.Get门店站点(this.UserInfo, this.cbsite, "");
            this.EdtPostItem.SelectedIndexChanged += new EventHandler(this.EdtEquipNM_TextChanged);
            this.comboBoxExtend1.SelectedIndexChanged += new EventHandler(this.EdtEquipNM_TextChanged);
            // Legend colors: locked blue, free green, rented gray, in both door panels.
            this.button1.BackColor = this.Color_Locking;
            this.button3.BackColor = this.Color_UnUsed;
            this.button5.BackColor = this.Color_Used;
            this.button2.BackColor = this.Color_UnUsed;
            this.button4.BackColor = this.Color_Used;
            this.LoadData();
        }

        /// <summary>
        /// 按编号/名称、设备类型、所属项目与高级查询条件加载设备列表
        /// </summary>
        private void LoadData()
        {
            // The type names in the case expression run from 0 to 9 in combo order, so the list
            // type column and the filter index match the codes. Only rows with DeletionStateCode 0
            // or null are listed.
            string sql = "select a.Id as id, a.Code, a.Name as name, a.Equip_type,"
                + " case a.Equip_type when 0 then '闸机' when 1 then 'POS机' when 2 then '储物柜' when 3 then '售票电脑' when 4 then '手持机' when 5 then '自助售票机' when 6 then '车辆' when 7 then '自助售卖机' when 8 then '人脸机' when 9 then '云打印机' else '' end as equip_typeNM,"
                + " c.Name as PosItemName, a.IPaddr, a.MACAddr as MAC地址, e.Name as sitename, a.CompterNM as ComputerNM,"
                + " case a.nettype when '1' then '通过公网访问服务' else '通过内网访问服务' end as 设备网络, a.CarNumber as 车牌号码, a.Description"
                + " from tequip_ini a left join CardPosItem c on a.PosItem = c.Id left join MerchantInfo e on a.MerchantInfoID = e.Id"
                + " where isnull(a.DeletionStateCode, 0) = 0";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            if (this.EdtEquipNM.Text.Trim() != string.Empty)
            {
                // Code and name are both matched with a contains-style like, e.g. "A1" becomes
                // "%A1%".
                sql += " and (a.Code like @Name or a.Name like @Name)";
                parameters.Add("@Name", "%" + this.EdtEquipNM.Text.Trim() + "%");
            }
            // SelectedIndex is used directly as the Equip_type value, e.g. index 2 filters
            // lockers. With no selection (-1), all types are listed.
            if (this.comboBoxExtend1.SelectedIndex >= 0)
            {
                sql += " and a.Equip_type = @Equip_type";
                parameters.Add("@Equip_type", this.comboBoxExtend1.SelectedIndex);
            }
            if (this.EdtPostItem.SelectedValue != null)
            {
                sql += " and a.PosItem = @PosItem";
                parameters.Add("@PosItem", this.EdtPostItem.SelectedValue);
            }
            // The advanced-search text is appended after the fixed filters, so it has to continue
            // the where clause.
            sql += this.SearchWhere + " order by a.Id";
            try
            {
                this.grdOrganize.AutoGenerateColumns = false;
                // Columns come from the designer; AutoGenerateColumns is off, so extra query
                // columns are not added to the grid.
                this.grdOrganize.DataSource = DBServiceHelper.businessDbHelper.Fill(sql, parameters);
            }
            catch (Exception ex)
            {
                // A failed query leaves the previous grid contents and shows the error text.
                this.ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// 高级查询返回条件后重新加载
        /// </summary>
        private void ucSearchBtn1_AfterGetSQLWhere(object sender, EventArgs e)
        {
            this.SearchWhere = this.ucSearchBtn1.GetSQLWhere;
            this.LoadData();
        }

        /// <summary>
        /// 编号/名称、类型、项目改变时过滤
        /// </summary>
        private void EdtEquipNM_TextChanged(object sender, EventArgs e)
        {
            // Changes before FormLoaded is true are ignored, so the filters do not reload the list
            // while the form is still loading.
            if (this.FormLoaded)
            {
                this.LoadData();
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            // Refresh drops the advanced condition but keeps the text, type and project filters.
            this.SearchWhere = string.Empty;
            this.LoadData();
        }

        /// <summary>
        /// 行号
        /// </summary>
        private void grdOrganize_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
            {
                // Row headers show 1-based numbers. For example, adding 3 rows at index 5 labels
                // them 6, 7 and 8.
                this.grdOrganize.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// 选中设备: 显示其信息、柜门与人脸名单
        /// </summary>
        private void grdOrganize_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the header row, which has no device.
            if (e.RowIndex < 0)
            {
                return;
            }
            try
            {
                string id = this.grdOrganize.Rows[e.RowIndex].Cells[this.Colid.Name].Value.ToString();
                // The device is reloaded from the database, not taken from the grid row. It must
                // be set before LoadDetail2 and LoadDetail3, which read this.tequipiniEntity.
                this.tequipiniEntity = DBServiceHelper.tequipiniService.GetEntity(this.UserInfo, id);
                this.LoadDetail(this.tequipiniEntity);
                this.LoadDetail2();
                this.LoadDetail3();
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// 双击: 编辑该设备
        /// </summary>
        private void grdOrganize_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The double-click handler reuses the click handler to load the device, then switches
            // to the edit tab with focus on the name.
            this.grdOrganize_CellClick(sender, e);
            this.tabControl1.SelectedTab = this.tabPage1;
            this.textBoxExtend2.Focus();
        }

        #endregion

        #region 编辑

        /// <summary>
        /// 把设备显示到编辑区, 储物柜时画出柜门
        /// </summary>
        private void LoadDetail(tequipiniEntity entity)
        {
            this.EdtID.Text = entity.Id.ToString();
            // The combo index doubles as the type code: a null type leaves it unselected (-1), and
            // type 2 selects the third item.
            this.comboBoxExtend3.SelectedIndex = entity.Equip_type == null ? -1 : (int)entity.Equip_type;
            this.EdtEquipCode.Text = entity.Code;
            this.textBoxExtend2.Text = entity.Name;
            // A null project or site selects value 0.
            this.comboBoxExtend2.SelectedValue = entity.PosItem ?? 0;
            this.cbsite.SelectedValue = entity.MerchantInfoID ?? 0;
            this.EdtComputerNM.Text = entity.CompterNM;
            this.EdtEquipIPAddr.Text = entity.IPaddr;
            this.cbSfZReader.SelectedIndex = entity.SFZReader == null ? 0 : (int)entity.SFZReader;
            // Net type "1" selects the second item; anything else, including null, selects the
            // first.
            this.comboBoxExtend5.SelectedIndex = entity.nettype == "1" ? 1 : 0;
            this.EdtEquipDes.Text = entity.Description;
            this.EdtMac.Text = entity.MACAddr;
            // The selection is cleared before redrawing, so no door Id from another locker stays
            // selected.
            this.RentingGoods.Clear();
            // Draws every undeleted door of this device into the configuration panel. A device
            // without doors leaves the panel empty.
            this.DrawDoors(this.gdLocker, this.RentingGoods, "select * from tequip_detail where isnull(DeletionStateCode, 0) = 0 and ParentId = @ParentId order by Id", new Dictionary<string, object> { { "@ParentId", entity.Id.ToString() } });
            this.textBoxExtend1.Text = string.Empty;
        }

        /// <summary>
        /// 新增: 清空编辑区
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The current device is cleared, so Cancel then shows an empty form and Save inserts a
            // new row.
            this.tequipiniEntity = null;
            this.LoadDetail(new tequipiniEntity());
            this.tabControl1.SelectedTab = this.tabPage1;
            this.comboBoxExtend3.Focus();
        }

        /// <summary>
        /// 编辑当前行
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.grdOrganize.CurrentRow != null)
            {
                // A cell event for column 0 of the current row is built, so editing behaves like a
                // double-click on that row.
                this.grdOrganize_CellDoubleClick(sender, new DataGridViewCellEventArgs(0, this.grdOrganize.CurrentRow.Index));
            }
        }

        /// <summary>
        /// 取消: 编辑区恢复为当前设备
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // An empty entity is used when no device is selected, so the edit area is cleared.
            this.LoadDetail(this.tequipiniEntity ?? new tequipiniEntity());
        }

        /// <summary>
        /// 保存编辑区的设备, 返回是否保存
        /// </summary>
        private bool SaveEntity()
        {
            // A type and a name are both required before the database is touched.
            if (this.comboBoxExtend3.SelectedIndex < 0)
            {
                this.ListBoxAdd_Value = "请选择设备类型";
                return false;
            }
            if (this.textBoxExtend2.Text.Trim() == string.Empty)
            {
                this.ListBoxAdd_Value = "请输入设备名称";
                return false;
            }
            // An existing device is reloaded first, so fields this form does not show keep their
            // stored values.
            tequipiniEntity entity = this.EdtID.Text.Trim() == string.Empty ? new tequipiniEntity() : DBServiceHelper.tequipiniService.GetEntity(this.UserInfo, this.EdtID.Text);
            entity.Equip_type = this.comboBoxExtend3.SelectedIndex;
            entity.Code = this.EdtEquipCode.Text.Trim();
            entity.Name = this.textBoxExtend2.Text.Trim();
            entity.PosItem = this.comboBoxExtend2.SelectedValue == null ? 0 : ConvertUtil.ToInt(this.comboBoxExtend2.SelectedValue);
            entity.MerchantInfoID = this.cbsite.SelectedValue == null ? 0 : ConvertUtil.ToInt(this.cbsite.SelectedValue);
            entity.CompterNM = this.EdtComputerNM.Text.Trim();
            entity.IPaddr = this.EdtEquipIPAddr.Text.Trim();
            // Math.Max turns an unselected reader (-1) into 0.
            entity.SFZReader = Math.Max(this.cbSfZReader.SelectedIndex, 0);
            // The second net type item saves "1", and any other choice saves "0".
            entity.nettype = this.comboBoxExtend5.SelectedIndex == 1 ? "1" : "0";
            entity.Description = this.EdtEquipDes.Text.Trim();
            entity.MACAddr = this.EdtMac.Text.Trim();
            string statusCode;
            string statusMessage;
            // A device without an Id is inserted and enabled. Add's return value goes into EdtID,
            // so a later save updates instead of inserting again.
            if (entity.Id == null)
            {
                entity.Enabled = 1;
                this.EdtID.Text = DBServiceHelper.tequipiniService.Add(this.UserInfo, entity, out statusCode, out statusMessage);
            }
            else
            {
                DBServiceHelper.tequipiniService.Update(this.UserInfo, entity, out statusCode, out statusMessage);
            }
            this.ListBoxAdd_Value = "设备[" + entity.Name + "]" + statusMessage;
            // Only OKAdd or OKUpdate counts as saved. On any other code the status message is
            // shown, and the current device and list stay unchanged.
            if (statusCode != StatusCode.OKAdd.ToString() && statusCode != StatusCode.OKUpdate.ToString())
            {
                return false;
            }
            this.tequipiniEntity = entity;
            this.LoadData();
            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveEntity();
        }

        /// <summary>
        /// 保存并新增
        /// </summary>
        private void btnSaveNew_Click(object sender, EventArgs e)
        {
            // The form is cleared for a new entry only when the save succeeded, so invalid input
            // stays visible.
            if (this.SaveEntity())
            {
                this.btnAdd_Click(sender, e);
            }
        }

        /// <summary>
        /// 删除当前设备
        /// </summary>
        private void btnBatchDelete_Click(object sender, EventArgs e)
        {
            if (this.grdOrganize.CurrentRow == null)
            {
                return;
            }
            // Id and name are read through the designer columns' names, so the grid must keep
            // Colid and colequip_name.
            string id = this.grdOrganize.CurrentRow.Cells[this.Colid.Name].Value.ToString();
            string name = this.grdOrganize.CurrentRow.Cells[this.colequip_name.Name].Value.ToString();
            if (FrmShowMessage.Show("确定删除设备[" + name + "]?", ShowMessageButton.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // Deletion only marks the row; the list query hides rows with DeletionStateCode set.
            DBServiceHelper.tequipiniService.SetDeleted(this.UserInfo, id);
            this.ListBoxAdd_Value = "设备[" + name + "]已删除";
            this.tequipiniEntity = null;
            this.LoadData();
        }

        #endregion

        #region 柜门

        /// <summary>
        /// 画柜门: 已租灰色, 锁定蓝色, 空闲绿色; 点击选中 / 取消选中 (选中的加粗边框)
        /// </summary>
        private void DrawDoors(Panel panel, List<string> selected, string sql, Dictionary<string, object> parameters)
        {
            // Old buttons are removed first, so each call redraws the panel completely from the
            // query.
            panel.Controls.Clear();
            DataTable doors = DBServiceHelper.businessDbHelper.Fill(sql, parameters);
            // Each door takes a 70-pixel cell, with at least one door per line. For example, a
            // 430-pixel panel fits (430-10)/70 = 6 doors per line, and door 7 (index 7) lands at
            // column 1, row 1, at (80, 80).
            int perLine = Math.Max((panel.Width - 10) / 70, 1);
            for (int r = 0; r < doors.Rows.Count; r++)
            {
                Button door = new Button();
                door.Text = doors.Rows[r]["Code"].ToString();
                door.Name = "btndoor" + doors.Rows[r]["Id"].ToString();
                door.Tag = doors.Rows[r]["Id"].ToString();
                door.Size = new Size(60, 60);
                door.Location = new Point(10 + (r % perLine) * 70, 10 + (r / perLine) * 70);
                string status = doors.Rows[r]["Status"].ToString();
                // Status "1" paints a door gray and "2" blue; any other value, empty included,
                // paints it green.
                door.BackColor = status == "1" ? this.Color_Used : status == "2" ? this.Color_Locking : this.Color_UnUsed;
                door.FlatStyle = FlatStyle.Flat;
                // Doors that are still selected keep the thick border after a redraw.
                door.FlatAppearance.BorderSize = selected.Contains(door.Tag.ToString()) ? 4 : 1;
                // The handler captures the list passed in, so clicks update RentingGoods or
                // RentingGoods2 directly. The border shows the choice: 4 when selected, 1
                // otherwise.
                door.Click += delegate (object sender, EventArgs e)
                {
                    Button clicked = (Button)sender;
                    if (selected.Remove(clicked.Tag.ToString()))
                    {
                        clicked.FlatAppearance.BorderSize = 1;
                    }
                    else
                    {
                        selected.Add(clicked.Tag.ToString());
                        clicked.FlatAppearance.BorderSize = 4;
                    }
                };
                panel.Controls.Add(door);
            }
        }

        /// <summary>
        /// 柜门列表页: 按编号与租赁状态画出当前储物柜的柜门, 并统计数量
        /// </summary>
        private void LoadDetail2()
        {
            this.RentingGoods2.Clear();
            this.panel7.Controls.Clear();
            // Door statistics and the list only apply to lockers; for other devices the panel just
            // stays empty.
            if (this.tequipiniEntity == null || this.tequipiniEntity.Equip_type != 2)
            {
                return;
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@ParentId", this.tequipiniEntity.Id.ToString());
            // The counts cover all undeleted doors and ignore the code and status filters below.
            DataTable count = DBServiceHelper.businessDbHelper.Fill("select count(*) as total, sum(case when Status = 1 then 1 else 0 end) as used from tequip_detail where isnull(DeletionStateCode, 0) = 0 and ParentId = @ParentId", parameters);
            int total = ConvertUtil.ToInt(count.Rows[0]["total"]);
            int used = ConvertUtil.ToInt(count.Rows[0]["used"]);
            this.textBoxExtend8.Text = total.ToString();
            this.textBoxExtend7.Text = used.ToString();
            // Free is total minus rented, so locked doors count as free here. For example, 10
            // doors with 3 rented shows 7.
            this.textBoxExtend6.Text = (total - used).ToString();
            string sql = "select * from tequip_detail where isnull(DeletionStateCode, 0) = 0 and ParentId = @ParentId";
            if (this.textBoxExtend9.Text.Trim() != string.Empty)
            {
                sql += " and Code like @Code";
                parameters.Add("@Code", "%" + this.textBoxExtend9.Text.Trim() + "%");
            }
            // Status filter: index 0 shows doors that are not rented (a null status counts as
            // free), index 1 only rented doors, and any other index all doors.
            if (this.comboBoxExtend4.SelectedIndex == 0)
            {
                sql += " and isnull(Status, 0) <> 1";
            }
            if (this.comboBoxExtend4.SelectedIndex == 1)
            {
                sql += " and Status = 1";
            }
            this.DrawDoors(this.panel7, this.RentingGoods2, sql + " order by Id", parameters);
        }

        /// <summary>
        /// 柜门列表刷新
        /// </summary>
        private void buttonExtend3_Click_1(object sender, EventArgs e)
        {
            this.LoadDetail2();
        }

        /// <summary>
        /// 添加柜门: 按柜门数量在已有最大编号后续编
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            try
            {
                // Doors attach to the saved device Id, so an unsaved device cannot get doors.
                if (this.EdtID.Text.Trim() == string.Empty)
                {
                    this.ListBoxAdd_Value = "请先保存当前储物柜信息";
                    return;
                }
                // The type is checked on the stored row, not on the unsaved combo selection.
                tequipiniEntity locker = DBServiceHelper.tequipiniService.GetEntity(this.UserInfo, this.EdtID.Text);
                if (locker.Equip_type != 2)
                {
                    this.ListBoxAdd_Value = "设备不是储物柜类型，无法添加柜门";
                    return;
                }
                // The count comes from textBoxExtend1, which LoadDetail clears after each add.
                int count = ConvertUtil.ToInt(this.textBoxExtend1.Text.Trim());
                if (count <= 0)
                {
                    this.ListBoxAdd_Value = "请输入要添加的柜门数量";
                    return;
                }
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@ParentId", locker.Id.ToString());
                // The highest code is read as a number over all doors, including removed ones, so
                // new codes do not repeat old ones.
                object max = DBServiceHelper.businessDbHelper.ExecuteScalar("select max(cast(Code as int)) from tequip_detail where ParentId = @ParentId", parameters);
                // With no doors the maximum is null and numbering starts at 1. With a maximum of
                // 12 and a count of 3, the new codes are 13, 14 and 15.
                int next = (max == null || max == DBNull.Value ? 0 : Convert.ToInt32(max)) + 1;
                List<tequipdetailEntity> doors = new List<tequipdetailEntity>();
                for (int i = 0; i < count; i++)
                {
                    tequipdetailEntity door = new tequipdetailEntity();
                    door.ParentId = locker.Id.ToString();
                    door.Code = (next + i).ToString();
                    // New doors start free (status 0) with empty card and control device numbers.
                    door.Status = 0;
                    door.Cardno = string.Empty;
                    door.BControlDevno = string.Empty;
                    doors.Add(door);
                }
                string statusCode;
                string statusMessage;
                DBServiceHelper.tequipdetailService.BatchAdd(this.UserInfo, doors, out statusCode, out statusMessage);
                this.ListBoxAdd_Value = statusCode == StatusCode.OKAdd.ToString() ? "储物柜[" + locker.Name + "]添加柜门" + count + "个" : "添加柜门失败:" + statusMessage;
                // Both door panels are redrawn from the stored locker even when the batch add
                // failed.
                this.tequipiniEntity = locker;
                this.LoadDetail(locker);
                this.LoadDetail2();
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// 改选中柜门的状态: 已租的柜门不改
        /// </summary>
        /// <param name="action">操作名</param>
        /// <param name="fromStatus">只改此状态的柜门 (null 为任意未租的)</param>
        /// <param name="sql">改状态的语句 (参数 @Id)</param>
        private void ChangeDoors(string action, int? fromStatus, string sql)
        {
            // Only doors clicked on the configuration panel (gdLocker) are changed.
            if (this.RentingGoods.Count == 0)
            {
                this.ListBoxAdd_Value = "请先点选要" + action + "的柜门";
                return;
            }
            foreach (string id in this.RentingGoods)
            {
                tequipdetailEntity door = DBServiceHelper.tequipdetailService.GetEntity(this.UserInfo, id);
                // Rented doors are never changed: each one gets its own message and the rest go
                // on.
                if (door.Status == 1)
                {
                    this.ListBoxAdd("柜门[" + door.Code + "]已租赁, 不能" + action, true);
                    continue;
                }
                // A door whose status does not match is skipped without a message; a null status
                // counts as 0. For example, unlock ignores a free door.
                if (fromStatus != null && (door.Status ?? 0) != fromStatus)
                {
                    continue;
                }
                // Each door is updated on its own; there is no rollback if a later door fails.
                DBServiceHelper.businessDbHelper.ExecuteNonQuery(sql, new Dictionary<string, object> { { "@Id", id } });
            }
            // Redrawing clears the selection, so every action needs a new choice of doors.
            this.LoadDetail(this.tequipiniEntity);
            this.LoadDetail2();
        }

        /// <summary>
        /// 锁定柜门 (空闲的改为锁定)
        /// </summary>
        private void buttonExtend8_Click(object sender, EventArgs e)
        {
            // Lock only affects free doors (status 0).
            this.ChangeDoors("锁定", 0, "update tequip_detail set Status = 2 where Id = @Id");
        }

        /// <summary>
        /// 解锁柜门 (锁定的改为空闲)
        /// </summary>
        private void buttonExtend9_Click(object sender, EventArgs e)
        {
            // Unlock only affects locked doors (status 2).
            this.ChangeDoors("解锁", 2, "update tequip_detail set Status = 0 where Id = @Id");
        }

        /// <summary>
        /// 移除柜门 (未租的标记删除)
        /// </summary>
        private void buttonExtend10_Click(object sender, EventArgs e)
        {
            // Remove only marks non-rented doors as deleted; they then disappear from both panels
            // and the counts.
            this.ChangeDoors("移除", null, "update tequip_detail set DeletionStateCode = 1 where Id = @Id");
        }

        #endregion

        #region 人脸下发

        /// <summary>
        /// 人脸机的下发名单
        /// </summary>
        private void LoadDetail3()
        {
            // The photo preview is cleared on every load, and the list is cleared for devices that
            // are not type 8.
            this.pictureBox1.Image = null;
            if (this.tequipiniEntity == null || this.tequipiniEntity.Equip_type != 8)
            {
                this.dataGridViewExtend1.DataSource = null;
                return;
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@EquipID", this.tequipiniEntity.Id);
            this.dataGridViewExtend1.AutoGenerateColumns = false;
            // The 选择 column starts at '0' for every row. Enabled 1 shows 已下载, 0 shows 下发中, and any
            // other value shows 未下载.
            this.dataGridViewExtend1.DataSource = DBServiceHelper.businessDbHelper.Fill("select '0' as 选择, Id as 流水号, Name as 证件姓名, IDNumber as 证件号码, UpdateTime as 人脸信息更新时间,"
                + " case Enabled when 1 then '已下载' when 0 then '下发中' else '未下载' end as 下载状态, Description as 描述"
                + " from tFaceFingerInfoDownLoad where EquipID = @EquipID and isnull(DeletionStateCode, 0) = 0 order by Id", parameters);
        }

        /// <summary>
        /// 向人脸机下发: 重建状态 (Enabled 99) 时先删除设备上的全部人员并把全部名单改为待下发;
        /// 再把待下发 (Enabled 0) 的人员逐个下发, 读回设备上的人员确认后记为已下载
        /// </summary>
        private void FaceDownLoad()
        {
            // The device is reloaded, so its Enabled flag and address are current.
            tequipiniEntity device = DBServiceHelper.tequipiniService.GetEntity(this.UserInfo, this.tequipiniEntity.Id.ToString());
            // IPaddr is read as "host:port". Without a colon the port defaults to 80, and a null
            // address gives an empty host.
            string[] address = (device.IPaddr ?? string.Empty).Split(':');
            FaceDetectHelper helper = new FaceDetectHelper(address[0], address.Length > 1 ? address[1] : "80", device.MACAddr);
            List<tFaceFingerInfoDownLoadEntity> records = DBServiceHelper.tFaceFingerInfoDownLoadService.GetListBy("EquipID", device.Id);
            string statusCode;
            string statusMessage;
            // Enabled 99 starts a rebuild: every listed person is deleted from the device and
            // marked pending in memory. The device is then set back to 1, so the rebuild runs only
            // once.
            if (device.Enabled == 99)
            {
                foreach (tFaceFingerInfoDownLoadEntity record in records)
                {
                    helper.PersonDelete(this.FacePerson(helper, device, record));
                    record.Enabled = 0;
                }
                device.Enabled = 1;
                DBServiceHelper.tequipiniService.Update(this.UserInfo, device, out statusCode, out statusMessage);
            }
            List<tFaceFingerInfoDownLoadEntity> done = new List<tFaceFingerInfoDownLoadEntity>();
            // Only records pending (Enabled 0) and not deleted are sent; records already
            // downloaded are skipped.
            foreach (tFaceFingerInfoDownLoadEntity record in records)
            {
                if (record.Enabled != 0 || record.DeletionStateCode == 1)
                {
                    continue;
                }
                PersonFace person = this.FacePerson(helper, device, record);
                string describe = helper.PersonAdd(person);
                // A send counts only when reading the person back returns the same ID number.
                // Otherwise the record stays pending, with the device's reply in Description.
                PersonFace onDevice = helper.GetPerson(person);
                bool loaded = onDevice != null && onDevice.idCard == record.IDNumber;
                record.Enabled = loaded ? 1 : 0;
                record.UpdateTime = DateTime.Now;
                record.Description = loaded ? "下发成功" : "下发失败:" + describe;
                done.Add(record);
            }
            // Only the records sent in this run are written back, and the list is then reloaded.
            DBServiceHelper.tFaceFingerInfoDownLoadService.BatchUpdate(this.UserInfo, done, out statusCode, out statusMessage);
            this.LoadDetail3();
        }

        /// <summary>
        /// 下发报文: 人员、照片与签名 (设备编号#时间戳#设备密钥)
        /// </summary>
        private PersonFace FacePerson(FaceDetectHelper helper, tequipiniEntity device, tFaceFingerInfoDownLoadEntity record)
        {
            PersonFace person = new PersonFace();
            person.CompanyCode = this.UserInfo.CompanyCode;
            person.timestamp = WebApiHelper.GetTimeStamp();
            // The sign is built from the device Code, this message's timestamp and the device's
            // MACAddr, so every message gets a fresh sign.
            person.Sign = helper.MakeSign(device.Code, person.timestamp, device.MACAddr);
            person.idCard = record.IDNumber;
            person.userName = record.Name;
            // The photo sent to the device is the Base64 text stored in the record's Taxcode
            // field.
            person.base64img = record.Taxcode;
            return person;
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend43;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend42;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend41;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend40;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend cbSfZReader;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend21;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend cbsite;
        private DotNet.WinForm.TextBoxExtend EdtEquipCode;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private DotNet.WinForm.TextBoxExtend EdtComputerNM;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend19;
        private DotNet.WinForm.TextBoxExtend EdtEquipIPAddr;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend15;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend2;
        private DotNet.WinForm.TextBoxExtend EdtEquipDes;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private DotNet.WinForm.TextBoxExtend textBoxExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private DotNet.WinForm.TextBoxExtend EdtID;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBox6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private System.Windows.Forms.CheckBox checkBox1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend13;
        private DotNet.WinForm.NumericTextbox numericTextbox1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Panel where DrawDoors draws the configuration doors tied to RentingGoods.
        /// </summary>
        private System.Windows.Forms.Panel gdLocker;
        private System.Windows.Forms.Panel panel6;
        private DotNet.WinForm.ButtonExtend buttonExtend14;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend35;
        private System.Windows.Forms.Button button3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend17;
        private System.Windows.Forms.Button button1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend18;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend6;
        private System.Windows.Forms.Button button5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend20;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend16;
        private DotNet.WinForm.TextBoxExtend textBoxExtend1;
        private DotNet.WinForm.ButtonExtend buttonExtend10;
        private DotNet.WinForm.ButtonExtend buttonExtend9;
        private DotNet.WinForm.ButtonExtend buttonExtend8;
        private DotNet.WinForm.ButtonExtend buttonExtend5;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend36;
        private DotNet.WinForm.TextBoxExtend textBoxExtend11;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend cbsaleorder;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend38;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend39;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend cbbackorder;
        private DotNet.WinForm.ButtonExtend buttonExtend13;
        private DotNet.WinForm.TextBoxExtend EdtMac;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend33;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend37;
        private DotNet.WinForm.TextBoxExtend textBoxExtend5;
        private DotNet.WinForm.TextBoxExtend textBoxExtend4;
        private DotNet.WinForm.TextBoxExtend textBoxExtend3;
        private System.Windows.Forms.ComboBox comboBox1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend31;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend22;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend23;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend32;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnAdd;
        private System.Windows.Forms.ToolStripMenuItem btnEdit;
        private System.Windows.Forms.ToolStripMenuItem btnBatchDelete;
        private System.Windows.Forms.ToolStripMenuItem btnFresh;
        private System.Windows.Forms.ToolStripMenuItem btnSave;
        private System.Windows.Forms.ToolStripMenuItem btnSaveNew;
        private System.Windows.Forms.ToolStripMenuItem btnCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private DotNet.WinForm.TextBoxExtend EdtEquipNM;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend EdtPostItem;
        private DotNet.WinForm.DataGridViewExtend grdOrganize;
        /// <summary>
        /// Its Name is used to read the device Id from grid rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Colid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        /// <summary>
        /// Its Name is used to read the device name for the delete prompt.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colequip_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colequip_typeNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPosItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMenjin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colsite;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col设备在线;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col更新版本;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col设备网络;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// Panel where LoadDetail2 draws the filtered door list tied to RentingGoods2.
        /// </summary>
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private DotNet.WinForm.ButtonExtend buttonExtend2;
        private System.Windows.Forms.Button button2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend24;
        private System.Windows.Forms.Button button4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend25;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend26;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend27;
        private DotNet.WinForm.TextBoxExtend textBoxExtend6;
        private DotNet.WinForm.TextBoxExtend textBoxExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend28;
        private DotNet.WinForm.TextBoxExtend textBoxExtend8;
        private DotNet.WinForm.ButtonExtend buttonExtend3;
        private DotNet.WinForm.ButtonExtend buttonExtend4;
        /// <summary>
        /// The door status filter: 0 not rented, 1 rented, anything else all.
        /// </summary>
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend29;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend30;
        private DotNet.WinForm.TextBoxExtend textBoxExtend9;
        private System.Windows.Forms.TabPage tabPage6;
        /// <summary>
        /// The face download list filled by LoadDetail3.
        /// </summary>
        private DotNet.WinForm.DataGridViewExtend dataGridViewExtend1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col流水号;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.Panel panel12;
        private DotNet.WinForm.ButtonExtend buttonExtend12;
        private ButtonExtend buttonExtend11;
        private ButtonExtend buttonExtend7;
        private ButtonExtend buttonExtend6;
        private ButtonExtend buttonExtend1;
        private TextBoxExtend textBoxExtend10;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend34;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ImageList imageList;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend44;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend7;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;

        #endregion
    }
}
