namespace DotNet.WinForm
{
    partial class FrmRptSeasonData
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl Grd;
        private System.Windows.Forms.TabPage tabPage20;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private System.Windows.Forms.DateTimePicker dateTimePicker5;
        private System.Windows.Forms.DateTimePicker dateTimePicker6;
        private System.Windows.Forms.TabControl tabControl1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraCharts.ChartControl chartControl2;
        private DevExpress.XtraCharts.ChartControl chartControl3;
        private DevExpress.XtraCharts.ChartControl chartControl4;
        private DevExpress.XtraCharts.ChartControl chartControl5;
        private System.Windows.Forms.TabControl tabControl2;
        private DevExpress.XtraCharts.ChartControl chartControl6;
        private DevExpress.XtraCharts.ChartControl chartControl7;
        private DevExpress.XtraCharts.ChartControl chartControl8;
        private DevExpress.XtraCharts.ChartControl chartControl9;
        private DevExpress.XtraCharts.ChartControl chartControl10;
        private System.Windows.Forms.TabControl tabControl3;
        private DevExpress.XtraCharts.ChartControl chartControl11;
        private DevExpress.XtraCharts.ChartControl chartControl12;
        private DevExpress.XtraCharts.ChartControl chartControl13;
        private DevExpress.XtraCharts.ChartControl chartControl14;
        private DevExpress.XtraCharts.ChartControl chartControl15;
        private System.Windows.Forms.TabControl tabControl4;
        private DevExpress.XtraCharts.ChartControl chartControl16;
        private DevExpress.XtraCharts.ChartControl chartControl17;
        private DevExpress.XtraCharts.ChartControl chartControl18;
        private DevExpress.XtraCharts.ChartControl chartControl19;
        private DevExpress.XtraCharts.ChartControl chartControl20;
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
