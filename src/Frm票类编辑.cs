/*
 * Prepares a ticket-type editing form: the constructor builds the designer controls, and
 * FormOnLoad fills the report, card-print, check-group and type pickers before choosing a form
 * status. Callers set public fields such as 单据ID and dt产品分组 before the form loads, because
 * FormOnLoad reads them only once, during loading. The type list is built in memory with fixed,
 * non-contiguous ids. The check-group choices and the product groups come from database queries
 * through the shared business DB helper. Any exception during loading stops the remaining steps
 * and is reported through ListBoxAdd_Value instead of being thrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DotNet.Business;
using DevComponents.DotNetBar.Controls;
using DotNet.Model;
using DotNet.Utilities;
using DotNet.WinForm.IDCardModule;

namespace DotNet.WinForm
{
    public partial class Frm票类编辑 : BaseForm
    {
        private DataGridViewTextBoxColumn Colarea_no;
        private TabPage tabPage2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem btnSave;
        private ToolStripMenuItem btnSaveNew;
        private ToolStripMenuItem btnCancel;
        private Panel panel1;
        private TabControl tabControl2;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private Panel panel7;
        private ComboBox Edt售票当天开始有效天数;
        private DateTimePicker DT指定日期2;
        private DateTimePicker DT指定日期1;
        private RadioButton Rad指定日期;
        private RadioButton Rad售票当天开始有效天数;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private Panel panel6;
        private CheckBoxExtend Chk票厅散客;
        private CheckBoxExtend Chk自助机售票;
        private CheckBoxExtend Chk票厅兑换;
        private CheckBoxExtend Chk自助机取票;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private TextBoxExtend textBoxExtend1;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend18;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend15;
        private TextBoxExtend Edt条码标识;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private TextBoxExtend Edt票类名称;
        private TabPage tab检票规则设置;
        private Panel panel5;
        private MenuStrip miniToolStrip;
        private DataGridViewExtend Grd可消费项目列表;
        private TabPage tab实名制规则;
        private TabPage tab控制管理设置;
        private Panel panel9;
        private DataGridViewExtend dataGridViewExtend1;
        private Panel panel10;
        private CheckBox ckIsSaleOneAll;
        private CheckBox ckIsSaleOne;
        private CheckBox Chk一票多人;
        private NumericUpDown edtZjMaxNum;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend21;
        private CheckBoxExtend Chk手持售;
        private CheckBoxExtend Chk手持取;
        private TabPage tab退票规则设置;
        private Panel panel12;
        private Panel panel13;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend24;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private CheckBox Chk支持一票多人;
        private DataGridViewExtend Grd限制可操作该票的角色列表;
        private DataGridViewCheckBoxColumn Col选择角色;
        private DataGridViewTextBoxColumn ColRoleID;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend25;
        private ComboBox Edt不可退;
        private DateTimePicker dpcantime;
        private TabPage tab打印配置;
        private TextBoxExtend Edt票类说明;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        private CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend2;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend13;
        private CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend1;
        private CommonModule.Utilities.UserControl.LabelExtend lbl线上产品编号;
        private TextBoxExtend txt线上产品编号;
        private DataGridViewExtend grid充值;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
        private NumericUpDown textBoxExtend3;
        private Panel panel14;
        private ButtonExtend buttonExtend1;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private TextBoxExtend Edt检票语音提示;
        private GroupBox groupBox2;
        private Panel panel8;
        private PictureBox Pic票类显示图片;
        private MenuStrip menuStrip2;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private NumericUpDown Edt销售价格;
        private NumericUpDown Edt赠送金额;
        private CheckBox Chk实名;
        private CommonModule.Utilities.UserControl.ComboBoxExtend cbcardprint;
        private CheckBox EdtIC卡数量;
        private CheckBox ck售后打印;
        private CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend4;
        private CheckBox checkBox1;
        private NumericUpDown upyajin;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend16;
        private Panel panel15;
        private NumericUpDown npStockAll;
        private NumericUpDown npStockday;
        private RadioButton radioStockday;
        private RadioButton radioStockall;
        private RadioButton radioStock0;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend19;
        /// <summary>
        /// Record id the form is opened with: a non-empty value makes FormOnLoad call SetStatus(2),
        /// and the empty default makes it call SetStatus(1), so it must be assigned before the form
        /// loads.
        /// </summary>
        public string 单据ID = "";
        private CheckBoxExtend Edt电子码过闸;
        private CheckBox checkBox3;
        private CheckBoxExtend checkfeture;
        private CheckBoxExtend checkiccard;
        private CheckBoxExtend checksfz;
        private CheckBoxExtend checkqrcode;
        public bool 复制添加 = false;
        private CommonModule.Utilities.UserControl.ComboBoxExtend cb有效时间计算;
        private ToolStripMenuItem 导出ToolStripMenuItem;

        /// <summary>
        /// Product groups with id, name and sType columns; a caller may supply its own table, and
        /// FormOnLoad queries the catalogue only when this is still null when loading starts.
        /// </summary>
        public System.Data.DataTable dt产品分组 = null;

        TextBoxExtend textBoxExtend5;
        CommonModule.Utilities.UserControl.LabelExtend labelExtend26;
        private CheckBoxExtend checkBoxExtend1;
        private Panel panel18;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend27;
        private Panel panel19;
        private TabControl tabControl3;
        private TabPage tabPage7;
        private Panel panel20;
        private CommonModule.Utilities.UserControl.ComboBoxExtend Edt分组;
        private TabControl tabControl4;
        private TabPage tabPage8;
        private Panel panel21;
        private Panel panel22;
        private CommonModule.Utilities.UserControl.ComboBoxExtend Edt类型;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend28;

        public DotNet.Business.OneCard.tFaceFingerInfoEntity tFaceFingerInfoEntity = null;
        private CheckBox Chk预售出票;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend29;
        private NumericUpDown edtZjNum;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend17;
        CommonModule.Utilities.UserControl.LabelExtend labelExtend30;
        CommonModule.Utilities.UserControl.LabelExtend labelExtend31;
        private CheckBox Chk监护人;
        private CheckBox ckfaceinput;
        public string FilterVipmode = "";
        public bool b选择 = false;

        private int vipmode = 0;
        private Panel panel2;
        private Panel panel3;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend32;
        private DateTimePicker dateTimePicker1;
        private RadioButton radioButton5;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn Col方案选择;
        private DataGridViewTextBoxColumn ColRealname;
        private DataGridViewTextBoxColumn ColGender;
        private DataGridViewTextBoxColumn ColUsername;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewCheckBoxColumn Column13;
        private DataGridViewCheckBoxColumn ColcanReadsfz;
        private DataGridViewTextBoxColumn ColDescription;
        private CheckBox Edt含保险;
        /// <summary>
        /// Rows behind the Col次数共用 combo column; the column holds only the ItemValue text, so
        /// finding an ItemKey for a chosen entry means matching back against this table.
        /// </summary>
        private System.Data.DataTable dt次数共用 = null;
        public string 返回ID = "";
        private DataGridViewTextBoxColumn Col项目ID;
        private DataGridViewCheckBoxColumn Col选择;
        private DataGridViewTextBoxColumn Col项目名称;
        private DataGridViewTextBoxColumn Col项目类型;
        private DataGridViewTextBoxColumn Col消费折扣;
        private DataGridViewTextBoxColumn Col赠送次数;
        private DataGridViewComboBoxColumn Col次数计量;
        private DataGridViewComboBoxColumn Col核销方式;
        private DataGridViewTextBoxColumn Col售票提成;
        private DataGridViewCheckBoxColumn Col证件规则校验;
        private DataGridViewComboBoxColumn Col通行类型;
        private DataGridViewComboBoxColumn Col检票方式;
        private DataGridViewComboBoxColumn Col次数共用;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn Colbchecktime;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn ColeChecktime;
        private DataGridViewComboBoxColumn Col可检条件;
        private TabControl tabControl1;
        private TabPage tabPage1;
        CommonModule.Utilities.UserControl.LabelExtend labelExtend20;


        /// <summary>
        /// Designer component container; it stays null unless designer code creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds all designer controls, which FormOnLoad then fills, so this must run before any
        /// loading logic touches them.
        /// </summary>
        public Frm票类编辑()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the pickers in a fixed sequence and then sets the status from 单据ID; the try block
        /// covers every step, so a failure part-way leaves later pickers empty and skips SetStatus.
        /// </summary>
        public override void FormOnLoad()
        {
            try {
                // Both report pickers receive the same list, narrowed by the condition fType='0'.
                ComboBoxSelect.GetReportByCode(UserInfo, comboBoxExtend1, "   fType='0'");
                ComboBoxSelect.GetReportByCode(UserInfo, comboBoxExtend2, "   fType='0'");
                // Loads the card-print choices into cbcardprint.
                ComboBoxSelect.GetCardPrint(UserInfo, cbcardprint);
                Common_New.SetDateTimePickerToDay(DT指定日期1, 0);
                Common_New.SetDateTimePickerToDay(DT指定日期2, 1);
                // Sets the valid-time calculation picker to its first entry; this throws
                // ArgumentOutOfRangeException if the combo has no items, which the catch below
                // would absorb.
                cb有效时间计算.SelectedIndex = 0;
                // The union adds a synthetic row with key '0' and an empty value to the
                // CheckItemGroup rows (Itemtype 1, not marked deleted), so the combo column offers
                // an empty choice next to the real groups.
                dt次数共用 = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(@"select  '0' as ItemKey ,'' as ItemValue union all   select ItemKey,ItemValue
                 from ItemsAdmin where code ='CheckItemGroup'  and Itemtype =1 and ISNULL(DeletionStateCode,0)=0");
                // Clearing first keeps the column from accumulating duplicate entries if the form
                // is loaded again.
                Col次数共用.Items.Clear();
                // Items are added in the same order as the table rows, so an item's position in
                // the column equals its row index in dt次数共用.
                for (int i = 0; i < dt次数共用.Rows.Count; i++) {
                    Col次数共用.Items.Add(dt次数共用.Rows[i]["ItemValue"].ToString());
                }


                // In-memory type list with a display column "name" and an integer column "Id";
                // each row is built with NewRow and added one by one.
                DataTable dtType = new DataTable();
                //名称
                dtType.Columns.Add("name", Type.GetType("System.String"));
                //ID
                dtType.Columns.Add("Id", Type.GetType("System.Int32"));

                // Reused for each type row below; each assignment takes a fresh row from NewRow,
                // so no row is added twice.
                DataRow dataRow;

                dataRow = dtType.NewRow();
                // The column was created as "name"; DataTable column lookup ignores case when the
                // match is unambiguous, so "Name" reaches the same column.
                dataRow["Name"] = "游玩门票";
                // Ids are not contiguous (0, 1, 5, 6, 8, 9), so code must read SelectedValue
                // rather than SelectedIndex: for example, index 2 in the list has the value 5.
                dataRow["Id"] = 0;
                dtType.Rows.Add(dataRow);

                dataRow = dtType.NewRow();
                dataRow["Name"] = "会员卡";
                dataRow["Id"] = 1;
                dtType.Rows.Add(dataRow);


                dataRow = dtType.NewRow();
                dataRow["Name"] = "搭售产品(保险)";
                dataRow["Id"] = 5;
                dtType.Rows.Add(dataRow);

                dataRow = dtType.NewRow();
                dataRow["Name"] = "兑换券";
                dataRow["Id"] = 6;
                dtType.Rows.Add(dataRow);

                dataRow = dtType.NewRow();
                dataRow["Name"] = "不定价产品(收款码)";
                dataRow["Id"] = 8;
                dtType.Rows.Add(dataRow);

                dataRow = dtType.NewRow();
                dataRow["Name"] = "储值消费卡";
                dataRow["Id"] = 9;
                dtType.Rows.Add(dataRow);

                // 没有调用方传入产品分组时, 从产品目录取未删除的分组, 类型下拉框按 sType 过滤
                if (dt产品分组 == null)
                {
                    // Takes only catalogue rows whose DeletionStateCode is null or 0, sorted by
                    // ParentID and then SortCode, so groups under the same parent sit together.
                    dt产品分组 = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill("select id, name, sType from tGoodsCatalogue where isnull(DeletionStateCode,0)=0 order by ParentID, SortCode");
                }
                //类型
                Edt类型.DisplayMember = "name";
                // DisplayMember and ValueMember are set before DataSource, so the combo binds once
                // with both members known instead of first showing the raw row objects.
                Edt类型.ValueMember = "id";
                Edt类型.DataSource = dtType;


                // Any non-empty 单据ID selects status 2, even if it names no existing record; only
                // the exact empty string selects status 1.
                if (单据ID != "") SetStatus(2);
                else SetStatus(1);

            }
            catch (System.Exception ex) {
                // Only the exception message is kept, so the stack trace is lost and the form
                // stays open in whatever partial state the failed step left.
                ListBoxAdd_Value = ex.Message;
            }
        }
    }
}
