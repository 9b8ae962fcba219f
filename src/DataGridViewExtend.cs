using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using DevComponents.DotNetBar;

namespace DotNet.WinForm
{
    /// <summary>
    /// 表格的扩展
    /// </summary>
    public class DataGridViewExtend : DataGridView
    {
        private System.ComponentModel.IContainer components;
        #region 构造函数

        /// <summary>
        /// Initializes a new instance of the DataGridViewExtend class.
        /// </summary>
        #region 自定义
        public DataGridViewExtend()
        {
            Type dgvtype = this.GetType();
            // DoubleBuffered is protected, so it is set through reflection; this cuts flicker when
            // the grid redraws large data.
            PropertyInfo pi = dgvtype.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            //使表格启用双缓冲功能
            pi.SetValue(this, true, null);
        }
        #endregion
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
