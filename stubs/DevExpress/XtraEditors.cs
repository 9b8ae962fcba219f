// Stand-in for DevExpress's XtraEditors library (forms, editors, buttons, labels, panels, message box),
// written from the program's callers: each editor is the Windows Forms control closest to it, with the
// designer-set settings held in a RepositoryItem.
namespace DevExpress.XtraEditors.Controls
{
    using System;

    /// <summary>
    /// 边框样式
    /// </summary>
    public enum BorderStyles
    {
        Simple,
        Office2003,
        Default
    }

    /// <summary>
    /// 复选框样式
    /// </summary>
    public enum CheckStyles
    {
        Standard,
        Style7
    }

    /// <summary>
    /// 编辑值将要改变
    /// </summary>
    public class ChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// Only NewValue is carried. DevExpress's ChangingEventArgs also gives the OldValue.
        /// </summary>
        internal ChangingEventArgs(object newValue)
        {
            this.NewValue = newValue;
        }

        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// 编辑器的设置（设计器设置的属性）
    /// </summary>
    public class RepositoryItem : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public string Name { get; set; }

        public bool AutoHeight { get; set; } = true;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();

        public BorderStyles BorderStyle { get; set; } = BorderStyles.Default;

        public int MaxLength { get; set; }

        public bool ReadOnly { get; set; }

        public char PasswordChar { get; set; }

