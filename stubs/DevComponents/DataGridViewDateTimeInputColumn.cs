// Stand-in for DevComponents DotNetBar (DataGridViewDateTimeInputColumn), written from the program's callers:
// a grid column that shows DateTime values and edits them with a DateTimePicker.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// 日期时间输入列
    /// </summary>
    public class DataGridViewDateTimeInputColumn : DataGridViewColumn
    {
        /// <summary>
        /// 日期时间输入列
        /// </summary>
        public DataGridViewDateTimeInputColumn()
            : base(new DataGridViewDateTimeInputCell())
        {
        }

        /// <summary>
        /// 输入框背景样式
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        /// <summary>
        /// 自定义格式（同 DateTimePicker，只在自定义格式下生效）
        /// </summary>
        public string CustomFormat { get; set; }

        /// <summary>
        /// 显示格式
        /// </summary>
        public eDateTimePickerFormat Format { get; set; } = eDateTimePickerFormat.Short;

        /// <summary>
        /// 文字水平对齐
        /// </summary>
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }

        /// <summary>
        /// 下拉月历
        /// </summary>
        public MonthCalendarAdv MonthCalendar { get; } = new MonthCalendarAdv();

        /// <summary>
        /// 用上下按钮代替下拉月历
        /// </summary>
        public bool ShowUpDown { get; set; }

        /// <summary>
        /// 显示用的格式串
        /// </summary>
        internal string Pattern
        {
            get
            {
                // In this stub, any Format other than Short uses CustomFormat, and a null
                // CustomFormat makes ToString fall back to the general date-and-time pattern.
                // DotNetBar's column shows Long and the time formats in their own patterns
                // instead.
                return this.Format == eDateTimePickerFormat.Short ? "d" : this.CustomFormat;
            }
        }
    }

    /// <summary>
    /// 日期时间单元格：按列的格式显示，编辑时用日期选择框
    /// </summary>
    public class DataGridViewDateTimeInputCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// 编辑控件类型
        /// </summary>
        public override Type EditType
        {
            get
            {
                return typeof(DataGridViewDateTimeInputEditingControl);
            }
        }

        /// <summary>
        /// 值类型
        /// </summary>
        public override Type ValueType
        {
            get
            {
                return typeof(DateTime);
            }
        }

        /// <summary>
        /// 把列的格式和单元格的值交给编辑控件
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // 不调基类：Mono 的文本框单元格会换上自己的文本编辑框
            DataGridViewDateTimeInputEditingControl control = this.DataGridView.EditingControl as DataGridViewDateTimeInputEditingControl;
            DataGridViewDateTimeInputColumn column = this.OwningColumn as DataGridViewDateTimeInputColumn;
            if (control == null || column == null)
            {
                return;
            }
            control.EditingControlDataGridView = this.DataGridView;
            control.EditingControlRowIndex = rowIndex;
            control.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            control.Format = (DateTimePickerFormat)column.Format;
            control.CustomFormat = column.CustomFormat;
            control.ShowUpDown = column.ShowUpDown;
            object value = this.GetValue(rowIndex);
            control.Value = value is DateTime ? (DateTime)value : DateTime.Now;
        }

        /// <summary>
        /// 按列的格式显示日期
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            DataGridViewDateTimeInputColumn column = this.OwningColumn as DataGridViewDateTimeInputColumn;
            if (value is DateTime && column != null && (context & DataGridViewDataErrorContexts.Formatting) != 0)
            {
                return ((DateTime)value).ToString(column.Pattern);
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        /// <summary>
        /// 编辑控件交回的文字（完整的日期时间）转成日期
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            DateTime value;
            if (DateTime.TryParse(formattedValue as string, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
            {
                return value;
            }
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }

    /// <summary>
    /// 单元格里的日期选择框
    /// </summary>
    public class DataGridViewDateTimeInputEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        /// <summary>
        /// 所在表格
        /// </summary>
        public DataGridView EditingControlDataGridView { get; set; }

        /// <summary>
        /// 编辑中的值，以不丢时间的文字交给单元格
        /// </summary>
        public object EditingControlFormattedValue
        {
            get
            {
                return this.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            set
            {
                DateTime date;
                if (DateTime.TryParse(value as string, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    this.Value = date;
                }
            }
        }

        /// <summary>
        /// 所在行
        /// </summary>
        public int EditingControlRowIndex { get; set; }

        /// <summary>
        /// 值是否已改
        /// </summary>
        public bool EditingControlValueChanged { get; set; }

        /// <summary>
        /// 编辑区的光标
        /// </summary>
        public Cursor EditingPanelCursor
        {
            get
            {
                return this.Cursor;
            }
        }

        /// <summary>
        /// 值改变后不需重新定位
        /// </summary>
        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// 用单元格的字体和颜色
        /// </summary>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.CalendarForeColor = dataGridViewCellStyle.ForeColor;
            this.CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        /// <summary>
        /// 方向键等留给日期选择框
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        /// <summary>
        /// 取编辑中的值
        /// </summary>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return this.EditingControlFormattedValue;
        }

        /// <summary>
        /// 开始编辑
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        /// <summary>
        /// 值改变时通知表格
        /// </summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            this.EditingControlValueChanged = true;
            if (this.EditingControlDataGridView != null)
            {
                this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
            base.OnValueChanged(eventargs);
        }
    }
}
