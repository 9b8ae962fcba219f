/*
 * Edits the route marks of one area in a grid and sends them back to the area service. FormOnLoad
 * fetches a table for AreaId, sorts its default view and binds it to the grid, so grid edits
 * change that same table. On confirm, only rows the user touched are kept and passed to
 * SetAreaRouteMark, then the form closes. AreaId must be set before the form loads, because the
 * table is only fetched when AreaId is non-empty.
 */
namespace DotNet.WinForm
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DotNet.Business;
    using DotNet.IService;
    using DotNet.Model;
    using DotNet.Utilities;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.ServiceModel;
    using System.Windows.Forms;

    public class FrmAreaRouteMarkEdit : BaseForm
    {
        /// <summary>
        /// Shared by loading, the grid binding and saving; its row states record which rows were
        /// edited.
        /// </summary>
        private DataTable dtAreaRouteMark;
        private string areaId;
        private IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton btnConfirm;
        private FlowLayoutPanel flpControl;
        private GridControl grdRole;
        private GridView grvArea;
        private GridColumn colMark;
        private GridColumn colDescription;
        private GridColumn colAreaName;
        private Label lblFullName;
        private TextEdit txtFullName;

        /// <summary>
        /// 大头笔设置
        /// </summary>
        public FrmAreaRouteMarkEdit()
        {
            this.InitializeComponent();
        }

        public string AreaId
        {
            get
            {
                return this.areaId;
            }
            set
            {
                this.areaId = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void FormOnLoad()
        {
            if (!string.IsNullOrEmpty(this.AreaId))
            {
                DotNetService service = new DotNetService();
                this.dtAreaRouteMark = service.AreaService.GetAreaRouteMarkEdit(base.UserInfo, this.AreaId);
                // The service may be a WCF channel, so it is closed after each call to release the
                // connection.
                if (service.AreaService is ICommunicationObject)
                {
                    ((ICommunicationObject) service.AreaService).Close();
                }
            }
            BaseInterfaceLogic.GridViewColumnsToUpper(this.grvArea);
            // The sort is applied only when the column exists, because sorting on a missing column
            // would fail.
            if (this.dtAreaRouteMark.Columns.Contains(BaseAreaEntity.FieldSortCode))
            {
                this.dtAreaRouteMark.DefaultView.Sort = BaseAreaEntity.FieldSortCode;
            }
            this.grdRole.DataSource = this.dtAreaRouteMark.DefaultView;
        }

        private void SaveEntity()
        {
            // Unchanged rows are marked deleted and AcceptChanges then removes them, so only added
            // or modified rows reach the service; for example, 10 loaded rows with 2 edited send 2
            // rows. AcceptChanges also resets those rows to Unchanged before the call.
            for (int i = this.dtAreaRouteMark.Rows.Count - 1; i >= 0; i--)
            {
                DataRow row = this.dtAreaRouteMark.Rows[i];
                if (row.RowState == DataRowState.Unchanged)
                {
                    row.Delete();
                }
            }
            this.dtAreaRouteMark.AcceptChanges();
            DotNetService service = new DotNetService();
            service.AreaService.SetAreaRouteMark(base.UserInfo, this.AreaId, this.dtAreaRouteMark);
            if (service.AreaService is ICommunicationObject)
            {
                ((ICommunicationObject) service.AreaService).Close();
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // When this check returns false, nothing is saved and the form stays open.
            if (!BaseInterfaceLogic.CheckInputModifyAnyOne(this.dtAreaRouteMark))
            {
                return;
            }
            // The cursor is restored in finally whether saving succeeds or fails; on failure the
            // form stays open after the exception is processed.
            Cursor current = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.SaveEntity();
                base.Close();
            }
            catch (Exception exception)
            {
                base.ProcessException(exception, null);
            }
            finally
            {
                this.Cursor = current;
            }
        }

        private void grvArea_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && (e.RowHandle >= 0))
            {
                // Row handles are zero-based, so handle 0 is shown as 1; negative handles are
                // skipped.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The grid columns bind to the table's AreaName, Mark and Description fields, and
        /// btnCancel is also the form's CancelButton, so Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new SimpleButton();
            this.btnConfirm = new SimpleButton();
            this.flpControl = new FlowLayoutPanel();
            this.grdRole = new GridControl();
            this.grvArea = new GridView();
            this.colAreaName = new GridColumn();
            this.colMark = new GridColumn();
            this.colDescription = new GridColumn();
            this.lblFullName = new Label();
            this.txtFullName = new TextEdit();
            this.flpControl.SuspendLayout();
            ((ISupportInitialize) this.grdRole).BeginInit();
            ((ISupportInitialize) this.grvArea).BeginInit();
            ((ISupportInitialize) this.txtFullName.Properties).BeginInit();
            base.SuspendLayout();
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(100, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x57, 0x1b);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnConfirm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnConfirm.Location = new Point(7, 3);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new Size(0x57, 0x1b);
            this.btnConfirm.TabIndex = 6;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            this.flpControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.flpControl.Controls.Add(this.btnCancel);
            this.flpControl.Controls.Add(this.btnConfirm);
            this.flpControl.FlowDirection = FlowDirection.RightToLeft;
            this.flpControl.Location = new Point(0x146, 0x21d);
            this.flpControl.Name = "flpControl";
            this.flpControl.Size = new Size(190, 0x23);
            this.flpControl.TabIndex = 20;
            this.grdRole.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdRole.Location = new Point(9, 0x26);
            this.grdRole.MainView = this.grvArea;
            this.grdRole.Name = "grdRole";
            this.grdRole.Size = new Size(506, 496);
            this.grdRole.TabIndex = 22;
            this.grdRole.ViewCollection.AddRange(new BaseView[] { this.grvArea });
            this.grvArea.Appearance.EvenRow.BackColor = Color.LemonChiffon;
            this.grvArea.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvArea.Appearance.FocusedRow.BackColor = Color.SkyBlue;
            this.grvArea.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvArea.Appearance.Row.BackColor2 = Color.FromArgb(0xff, 0xff, 0xc0);
            this.grvArea.Appearance.RowSeparator.BackColor2 = Color.FromArgb(0xff, 0xff, 0xc0);
            this.grvArea.Columns.AddRange(new GridColumn[] { this.colAreaName, this.colMark, this.colDescription });
            this.grvArea.GridControl = this.grdRole;
            this.grvArea.IndicatorWidth = 40;
            this.grvArea.Name = "grvArea";
            this.grvArea.OptionsView.ColumnAutoWidth = false;
            this.grvArea.OptionsView.EnableAppearanceEvenRow = true;
            this.grvArea.OptionsView.EnableAppearanceOddRow = true;
            this.grvArea.OptionsView.ShowGroupPanel = false;
            this.grvArea.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.grvArea_CustomDrawRowIndicator);
            this.colAreaName.AppearanceHeader.Options.UseTextOptions = true;
            this.colAreaName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colAreaName.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.colAreaName.Caption = "";
            this.colAreaName.FieldName = "AreaName";
            this.colAreaName.Name = "colAreaName";
            this.colAreaName.Visible = true;
            this.colAreaName.VisibleIndex = 0;
            this.colAreaName.Width = 0x94;
            this.colMark.AppearanceHeader.Options.UseTextOptions = true;
            this.colMark.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colMark.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.colMark.Caption = "";
            this.colMark.FieldName = "Mark";
            this.colMark.Name = "colMark";
            this.colMark.Visible = true;
            this.colMark.VisibleIndex = 1;
            this.colMark.Width = 0x8a;
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colDescription.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            this.colDescription.Caption = "";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 0x7c;
            this.lblFullName.Location = new Point(0xd, 12);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new Size(86, 0x13);
            this.lblFullName.TabIndex = 23;
            this.lblFullName.Text = "目的地：";
            this.lblFullName.TextAlign = ContentAlignment.MiddleRight;
            this.txtFullName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFullName.Enabled = false;
            this.txtFullName.Location = new Point(0x69, 12);
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Properties.MaxLength = 80;
            this.txtFullName.Properties.ReadOnly = true;
            this.txtFullName.Size = new Size(0x19a, 20);
            this.txtFullName.TabIndex = 24;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x20d, 0x240);
            base.Controls.Add(this.lblFullName);
            base.Controls.Add(this.txtFullName);
            base.Controls.Add(this.grdRole);
            base.Controls.Add(this.flpControl);
            this.Cursor = Cursors.Default;
            base.Name = "FrmAreaMarkEdit";
            this.Padding = new Padding(9);
            this.Text = "大头笔设置";
            this.flpControl.ResumeLayout(false);
            ((ISupportInitialize) this.grdRole).EndInit();
            ((ISupportInitialize) this.grvArea).EndInit();
            ((ISupportInitialize) this.txtFullName.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