        /// <summary>
        /// NullText, AutoHeight, AppearanceFocused and ImmediatePopup are only stored. Nothing in
        /// this stub reads them, while DevExpress shows NullText when the value is empty.
        /// </summary>
        public string NullText { get; set; } = string.Empty;

        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
    }

    /// <summary>
    /// 文本编辑器设置
    /// </summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    /// <summary>
    /// 按钮编辑器设置
    /// </summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
    }

    /// <summary>
    /// 备注编辑器设置
    /// </summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    /// <summary>
    /// 复选框设置
    /// </summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = string.Empty;

        public CheckStyles CheckStyle { get; set; }

        public Image PictureChecked { get; set; }

        public Image PictureUnchecked { get; set; }

        public Image PictureGrayed { get; set; }

        public object ValueChecked { get; set; } = true;

        public object ValueUnchecked { get; set; } = false;
    }

    /// <summary>
    /// 表格下拉编辑器设置：数据源、下拉视图
    /// </summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItem
    {
        public object DataSource { get; set; }

        public bool ImmediatePopup { get; set; }

        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    /// <summary>
    /// 窗体
    /// </summary>
    public class XtraForm : Form
    {
    }

    /// <summary>
    /// 消息框：显示 MessageBox，返回用户的选择
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }

    /// <summary>
    /// 把外观应用到控件
    /// </summary>
    internal static class AppearanceHelper
    {
        public static void Apply(Control control, AppearanceObject appearance)
        {
            if (appearance.Options.UseFont && appearance.Font != null)
            {
                control.Font = appearance.Font;
            }
            if (appearance.Options.UseForeColor)
            {
                control.ForeColor = appearance.ForeColor;
            }
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty)
            {
                control.BackColor = appearance.BackColor;
            }
        }
    }

    /// <summary>
    /// 文本编辑器
    /// </summary>
    public class TextEdit : TextBox, ISupportInitialize
    {
        /// <summary>
        /// TextEdit here is a plain TextBox, unlike DevExpress, where it derives from BaseEdit
        /// rather than TextBox.
        /// </summary>
        public TextEdit()
            : this(new RepositoryItemTextEdit())
        {
        }

        protected TextEdit(RepositoryItemTextEdit properties)
        {
            this.PropertiesCore = properties;
        }

        internal RepositoryItemTextEdit PropertiesCore { get; }

        public RepositoryItemTextEdit Properties
        {
            get { return this.PropertiesCore; }
        }

        /// <summary>
        /// 编辑值（即文本）
        /// </summary>
        public object EditValue
        {
            // Reading EditValue always gives the Text string, so a number set here comes back as a
            // string. DevExpress keeps the object that was assigned.
            get { return this.Text; }
            set { this.Text = value == null || value == DBNull.Value ? string.Empty : value.ToString(); }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            RepositoryItem p = this.PropertiesCore;
            AppearanceHelper.Apply(this, p.Appearance);
            if (p.MaxLength > 0)
            {
                this.MaxLength = p.MaxLength;
            }
            if (p.ReadOnly)
            {
                this.ReadOnly = true;
            }
            if (p.PasswordChar != '\0')
            {
                this.PasswordChar = p.PasswordChar;
            }
            if (p.BorderStyle == BorderStyles.Simple)
            {
                this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// 按钮编辑器（文本框）
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        /// <summary>
        /// No buttons are drawn and there is no ButtonClick event, unlike DevExpress, whose
        /// ButtonEdit shows an ellipsis button by default.
        /// </summary>
        public ButtonEdit()
            : base(new RepositoryItemButtonEdit())
        {
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)this.PropertiesCore; }
        }
    }

    /// <summary>
    /// 多行文本编辑器
    /// </summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
            : base(new RepositoryItemMemoEdit())
        {
            this.Multiline = true;
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)this.PropertiesCore; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            this.ScrollBars = this.Properties.ScrollBars;
        }
    }

    /// <summary>
    /// 复选框
    /// </summary>
    public class CheckEdit : CheckBox, ISupportInitialize
    {
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            AppearanceHelper.Apply(this, this.Properties.Appearance);
            if (!string.IsNullOrEmpty(this.Properties.Caption))
            {
                this.Text = this.Properties.Caption;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// 表格下拉编辑器：下拉列出 DataSource 的行，按下拉视图第一个显示列的字段显示和取值
    /// </summary>
    public class GridLookUpEdit : ComboBox, ISupportInitialize
    {
        private object editValue;

        private bool settingText;

        public RepositoryItemGridLookUpEdit Properties { get; } = new RepositoryItemGridLookUpEdit();

        /// <summary>
        /// 编辑值：输入或选中的字段值
        /// </summary>
        public object EditValue
        {
            get
            {
                return this.editValue;
            }
            set
            {
                this.Bind();
                this.Text = value == null || value == DBNull.Value ? string.Empty : value.ToString();
                this.SetEditValue(value);
            }
        }

        public event EventHandler EditValueChanged;

        public event ChangingEventHandler EditValueChanging;

        /// <summary>
        /// 改变编辑值：先让 EditValueChanging 的处理程序改写或取消新值
        /// </summary>
        private void SetEditValue(object value)
        {
            if (this.settingText || object.Equals(this.editValue, value))
            {
                return;
            }
            ChangingEventArgs args = new ChangingEventArgs(value);
            this.EditValueChanging?.Invoke(this, args);
            if (args.Cancel)
            {
                this.settingText = true;
                this.Text = Convert.ToString(this.editValue);
                this.settingText = false;
                return;
            }
            this.editValue = args.NewValue;
            string text = Convert.ToString(args.NewValue);
            if (this.Text != text)
            {
                this.settingText = true;
                this.Text = text;
                this.SelectionStart = text.Length;
                this.settingText = false;
            }
            this.EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 把 DataSource 绑到下拉列表
        /// </summary>
        private void Bind()
        {
            object source = this.Properties.DataSource;
            if (source == null || object.ReferenceEquals(this.DataSource, source))
            {
                return;
            }
            string field = string.Empty;
            if (this.Properties.View != null)
            {
                // The first visible column of the View serves as both display and value field, and
                // typed text becomes the EditValue. DevExpress has separate DisplayMember and
                // ValueMember on Properties and shows a drop-down grid.
                DevExpress.XtraGrid.Columns.GridColumn column = this.Properties.View.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
                field = column == null ? string.Empty : column.FieldName;
            }
            string text = this.Text;
            this.settingText = true;
            this.DisplayMember = field;
            this.ValueMember = field;
            this.DataSource = source;
            this.SelectedIndex = -1;
            this.Text = text;
            this.settingText = false;
        }

        protected override void OnDropDown(EventArgs e)
        {
            this.Bind();
            base.OnDropDown(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            AppearanceHelper.Apply(this, this.Properties.Appearance);
            if (this.Properties.MaxLength > 0)
            {
                this.MaxLength = this.Properties.MaxLength;
            }
            this.Bind();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.SetEditValue(this.Text);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// 按钮
    /// </summary>
    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            AppearanceHelper.Apply(this, this.Appearance);
        }
    }

    /// <summary>
    /// 标签
    /// </summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            this.AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            AppearanceHelper.Apply(this, this.Appearance);
        }
    }

    /// <summary>
    /// 面板
    /// </summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// 分组框
    /// </summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
