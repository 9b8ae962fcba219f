/*
 * A single flat button that opens a FrmGetWhere dialog for the form named in FormName. When the
 * dialog closes with OK, its TargetSql becomes GetSQLWhere, AfterGetSQLWhere is raised, and the
 * condition is then cleared. FormName must be set before the click, or nothing happens.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// 高级查询窗口
    /// </summary>
    public partial class UCSearchBtn : UserControl
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public UCSearchBtn()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 内容改变触发事件。
        /// </summary>
        [Description("内容改变触发事件。"), Category("操作"), Browsable(true)]
        public event EventHandler AfterGetSQLWhere;

        string sSQL = string.Empty;
        /// <summary>
        /// 设置的查询条件
        /// </summary>
        [DescriptionAttribute("设置的查询条件")]
        public string GetSQLWhere
        {
            get { return sSQL; }
            set { sSQL = value; }
        }

        string _FormName = string.Empty;
        /// <summary>
        /// 需要查询的窗体
        /// </summary>
        [DescriptionAttribute("需要查询的窗体")]
        public string FormName
        {
            get { return this._FormName; }
            set { this._FormName = value; }
        }

        private void BtnGetWhere_Click(object sender, EventArgs e)
        {
            // With no form name the click does nothing: no dialog is shown and no event is raised.
            if (this._FormName == "" || this._FormName == string.Empty) return;

            // Exceptions from creating or showing the dialog, or thrown by event handlers, are
            // caught and dropped here.
            try
            {
                using (FrmGetWhere f = new FrmGetWhere(this._FormName))
                {
                    f.ShowDialog();

                    if (f.DialogResult == DialogResult.OK)
                    {
                        // Handlers must read GetSQLWhere inside AfterGetSQLWhere, because the
                        // value is reset to empty as soon as they return.
                        this.GetSQLWhere = f.TargetSql;
                        this.AfterGetSQLWhere(this, e);
                        this.sSQL = string.Empty;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
