/*
 * Lists ticket rental records in a grid, filtered by the controls in the header panel. FormOnLoad
 * fills the project and ticket-type lists, sets the date range to today and then calls the refresh
 * handler. The refresh handler builds a query from the non-empty filters, loads the result into a
 * DataTable and binds it to the grid. The return menu item opens a return dialog for the selected
 * row's ticket number and refreshes the grid when the dialog closes.
 */
using DotNet.Model;
using DotNet.Utilities;
using DotNet.WinForm.Properties;
using System;
using System.Data;

namespace DotNet.WinForm
{
    /// <summary>
    /// 门票租赁记录
    /// </summary>
    public partial class Frm门票租赁记录 : BaseForm
    {
        public Frm门票租赁记录()
        {
            InitializeComponent();
        }

        public override void FormOnLoad()
        {
            ComboBoxSelect.GetPostItem(UserInfo, comboBoxExtend2, " and isnull(BorrowLog,0)=1");
            ComboBoxSelect.GetCardType(UserInfo, cbsite, " and isnull(yajin,0) >0");
            // The range end is midnight tomorrow minus one second, so the default range covers
            // today from 00:00:00 to 23:59:59.
            dateTimePicker2.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            dateTimePicker1.Value = DateTime.Now.Date;
            // The click handler is called directly with null arguments so the grid is filled as
            // soon as the form opens.
            刷新数据ToolStripMenuItem_Click(null, null);
        }

        #region 菜单事件

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void 刷新数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only rows with an empty MainID are listed. 租赁费用 is damage plus rent minus
                // discount: 5 + 20 - 3 = 22. A State other than 0 or 1 gives a null 租赁状态.
                string sql = @"select  isnull(b.name, a.Name)  as 项目名称, a.CardNo as 租赁票号,  c.name as 票类, a.BeginTime as 租赁开始时间 , a.EndTime  as 租赁结束时间, 
case a.State when 0 then '在租' when 1 then '已归还'   end as 租赁状态,a.MainID  as 押金票号, a.YJMoney as  扣除押金,d.Phone as 购票电话,
                                      isnull(a.RentBadMoney,0)  as 租赁报损金额,isnull(a.RentMoney,0)  as 租赁租金金额,
( isnull(a.RentBadMoney,0)  +isnull(a.RentMoney,0) -a.BackDiscountMoney)  as 租赁费用,
a.RentMoney+a.RentMoney2+a.RentBadMoney-a.BackDiscountMoney  as 有效收入,
 case when isnull(b.CountMoneyLog,0)=1 then (case when isnull(a.Enabled,0)=0 then '计时收费' else '固定金额收费' end) else '无计时收费' end as 租赁模式,a.RentMoney2 as 已付固定租金,
                                     a.BackDiscountMoney as 结算优惠金额,a.BackMoney as 结算退款金额  
,a.BadMsg as 报损内容,cast(a.iLongTime as varchar(200)) +'分钟' as 租赁时长,a.RentFeeMsg as 租金费用内容
                                        from RentRecordList(nolock) a 
                                       left join CardPosItem b on a.PostItem = b.id
                                       left join ticket_kind c on a.Kindno2 = c.id
                                       left join tpaidfor_main d on a.Orderno = d.id
                                        where  a.BeginTime >= '"+dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss")+ "' and a.BeginTime<= '" + dateTimePicker2.Value.ToString("yyyy-MM-dd HH:mm:ss") + @"'  and isnull(a.MainID,'')=''  ";
                if (!string.IsNullOrEmpty(edtphone.Text))
                {
                    sql += " and d.Phone like '%" + edtphone.Text.Replace("'", "''") + "%'";
                }
                // Each filter is added only when its control has text. The combo filters use
                // SelectedValue, so the text must match a bound item.
                if (!string.IsNullOrEmpty(comboBoxExtend2.Text))
                {
                    sql += " and a.PostItem =" + comboBoxExtend2.SelectedValue.ToString();
                }
                if (!string.IsNullOrEmpty(cbsite.Text))
                {
                    sql += " and a.Kindno2 =" + cbsite.SelectedValue.ToString();
                }
                if (!string.IsNullOrEmpty(comboBoxExtend1.Text))
                {
                    // The item index stands for State: 租赁中 gives 0 and 已归还 gives 1, which matches
                    // the CASE in the query.
                    sql += " and a.State = "+ comboBoxExtend1.SelectedIndex;
                }
                if (!string.IsNullOrEmpty(textBoxExtend1.Text))
                {
                    sql += " and a.CardNo like '%" + textBoxExtend1.Text.Replace("'", "''") + "%'";
                }
                sql += " order by a.BeginTime desc ";
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                // Only the columns added in the designer are shown, bound by DataPropertyName to
                // the query aliases. Columns such as 有效收入 are queried but not displayed.
                dataGridViewExtend2.AutoGenerateColumns = false;
                dataGridViewExtend2.DataSource = dt;
            }
            catch (Exception ex)
            {
                // On failure, the message goes to ListBoxAdd_Value and the grid keeps its previous
                // data.
                ListBoxAdd_Value = ex.Message;
            }
        }

        private void 退租ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Handle_Click(sender, e)) return;
            Frm门票退租 fm = null;
            try
            {
                if (dataGridViewExtend2.CurrentRow == null) return;
                fm = new Frm门票退租();
                // The ticket number is read by column name from the selected row.
                fm.票号 = (dataGridViewExtend2.CurrentRow.Cells[Col租赁票号.Name].Value).ToString();
                fm.ShowDialog();
                // The grid is refreshed only after the modal dialog closes, so it shows the
                // updated rental state.
                刷新数据ToolStripMenuItem_Click(null, null);
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                // The dialog is disposed in finally, because closing a form shown with ShowDialog
                // does not dispose it.
                if (fm != null) fm.Dispose();
            }
        }
        #endregion
    }
}
