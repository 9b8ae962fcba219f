/*
 * Prepares a sales report form when it loads, before any report data is shown. It reads the
 * PayMultiType system setting, hides the tab strip of Grd, fills the filter combo boxes and sets
 * the date range to the current day. It then reads the active pay ways from t_PayWay and adds one
 * summed, read-only column per pay way to several grid views. Some views get these columns only
 * while b多支付方式 is false. A failure in the query or column setup is reported through
 * ListBoxAdd_Value, and the cursor is restored afterwards.
 */
namespace DotNet.WinForm
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DotNet.Business;
    using DotNet.Business.OneCard;
    using DotNet.Utilities;
    using DotNet.WinForm.CommonModule.Utilities.UserControl;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmRptSaleCardold : BaseForm
    {
        /// <summary>
        /// Set once in FormOnLoad and true only when PayMultiType equals 1. When true, the pay-way
        /// columns are left out of gridView24, 26, 33, 27, 25, 28 and 29, while gridView15, 17, 19
        /// and 23 get them either way.
        /// </summary>
        private bool b多支付方式 = false;
        private IContainer components = null;

        public FrmRptSaleCardold()
        {
            // Only builds the designer controls; combo boxes, dates and pay-way columns are set up
            // later in FormOnLoad.
            this.InitializeComponent();
        }

        /// <summary>
        /// The combo box and date setup runs before the try block, so an exception there is not
        /// caught by the handler below and the wait cursor has not yet been set.
        /// </summary>
        public override void FormOnLoad()
        {
            this.b多支付方式 = this.GetSystemInfo().PayMultiType == 1;
            // Flat buttons with a fixed item size one pixel high leave the tab control with almost
            // no visible header strip.
            this.Grd.Appearance = TabAppearance.FlatButtons;
            this.Grd.SizeMode = TabSizeMode.Fixed;
            this.Grd.ItemSize = new Size(0, 1);
            ComboBoxSelect.GetSaleType(this.UserInfo, this.Edt销售途径);
            ComboBoxSelect.GetCardType(this.UserInfo, this.Edt门票产品, "");
            ComboBoxSelect.GetSocialNo(this.UserInfo, this.Edt销售单位);
            ComboBoxSelect.GetUser(this.UserInfo, this.Edt销售人员);
            ComboBoxSelect.Get门店站点(this.UserInfo, cbsite, "");
            // The default range covers the whole current day. Start is midnight, and end is the
            // next midnight minus one second, for example 00:00:00 to 23:59:59 of the same date.
            this.Edt销售时间结束.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.Edt销售时间开始.Value = DateTime.Now.Date;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // ISNULL maps a null DeletionStateCode to 0, so rows with null or 0 both count as
                // active pay ways.
                string sSql = "select  name  from  t_PayWay where ISNULL( DeletionStateCode,0)=0";
                DataTable dataTable = DBServiceHelper.businessDbHelper.Fill(sSql);
                // An empty pay-way table adds no columns at all. Each row i builds eleven column
                // objects, one per target view, whether or not they are added.
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // The pay way name is used as both caption and FieldName. The column shows
                    // values only if the data later bound to the view has a column with exactly
                    // that name.
                    string sPayType = dataTable.Rows[i][0].ToString();
                    GridColumn column = new GridColumn();
                    column.Caption = sPayType;
                    column.FieldName = sPayType;
                    column.MinWidth = 25;
                    // The index suffix keeps Name unique when several pay ways are added to the
                    // same view.
                    column.Name = "gridView14_gridColumn_" + i;
                    column.OptionsColumn.AllowEdit = false;
                    // Adds a footer summary that sums this pay way's column over all rows, shown
                    // with the plain "{0}" format.
                    column.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, sPayType, "{0}") });
                    column.Visible = true;
                    // 0x5e is 94 pixels; MinWidth keeps the column at least 25 pixels when
                    // resized.
                    column.Width = 0x5e;
                    // With b多支付方式 true, this column is built but not added to gridView24.
                    if (!this.b多支付方式)
                    {
                        this.gridView24.Columns.Add(column);
                    }
                    // A new GridColumn is created for each view rather than reusing the previous
                    // object, so each view gets a column object of its own.
                    column = new GridColumn();
                    column.Caption = sPayType;
                    column.FieldName = sPayType;
                    column.MinWidth = 25;
                    column.Name = "gridView15_gridColumn_" + i;
                    column.OptionsColumn.AllowEdit = false;
                    column.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, sPayType, "{0}") });
                    column.Visible = true;
                    column.Width = 0x5e;
                    // Added without checking b多支付方式, so gridView15 always gets a column for each
                    // pay way.
                    this.gridView15.Columns.Add(column);
                    column = new GridColumn();
                    column.Caption = sPayType;
                    column.FieldName = sPayType;
                    column.MinWidth = 25;
                    column.Name = "gridView16_gridColumn_" + i;
                    column.OptionsColumn.AllowEdit = false;
                    column.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, sPayType, "{0}") });
                    column.Visible = true;
                    column.Width = 0x5e;
                    if (!this.b多支付方式)
                    {
                        this.gridView26.Columns.Add(column);
                    }
                    column = new GridColumn();
                    column.Caption = sPayType;
                    column.FieldName = sPayType;
                    column.MinWidth = 25;
                    column.Name = "gridView33_gridColumn_" + i;
                    column.OptionsColumn.AllowEdit = false;
                    column.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, sPayType, "{0}") });
                    column.Visible = true;
                    column.Width = 0x5e;
                    if (!this.b多支付方式)
                    {
                        this.gridView33.Columns.Add(column);
                    }
                    column = new GridColumn();
                    column.Caption = sPayType;
                    column.FieldName = sPayType;
                    column.MinWidth = 25;
                    column.Name = "gridView17_gridColumn_" + i;
                    column.OptionsColumn.AllowEdit = false;
                    column.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, sPayType, "{0}") });
                    column.Visible = true;
                    column.Width = 0x5e;
                    // gridView17 also receives its column unconditionally.
                    this.gridView17.Columns.Add(column);
                    column = new GridColumn();
                    column.Caption = sPayType;
                    column.FieldName = sPayType;
                    column.MinWidth = 25;
                    column.Name = "gridView18_gridColumn_" + i;
                    column.OptionsColumn.AllowEdit = false;
                    column.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, sPayType, "{0}") });
                    column.Visible = true;
                    column.Width = 0x5e;
                    if (!this.b多支付方式)
                    {
                        this.gridView27.Columns.Add(column);
                    }
                    column = new GridColumn();
                    column.Caption = sPayType;
                    column.FieldName = sPayType;
                    column.MinWidth = 25;
                    column.Name = "gridView19_gridColumn_" + i;
                    column.OptionsColumn.AllowEdit = false;
                    column.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, sPayType, "{0}") });
                    column.Visible = true;
                    column.Width = 0x5e;
                    // gridView19 also receives its column unconditionally.
                    this.gridView19.Columns.Add(column);
                    column = new GridColumn();
                    column.Caption = sPayType;
                    column.FieldName = sPayType;
                    column.MinWidth = 25;
                    column.Name = "gridView20_gridColumn_" + i;
                    column.OptionsColumn.AllowEdit = false;
                    column.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, sPayType, "{0}") });
                    column.Visible = true;
                    column.Width = 0x5e;
                    if (!this.b多支付方式)
                    {
                        this.gridView25.Columns.Add(column);
                    }
                    column = new GridColumn();
                    column.Caption = sPayType;
                    column.FieldName = sPayType;
                    column.MinWidth = 25;
                    column.Name = "gridView21_gridColumn_" + i;
                    column.OptionsColumn.AllowEdit = false;
                    column.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, sPayType, "{0}") });
                    column.Visible = true;
                    column.Width = 0x5e;
                    if (!this.b多支付方式)
                    {
                        this.gridView28.Columns.Add(column);
                    }
                    column = new GridColumn();
                    column.Caption = sPayType;
                    column.FieldName = sPayType;
                    column.MinWidth = 25;
                    column.Name = "gridView22_gridColumn_" + i;
                    column.OptionsColumn.AllowEdit = false;
                    column.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, sPayType, "{0}") });
                    column.Visible = true;
                    column.Width = 0x5e;
                    if (!this.b多支付方式)
                    {
                        this.gridView29.Columns.Add(column);
                    }
                    column = new GridColumn();
                    column.Caption = sPayType;
                    column.FieldName = sPayType;
                    column.MinWidth = 25;
                    column.Name = "gridView23_gridColumn_" + i;
                    column.OptionsColumn.AllowEdit = false;
                    column.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(SummaryItemType.Sum, sPayType, "{0}") });
                    column.Visible = true;
                    column.Width = 0x5e;
                    // gridView23 also receives its column unconditionally; it is the last of the
                    // eleven views handled per pay way.
                    this.gridView23.Columns.Add(column);
                }
            }
            catch (Exception exception)
            {
                // The message goes to ListBoxAdd_Value instead of being rethrown. Columns added
                // before the failure stay in their views, so a mid-loop error can leave some views
                // with fewer pay-way columns than others.
                this.ListBoxAdd_Value = exception.Message;
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor set in the try block does not
                // stay on after loading.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
