using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    public partial class FrmRptSaleCardold
    {
        /// <summary>
        /// 查询: 按所选视图拼出语句 (MakeUpSQL 同时写好打印条件), 结果放进该视图页的表格;
        /// 没有语句的视图 (收款方式、对比各页) 不查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string sql = this.MakeUpSQL();
                if (string.IsNullOrEmpty(sql))
                {
                    return;
                }
                DataTable dataTable = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                foreach (Control control in this.Grd.SelectedTab.Controls)
                {
                    GridControl grid = control as GridControl;
                    if (grid != null)
                    {
                        grid.DataSource = dataTable;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd(ex.Message, true);
            }
        }
    }
}
