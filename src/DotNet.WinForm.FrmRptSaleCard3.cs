/*
 * A report form that queries data for whichever tab page of Grd is selected and either shows it in
 * that tab's grid or sends it to report printing or design. Searching takes SQL from MakeUpSQL
 * with an empty argument and binds the resulting table only to the grid on the current tab.
 * Printing and design pass MakeUpSQL a fragment of constant columns describing the filters, plus a
 * template ID derived from the tab's position in a fixed list. The buttons in flowLayoutPanel1
 * switch tabs by matching their text and then rerun the search.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;
namespace DotNet.WinForm
{
	public partial class FrmRptSaleCard3 : BaseForm
	{
		/// <summary> 
		/// 搜索按钮
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Data.DataTable dt = null;
				string sql = MakeUpSQL("");
				// When MakeUpSQL returns null or empty, no query runs and dt stays null, so the
				// selected grid is bound to null and shows nothing.
				if (!string.IsNullOrEmpty(sql))
					dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
				// Only the grid on the selected tab is rebound; grids on other tabs keep whatever
				// table they were last given.
				if (Grd.SelectedTab == tabPage2)
				{
					Grd按票号明细.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage12)
				{
					dataGridViewExtend1.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage18)
				{
					dataGridViewExtend10.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage4)
				{
					dataGridViewExtend2.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage3)
				{
					dataGridViewExtend3.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage6)
				{
					dataGridViewExtend4.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage7)
				{
					dataGridViewExtend5.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage8)
				{
					dataGridViewExtend6.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage9)
				{
					dataGridViewExtend7.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage10)
				{
					dataGridViewExtend8.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage11)
				{
					dataGridViewExtend9.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage1)
				{
					dataGridViewExtend11.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage13)
				{
					dataGridViewExtend12.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage14)
				{
					dataGridViewExtend13.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage15)
				{
					dataGridViewExtend14.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage16)
				{
					dataGridViewExtend15.DataSource = dt; 
				}
				if (Grd.SelectedTab == Tab按票类_收款方式)
				{
					dataGridViewExtend16.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage5)
				{
					dataGridViewExtend17.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage17)
				{
					dataGridViewExtend18.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage19)
				{
					dataGridViewExtend19.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage20)
				{
					dataGridViewExtend20.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage21)
				{
					dataGridViewExtend21.DataSource = dt; 
				}
				if (Grd.SelectedTab == tabPage22)
				{
					gridControl1.DataSource = dt; 
				}
			}
			catch (Exception ex)
			{ 
				// Any failure in building or running the query is reported through ListBoxAdd
				// instead of being rethrown.
				ListBoxAdd(ex.Message, true); 
			}
		}
		private void PrintAndDesign(int OperType)
		{
			try
			{
				string 售票人员 = "";
				// Joins the checked staff items with commas and no leading comma, so checking A
				// and B gives "A,B".
				for (int i = 0; i < Edt售票人员.CheckedItems.Count; i++)
				{
					售票人员 += (string.IsNullOrEmpty(售票人员) ? "" : ",") + Edt售票人员.GetItemText(Edt售票人员.CheckedItems[i]);
				}
				string titlename = this.Text + "_" + Grd.SelectedTab.Text;
				// Each value is placed inside a single-quoted SQL string literal with embedded
				// quotes doubled, giving constant columns for print time, printing user and report
				// title.
				string S = ",'" + System.DateTime.Now.ToString() + "' as 打印时间,'" + (UserInfo.RealName ?? "").Replace("'", "''") + "' as 打印人 ,'" + titlename.Replace("'", "''") + "' as 报表标题 ";
				// Builds a readable summary of the active filters, separated by "||", that becomes
				// the condition column; empty filters are left out.
				string ts = "操作时间[ " + Edt售票时间开始.Value.ToString() + " 至 " + Edt售票时间结束.Value.ToString() + "]";
				if (Edt门票票类.Text != "")
					ts += "||票类[" + Edt门票票类.Text + "] ";
				if (Edt售票单位.Text != "")
					ts += "||售票单位[" + Edt售票单位.Text + "] ";
				if (Edt销售途径.Text != "")
					ts += "||售票渠道[" + Edt销售途径.Text + "] ";
				if (售票人员 != "")
					ts += "||售票人员[" + 售票人员 + "] ";
				if (Edt票类名称.Text != "")
					ts += "||票类名称[like %" + Edt票类名称.Text + "%]";
				S += ",'" + ts.Replace("'", "''") + "' as 条件 ";
				// The template ID is "05" followed by the two-digit, one-based position of the
				// selected tab in the order checked below. For example, tabPage2 gives "0501",
				// tabPage4 gives "0504", and tabPage22, the 23rd entry, gives "0523". If no tab
				// matches, the ID stays "05". i1 must advance after every check, even non-matching
				// ones, so that later tabs keep their numbers.
				string TemplateID = "05";
				int i1 = 1;
				if (Grd.SelectedTab == tabPage2)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage12)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage18)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage4)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage3)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage6)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage7)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage8)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage9)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage10)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage11)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage1)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage13)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage14)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage15)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage16)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == Tab按票类_收款方式)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage5)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage17)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage19)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage20)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage21)
					TemplateID += i1.ToString().PadLeft(2, '0');
				i1++;
				if (Grd.SelectedTab == tabPage22)
					TemplateID += i1.ToString().PadLeft(2, '0');
				// OperType 1 opens the report designer with the title; any other value prints with
				// the same SQL and template.
				if (OperType == 1)
					ReportDesign(titlename, MakeUpSQL(S), TemplateID);
				else
					ReportPrint(MakeUpSQL(S), TemplateID, false);
			}
			catch (Exception ex)
			{ 
				ListBoxAdd(ex.Message, true);
			}
		}
		private void buttonExtend3_Click(object sender, System.EventArgs e)
		{ 
			// Handle_Click decides whether the click proceeds; when it returns false, nothing is
			// designed or printed.
			if (!Handle_Click(sender, e)) return; 	
			PrintAndDesign(1);
		}
		private void buttonExtend2_Click(object sender, System.EventArgs e)
		{
			if (!Handle_Click(sender, e)) return; 	
			PrintAndDesign(0);
		}
		
		private void buttonExtend1_Click(object sender, System.EventArgs e)
		{
			Edt门票票类.Text = "";
			Edt售票单位.Text = "";
			Edt销售途径.Text = "";
			Edt票类名称.Text = "";
			// The start is midnight today and the end is one day from the current time minus one
			// second.
			Edt售票时间结束.Value = System.DateTime.Now.AddDays(1).AddSeconds(-1);
			Edt售票时间开始.Value = System.DateTime.Now.Date;
			// Unchecks every staff entry so the staff filter adds nothing to the printed
			// conditions.
			for (int i = 0; i < Edt售票人员.Items.Count; i++)
			{
				Edt售票人员.SetItemChecked(i, false);
			}
		}
		/// <summary>
		/// 网格选项卡索引发生变化
		/// </summary>
		private void Grd_TabIndexChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// 网格选项卡修改
		/// </summary>
		private void Grd_SelectedIndexChanged(object sender, System.EventArgs e)
		{  
		}
		/// <summary>
		/// 设置明细统计展示类型
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Selects the tab whose text equals the button's text, marks this button
				// LemonChiffon and every other button in the panel AliceBlue, then reruns the
				// search to fill the newly shown grid. Buttons are compared by Name.
				SetGridStyle(((Button)sender).Text);
				((Button)sender).BackColor = System.Drawing.Color.LemonChiffon;
				for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
				{
					if (flowLayoutPanel1.Controls[i] is Button && ((Button)flowLayoutPanel1.Controls[i]).Name != ((Button)sender).Name)
						((Button)flowLayoutPanel1.Controls[i]).BackColor = System.Drawing.Color.AliceBlue;
				}
				btnSearch_Click(sender, e);
			}
			catch (Exception E)
			{ 
				// Errors here go to ListBoxAdd_Value rather than ListBoxAdd.
				ListBoxAdd_Value = E.Message;
			}
		}
		/// <summary>
		/// 设置网格选中选项卡
		/// </summary>
		/// <param name="TextNM"></param>
		public void SetGridStyle(string TextNM)
		{
			try
			{
				// Stops at the first tab with matching text; when none matches, the current
				// selection is left unchanged.
				for (int i = 0; i < Grd.TabCount; i++)
				{
					if (Grd.TabPages[i].Text == TextNM)
					{
						Grd.SelectedTab = Grd.TabPages[i];
						break;
					}
				}
			}
			catch (Exception E)
			{
				ListBoxAdd_Value = E.Message;
			}
		}
		/// <summary>
		/// 保存下次进入的显示效果,不需要保存的数据，需要子方法进行重写
		/// </summary>
		public override void DoSaveFormControlStyle()
		{
			// panel23 is registered before the base call so the base save includes it.
			SaveStyleControls.Add(panel23);//需要保存下列自定义属性
			base.DoSaveFormControlStyle();
		}
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit dispose and only when it exists; the base
			// class handles the rest.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
