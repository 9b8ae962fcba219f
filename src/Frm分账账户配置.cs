/*
 * A modal dialog that sets how sales of one or more ticket types are split across store accounts.
 * FormOnLoad makes sure 票类IDLst holds at least one ticket type ID, asking the user with 选择商品 if
 * the caller passed none, and then fills the account drop-down. The add button and the grid's
 * remove column build a list of accounts, each with a share. Saving turns that list into one split
 * row per ticket type and account. All rows are sent with matching delete statements in a single
 * Add分账配置 call. The dialog's result is OK only when the returned state is OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using DotNet.Business.Util;
using DotNet.Business.OneCard;
using DotNet.Model;

namespace DotNet.WinForm
{
    /// <summary>
    /// A caller can fill 票类IDLst and 票类名称 before showing the form, so the product picker is skipped
    /// and those types are used directly.
    /// </summary>
    public class Frm分账账户配置 : BaseForm
    {
        /// <summary>
        /// 从界面传入的票类名称
        /// </summary>
        public string 票类名称 = "";

        /// <summary>
        /// Ticket type IDs to configure. At save each one is looked up through ticketkindService,
        /// so every entry must resolve to a stored ticket type.
        /// </summary>
        public List<string> 票类IDLst = new List<string>();

        public tShopCountSetEntity 分账配置 = null;

        /// <summary>
        /// Holds the share last accepted by buttonExtend3_Click, and that value goes into the new
        /// grid row. Rejected input still overwrites it, because the value is converted before it
        /// is checked.
        /// </summary>
        public decimal 划分比例 = 0;

        public Frm分账账户配置()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        public override void FormOnLoad()
        {
            // 从菜单打开时没有交来商品: 用票类选择框选分账的商品, 不选则不打开
            if (票类IDLst.Count == 0 && !选择商品(this, false, 票类IDLst, ref 票类名称))
            {
                // Closing and then returning keeps the rest of the load from filling controls on a
                // form the user chose not to use.
                this.Close();
                return;
            }
            textBoxExtend1.Text = 票类名称;

            // Fills the account drop-down. buttonExtend3_Click later reads SelectedValue as the
            // account ID and Text as the shown account name.
            ComboBoxSelect.Get门店分账账户(UserInfo,comboBoxExtend5,"");
        }

        /// <summary>
        /// 用票类选择框选商品: 选中的票类ID加入 idList, 名称(逗号分隔)给 names; 取消或未选时返回 false
        /// </summary>
        public static bool 选择商品(IWin32Window owner, bool 单选, List<string> idList, ref string names)
        {
            using (FrmCardTypeSelect fm = new FrmCardTypeSelect())
            {
                // Both flags are set before ShowDialog so the picker opens in selection mode, with
                // single or multiple choice as asked.
                fm.b选择 = true;
                fm.b单选 = 单选;
                // A cancelled dialog or an empty selection returns false. In that case idList and
                // names are not touched.
                if (fm.ShowDialog(owner) != DialogResult.OK || fm.SelList.Count == 0)
                {
                    return false;
                }
                // AddRange appends to the caller's list rather than replacing it. FormOnLoad only
                // calls this when the list is empty, so no duplicates come from that path.
                idList.AddRange(fm.SelList);
                names = string.Join(",", fm.Selname);
                return true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The input panel and cursor are locked for the whole save. The finally block
                // undoes this on every exit, including the early return for an empty grid and any
                // exception.
                this.panel14.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                // An empty grid is rejected before the ticket list is checked. Otherwise saving
                // would only queue deletions and leave the chosen ticket types with no split at
                // all.
                if (Grid分账账户.Rows.Count == 0)
                {
                    FrmShowMessage.Show("请选择账户", false);
                    return;
                }

                // Saving replaces the split settings. For each chosen ticket type, the old rows
                // are queued for deletion and one new row is built per grid row. For example, 3
                // ticket types and 2 accounts give 3 delete statements and 6 new entities, all
                // handed to Add分账配置 in one call.
                if (票类IDLst.Count > 0)
                {
                    List<tShopCountSetEntity> list = new List<tShopCountSetEntity>();
                    List<string> sqllist = new List<string>();

                    foreach (string item in 票类IDLst)
                    {
                        // One lookup per ticket type. Its Id and VIPMode are copied into every
                        // split row built for that type.
                        ticketkindEntity te = DBServiceHelper.ticketkindService.GetEntity(UserInfo,item);
                        // The delete is keyed on the ticket type's stored Id, not the passed-in
                        // string, so it matches the KindNO written below.
                        sqllist.Add("delete from tShopCountSet where KindNO=" + te.Id + "  ");
                        foreach (DataGridViewRow dr in Grid分账账户.Rows)
                        {
                            #region

                            tShopCountSetEntity tShopCountSet = new tShopCountSetEntity();
                            tShopCountSet.Id = StringUtil.GetNewObjId();
                            // Every cell is read with ToString. This relies on rows coming from
                            // buttonExtend3_Click, which fills the ID, account, share and note
                            // cells.
                            tShopCountSet.Name = dr.Cells[Col分账账户.Name].Value.ToString();
                            tShopCountSet.KindNO = te.Id;
                            // Each split row inherits the ticket type's VIPMode, so rows for
                            // different ticket types can differ here while sharing the same
                            // accounts.
                            tShopCountSet.KIndType = te.VIPMode;
                            tShopCountSet.CountID = dr.Cells[Col账户ID.Name].Value.ToString();
                            // The share cell holds a decimal, so it is turned into text here and
                            // converted back. For example 0.3 becomes "0.3" and then 0.3 again.
                            tShopCountSet.CashRate = ConvertUtil.ToDecimal(dr.Cells[Col分账比例.Name].Value.ToString());
                            tShopCountSet.Description = dr.Cells[Col备注.Name].Value.ToString();

                            list.Add(tShopCountSet);

                            #endregion
                        }

                    }

                    string OperationState = string.Empty;
                    string OperationMsg = string.Empty;
                    // The entity list and the delete statements go together in a single call. The
                    // result comes back only through the two out strings.
                    DBServiceHelper.ticketkindService.Add分账配置(UserInfo, list, sqllist, out OperationState, out OperationMsg);
                    // Success is judged only by the state string equalling StatusCode.OK. The
                    // dialog closes with OK only in that case.
                    if (OperationState==StatusCode.OK.ToString())
                    {
                        this.ListBoxAdd("商品[" + textBoxExtend1.Text + "]添加分账成功", true);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.ListBoxAdd("商品[" + textBoxExtend1.Text + "]添加分账失败", true);
                    }
                    
                    

                }
                else
                {
                    this.ListBoxAdd("商品为空", true);
                }
            }
            catch (Exception ex)
            {
                // An exception is only reported in the message list. DialogResult is not set, so
                // the dialog stays open and the user can retry.
                this.ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                this.panel14.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog without saving anything.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Adds one account to the grid, or replaces the row for an account already listed.
        /// </summary>
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when no account is chosen. This check also keeps the later
                // SelectedValue.ToString from failing.
                if (comboBoxExtend5.SelectedValue == null)
                {
                    FrmShowMessage.Show("请选择账户", false);
                    return;
                }

                // The trimmed text is converted before any check, so non-numeric input is judged
                // by whatever ConvertUtil.ToDecimal returns for it.
                划分比例 = ConvertUtil.ToDecimal(textBoxExtend2.Text.Trim());
                // The share must lie in (0, 1]. For example, 0.3 and 1 are accepted, while 0,
                // negatives and 1.5 are rejected. A blank entry is also rejected when it converts
                // to 0.
                if (划分比例 > 1 || 划分比例 <= 0)
                {
                    ListBoxAdd("分账比例必须大于0并且小于等于1", true);
                    textBoxExtend2.Focus();
                    return;
                }

                foreach (DataGridViewRow dr in Grid分账账户.Rows)
                {
                    // Duplicates are matched on the displayed account name, not the account ID.
                    if (dr.Cells[Col分账账户.Name].Value.ToString() == comboBoxExtend5.Text.ToString())
                    {
                        if (FrmShowMessage.Show("分账账户[" + dr.Cells[Col分账账户.Name].Value.ToString() + "]已经存在，确定覆盖吗？", ShowMessageButton.OKCancel) == DialogResult.OK)
                        {
                            // On confirmation the old row is removed and the scan stops. The
                            // replacement is then appended at the end of the list.
                            Grid分账账户.Rows.Remove(dr);
                            // Leaving the loop right after Remove avoids going on through a row
                            // collection that has just changed. At most one matching row is
                            // replaced.
                            break;
                        }
                        else
                        {
                            // Declining the overwrite leaves the grid unchanged and adds nothing.
                            return;
                        }
                    }
                }

                DataGridViewRow dataGridViewRow = new DataGridViewRow();
                // The new row gets one cloned cell per column, including the remove-button column.
                // This keeps its cell count equal to the grid's column count.
                foreach (DataGridViewColumn c in Grid分账账户.Columns)
                {
                    dataGridViewRow.Cells.Add(c.CellTemplate.Clone() as DataGridViewCell);
                }

                // Cell indexes follow the column order given in InitializeComponent: ID, account,
                // share, note. Reordering the columns would shift these values.
                dataGridViewRow.Cells[0].Value = comboBoxExtend5.SelectedValue.ToString();
                dataGridViewRow.Cells[1].Value = comboBoxExtend5.Text;
                dataGridViewRow.Cells[2].Value = 划分比例;
                dataGridViewRow.Cells[3].Value = textBoxExtend3.Text;

                // AllowUserToAddRows is false, so rows only enter the grid through this method and
                // only leave through the remove column.
                Grid分账账户.Rows.Add(dataGridViewRow);

              }
            catch (Exception ex)
            {
                // Failures are reported in the message list, and the grid is left as it was before
                // the failing step.
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Header clicks carry a negative row or column index and are ignored. Only a click in the
        /// remove column deletes that row.
        /// </summary>
        private void Grid分账账户_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) { return; }
                // The column is compared by object, not by index, so the check keeps working if
                // columns are reordered or hidden.
                if (Grid分账账户.Columns[e.ColumnIndex] == Col移除分账账户) { Grid分账账户.Rows.RemoveAt(e.RowIndex); }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here. Controls added to the form are
            // released by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the layout. The grid's column order set here (ID, account, share, note, remove)
        /// is the order buttonExtend3_Click relies on when it fills cells by index.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm分账账户配置));
            this.menuStrip1 = new MenuStrip();
            this.btnSave = new ToolStripMenuItem();
            this.btnCancel = new ToolStripMenuItem();
            this.panel14 = new Panel();
            this.labelExtend23 = new LabelExtend();
            this.buttonExtend3 = new ButtonExtend();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.Grid分账账户 = new DataGridViewExtend();
            this.Col账户ID = new DataGridViewTextBoxColumn();
            this.Col分账账户 = new DataGridViewTextBoxColumn();
            this.Col分账比例 = new DataGridViewTextBoxColumn();
            this.Col备注 = new DataGridViewTextBoxColumn();
            this.Col移除分账账户 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.labelExtend3 = new LabelExtend();
            this.textBoxExtend3 = new TextBoxExtend();
            this.labelExtend2 = new LabelExtend();
            this.labelExtend1 = new LabelExtend();
            this.textBoxExtend1 = new TextBoxExtend();
            this.labelExtend34 = new LabelExtend();
            this.textBoxExtend2 = new TextBoxExtend();
            this.labelExtend33 = new LabelExtend();
            this.comboBoxExtend5 = new ComboBoxExtend();
            this.menuStrip1.SuspendLayout();
            this.panel14.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid分账账户)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = SystemColors.ButtonFace;
            this.menuStrip1.Dock = DockStyle.Bottom;
            this.menuStrip1.Font = new Font("微软雅黑", 13F);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnSave,
            this.btnCancel});
            this.menuStrip1.Location = new Point(0, 561);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(592, 32);
            this.menuStrip1.TabIndex = 158;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(74, 28);
            this.btnSave.Text = "确定";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.upper;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(74, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // panel14
            // 
            this.panel14.BackColor = SystemColors.InactiveBorder;
            this.panel14.Controls.Add(this.labelExtend23);
            this.panel14.Controls.Add(this.buttonExtend3);
            this.panel14.Controls.Add(this.tabControl1);
            this.panel14.Controls.Add(this.labelExtend3);
            this.panel14.Controls.Add(this.textBoxExtend3);
            this.panel14.Controls.Add(this.labelExtend2);
            this.panel14.Controls.Add(this.labelExtend1);
            this.panel14.Controls.Add(this.textBoxExtend1);
            this.panel14.Controls.Add(this.labelExtend34);
            this.panel14.Controls.Add(this.textBoxExtend2);
            this.panel14.Controls.Add(this.labelExtend33);
            this.panel14.Controls.Add(this.comboBoxExtend5);
            this.panel14.Dock = DockStyle.Fill;
            this.panel14.Location = new Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(592, 561);
            this.panel14.TabIndex = 159;
            // 
            // labelExtend23
            // 
            this.labelExtend23.AutoSize = true;
            this.labelExtend23.BackColor = Color.Transparent;
            this.labelExtend23.Font = new Font("微软雅黑", 11F);
            this.labelExtend23.ForeColor = Color.DodgerBlue;
            this.labelExtend23.Location = new Point(5, 528);
            this.labelExtend23.Margin = new Padding(5, 0, 5, 0);
            this.labelExtend23.Name = "labelExtend23";
            this.labelExtend23.Size = new Size(564, 20);
            this.labelExtend23.TabIndex = 230;
            this.labelExtend23.Text = "注：商品售出时即分账到分账账户，商品退款时会从分账账户扣除已经分账的金额。";
            this.labelExtend23.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.FlatAppearance.BorderColor = Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = FlatStyle.Flat;
            this.buttonExtend3.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.buttonExtend3.ImageAlign = ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new Point(501, 221);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new Size(80, 62);
            this.buttonExtend3.TabIndex = 229;
            this.buttonExtend3.Text = "添加\r\n列表";
            this.buttonExtend3.TextAlign = ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = true;
            this.buttonExtend3.Click += new EventHandler(this.buttonExtend3_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new Point(12, 328);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(577, 187);
            this.tabControl1.TabIndex = 228;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Grid分账账户);
            this.tabPage1.Location = new Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(569, 154);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "分配列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Grid分账账户
            // 
            this.Grid分账账户.AllowUserToAddRows = false;
            this.Grid分账账户.AllowUserToDeleteRows = false;
            this.Grid分账账户.BackgroundColor = Color.FromArgb(253, 253, 253);
            this.Grid分账账户.BorderStyle = BorderStyle.None;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = Color.Silver;
            headerCellStyle.Font = new Font("微软雅黑", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = Color.Silver;
            this.Grid分账账户.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.Grid分账账户.ColumnHeadersHeight = 40;
            this.Grid分账账户.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid分账账户.Columns.AddRange(new DataGridViewColumn[] {
            this.Col账户ID,
            this.Col分账账户,
            this.Col分账比例,
            this.Col备注,
            this.Col移除分账账户});
            this.Grid分账账户.Dock = DockStyle.Fill;
            this.Grid分账账户.EditMode = DataGridViewEditMode.EditOnEnter;
            this.Grid分账账户.EnableHeadersVisualStyles = false;
            this.Grid分账账户.Location = new Point(0, 0);
            this.Grid分账账户.MultiSelect = false;
            this.Grid分账账户.Name = "Grid分账账户";
            this.Grid分账账户.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            rowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = SystemColors.MenuBar;
            rowHeaderCellStyle.Font = new Font("微软雅黑", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderCellStyle.ForeColor = SystemColors.WindowText;
            rowHeaderCellStyle.SelectionBackColor = Color.Silver;
            rowHeaderCellStyle.WrapMode = DataGridViewTriState.True;
            this.Grid分账账户.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.Grid分账账户.RowHeadersWidth = 50;
            this.Grid分账账户.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid分账账户.RowTemplate.Height = 30;
            this.Grid分账账户.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid分账账户.Size = new Size(569, 154);
            this.Grid分账账户.TabIndex = 99;
            this.Grid分账账户.CellClick += new DataGridViewCellEventHandler(this.Grid分账账户_CellClick);
            // 
            // Col账户ID
            // 
            this.Col账户ID.HeaderText = "账户ID";
            this.Col账户ID.Name = "Col账户ID";
            this.Col账户ID.Visible = false;
            // 
            // Col分账账户
            // 
            this.Col分账账户.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col分账账户.DataPropertyName = "分账账户";
            this.Col分账账户.HeaderText = "分账账户";
            this.Col分账账户.Name = "Col分账账户";
            this.Col分账账户.ReadOnly = true;
            this.Col分账账户.Resizable = DataGridViewTriState.True;
            this.Col分账账户.Width = 94;
            // 
            // Col分账比例
            // 
            this.Col分账比例.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col分账比例.DataPropertyName = "分账比例";
            this.Col分账比例.HeaderText = "分账比例";
            this.Col分账比例.Name = "Col分账比例";
            this.Col分账比例.ReadOnly = true;
            this.Col分账比例.Resizable = DataGridViewTriState.True;
            this.Col分账比例.Width = 94;
            // 
            // Col备注
            // 
            this.Col备注.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col备注.DataPropertyName = "备注";
            this.Col备注.HeaderText = "备注";
            this.Col备注.Name = "Col备注";
            this.Col备注.ReadOnly = true;
            this.Col备注.Resizable = DataGridViewTriState.True;
            this.Col备注.Width = 64;
            // 
            // Col移除分账账户
            // 
            this.Col移除分账账户.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除分账账户.HeaderText = "移除";
            this.Col移除分账账户.Image = ((Image)(resources.GetObject("Col移除分账账户.Image")));
            this.Col移除分账账户.Name = "Col移除分账账户";
            this.Col移除分账账户.Resizable = DataGridViewTriState.True;
            this.Col移除分账账户.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Col移除分账账户.Text = null;
            this.Col移除分账账户.Width = 64;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = Color.Transparent;
            this.labelExtend3.Font = new Font("微软雅黑", 11.25F);
            this.labelExtend3.ForeColor = SystemColors.WindowText;
            this.labelExtend3.Location = new Point(19, 275);
            this.labelExtend3.Margin = new Padding(5, 0, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new Size(69, 20);
            this.labelExtend3.TabIndex = 226;
            this.labelExtend3.Text = "备注信息";
            this.labelExtend3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = SystemColors.Window;
            this.textBoxExtend3.Font = new Font("微软雅黑", 11.25F);
            this.textBoxExtend3.ForeColor = SystemColors.WindowText;
            this.textBoxExtend3.ImeMode = ImeMode.Disable;
            this.textBoxExtend3.Location = new Point(91, 272);
            this.textBoxExtend3.Margin = new Padding(5);
            this.textBoxExtend3.Multiline = true;
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.ScrollBars = ScrollBars.Vertical;
            this.textBoxExtend3.Size = new Size(402, 48);
            this.textBoxExtend3.TabIndex = 227;
            this.textBoxExtend3.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = Color.Transparent;
            this.labelExtend2.Font = new Font("微软雅黑", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = Color.DarkRed;
            this.labelExtend2.Location = new Point(326, 244);
            this.labelExtend2.Margin = new Padding(4, 8, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new Size(168, 19);
            this.labelExtend2.TabIndex = 225;
            this.labelExtend2.Text = "比例值必须大于0小于等于1";
            this.labelExtend2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = Color.Transparent;
            this.labelExtend1.Font = new Font("微软雅黑", 11.25F, FontStyle.Bold);
            this.labelExtend1.ForeColor = SystemColors.WindowText;
            this.labelExtend1.Location = new Point(19, 9);
            this.labelExtend1.Margin = new Padding(5, 0, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new Size(69, 19);
            this.labelExtend1.TabIndex = 224;
            this.labelExtend1.Text = "分账商品";
            this.labelExtend1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = SystemColors.Window;
            this.textBoxExtend1.Font = new Font("微软雅黑", 11.25F);
            this.textBoxExtend1.ForeColor = SystemColors.WindowText;
            this.textBoxExtend1.ImeMode = ImeMode.Disable;
            this.textBoxExtend1.Location = new Point(91, 5);
            this.textBoxExtend1.Margin = new Padding(5);
            this.textBoxExtend1.Multiline = true;
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.ScrollBars = ScrollBars.Vertical;
            this.textBoxExtend1.Size = new Size(402, 195);
            this.textBoxExtend1.TabIndex = 223;
            this.textBoxExtend1.TextLen = 0;
            // 
            // labelExtend34
            // 
            this.labelExtend34.AutoSize = true;
            this.labelExtend34.BackColor = Color.Transparent;
            this.labelExtend34.Font = new Font("微软雅黑", 11.25F);
            this.labelExtend34.ForeColor = SystemColors.WindowText;
            this.labelExtend34.Location = new Point(19, 243);
            this.labelExtend34.Margin = new Padding(5, 0, 5, 0);
            this.labelExtend34.Name = "labelExtend34";
            this.labelExtend34.Size = new Size(69, 20);
            this.labelExtend34.TabIndex = 207;
            this.labelExtend34.Text = "分账比例";
            this.labelExtend34.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = SystemColors.Window;
            this.textBoxExtend2.Font = new Font("微软雅黑", 11.25F);
            this.textBoxExtend2.ForeColor = SystemColors.WindowText;
            this.textBoxExtend2.ImeMode = ImeMode.Disable;
            this.textBoxExtend2.Location = new Point(91, 240);
            this.textBoxExtend2.Margin = new Padding(5);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new Size(226, 27);
            this.textBoxExtend2.TabIndex = 208;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend33
            // 
            this.labelExtend33.AutoSize = true;
            this.labelExtend33.BackColor = Color.Transparent;
            this.labelExtend33.Font = new Font("微软雅黑", 11.25F, FontStyle.Bold);
            this.labelExtend33.ForeColor = SystemColors.WindowText;
            this.labelExtend33.Location = new Point(19, 212);
            this.labelExtend33.Margin = new Padding(5, 0, 5, 0);
            this.labelExtend33.Name = "labelExtend33";
            this.labelExtend33.Size = new Size(69, 19);
            this.labelExtend33.TabIndex = 206;
            this.labelExtend33.Text = "分账账户";
            this.labelExtend33.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend5
            // 
            this.comboBoxExtend5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxExtend5.FormattingEnabled = true;
            this.comboBoxExtend5.Items.AddRange(new object[] {
            "从使用日起算",
            "从兑换日起算"});
            this.comboBoxExtend5.Location = new Point(91, 208);
            this.comboBoxExtend5.Name = "comboBoxExtend5";
            this.comboBoxExtend5.Size = new Size(402, 28);
            this.comboBoxExtend5.TabIndex = 205;
            // 
            // Frm分账账户配置
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(592, 593);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm分账账户配置";
            this.Text = "分账账户配置";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid分账账户)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem btnSave;
        private ToolStripMenuItem btnCancel;
        private Panel panel14;
        private LabelExtend labelExtend34;
        private TextBoxExtend textBoxExtend2;
        private LabelExtend labelExtend33;
        private ComboBoxExtend comboBoxExtend5;
        private LabelExtend labelExtend1;
        private TextBoxExtend textBoxExtend1;
        private LabelExtend labelExtend2;
        private LabelExtend labelExtend3;
        private TextBoxExtend textBoxExtend3;
        private ButtonExtend buttonExtend3;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private LabelExtend labelExtend23;
        /// <summary>
        /// Holds the accounts to be saved. Its rows exist only in memory until btnSave_Click writes
        /// them for each ticket type.
        /// </summary>
        private DataGridViewExtend Grid分账账户;
        private DataGridViewTextBoxColumn Col账户ID;
        private DataGridViewTextBoxColumn Col分账账户;
        private DataGridViewTextBoxColumn Col分账比例;
        private DataGridViewTextBoxColumn Col备注;
        /// <summary>
        /// A click on this column's cells removes the row, as handled in Grid分账账户_CellClick.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除分账账户;
    }
}
