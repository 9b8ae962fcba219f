/*
 * Prints the report grid for the selected tab and handles the form's filter, reset, tab-selection
 * and staff-list events. PrintAndDesign looks at the tab currently selected in Grd and passes that
 * tab's grid or grids, a report title and basePrintcondition to GridControlReport, then calls
 * Preview. SetGridStyle selects a tab by its caption and, when b多支付方式 is set, switches the product
 * filters off for the payment-method summary tabs. comboBoxExtend2 drives that tab choice and then
 * runs the search. The start-date picker refills the staff combo box from the database for the
 * current date range.
 */
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.Model;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities;
using ICSharpCode.TextEditor.Actions;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;

namespace DotNet.WinForm
{
    /// <summary>
    ///
    /// 销售明细查询分析表
    /// </summary>
	public partial class FrmRptSaleCard : BaseForm
	{
		/// <summary>
		/// Runs through one if per report tab, comparing each against Grd.SelectedTab, so the
		/// selected tab's block is the one that runs. If no block matches, nothing is built or
		/// previewed. Every block passes the same basePrintcondition, so the filter text shown with
		/// a report comes from that shared field and not from the tab.
		/// </summary>
		void PrintAndDesign(int OperType)
		{
			try
			{
                // Stays null unless one of the tab checks below matches.
                GridControlReport oGridView=null;;
                if (Grd.SelectedTab == tabPage2)
				{
                    
                    oGridView = new GridControlReport(Grd按票号明细, "销售明细表", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage12)
				{
                    
                    oGridView = new GridControlReport(dataGridViewExtend1, "退货明细表", basePrintcondition);
                    oGridView.Preview();
                }
				if (Grd.SelectedTab == tabPage18)
				{
                    
                    oGridView = new GridControlReport(dataGridViewExtend10, "售退货产品汇总表", basePrintcondition);
                    oGridView.Preview();
                }
				if (Grd.SelectedTab == tabPage4)
				{
                    
                    oGridView = new GridControlReport(dataGridViewExtend2, "销售员售退货汇总表", basePrintcondition);
                    oGridView.Preview();
                }
				if (Grd.SelectedTab == tabPage3)
				{
                    
                    oGridView = new GridControlReport(dataGridViewExtend3, "销售员+产品汇总表", basePrintcondition);
                    oGridView.Preview();
                }
				if (Grd.SelectedTab == this.tabPage22)
				{
                    
                    oGridView = new GridControlReport(this.gridControl1, "销售员+支付方式汇总表", basePrintcondition);
                    oGridView.Preview();

                }
				if (Grd.SelectedTab == this.tabPage21)
				{
					// With b多支付方式 set, these payment summary tabs pass two grids to the report
					// (here gridControl5 then gridControl4); otherwise only the first grid is
					// passed. The same pairing appears for tabPage14, tabPage16, tabPage26,
					// tabPage5, tabPage19, tabPage20 and tabPage32.
					if (!this.b多支付方式)
					{

                        
                        oGridView = new GridControlReport(this.gridControl5, "销售员+产品+收款方式汇总表", basePrintcondition);
                        oGridView.Preview();
					}
					else
					{
                        
                        oGridView = new GridControlReport(this.gridControl5,this.gridControl4, "销售员+产品+收款方式汇总表", basePrintcondition);
                        oGridView.Preview();
					}
				}
				if (Grd.SelectedTab == tabPage6)
				{
                    
                    oGridView = new GridControlReport(dataGridViewExtend4, "销售渠道售退货汇总表", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage7)
				{
                    
                    oGridView = new GridControlReport(dataGridViewExtend5, "销售渠道+产品汇总表", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage8)
				{
                    
                    oGridView = new GridControlReport(dataGridViewExtend6, "销售单位售退货汇总表", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage9)
				{
                    
                    oGridView = new GridControlReport(dataGridViewExtend7, "销售单位+产品汇总表", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage10)
				{
                    
                    oGridView = new GridControlReport(dataGridViewExtend8, "销售渠道+销售单位汇总表", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage11)
				{
                    oGridView = new GridControlReport(dataGridViewExtend9, "销售渠道+销售单位+产品汇总表", basePrintcondition);

                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage1)
				{
                    
                    oGridView = new GridControlReport(dataGridViewExtend11, "收款明细汇总表", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage13)
				{
                    
                    oGridView = new GridControlReport(dataGridViewExtend12, "收款方式汇总表", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage14)
				{
					if (!this.b多支付方式)
					{
                        
                        oGridView = new GridControlReport(gridControl3, "产品+收款方式汇总表", basePrintcondition);
                        oGridView.Preview();
					}
					else
					{
                        
                        oGridView = new GridControlReport(gridControl3,gridControl2, "产品+收款方式汇总表", basePrintcondition);
                        oGridView.Preview();
					}
				}
				if (Grd.SelectedTab == tabPage15)
				{
                    
                    oGridView = new GridControlReport(gridControl7, "销售单位+收款方式汇总表", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage16)
				{
					if (!this.b多支付方式)
					{
                        
                        oGridView = new GridControlReport(gridControl9, "销售单位+产品+收款方式汇总表", basePrintcondition);
                        oGridView.Preview();
					}
					else
					{
                        
                        oGridView = new GridControlReport(gridControl9, gridControl8, "销售单位+产品+收款方式汇总表", basePrintcondition);
                        oGridView.Preview();
					}
				}
				if (Grd.SelectedTab == tabPage26)
				{
					if (!this.b多支付方式)
					{
                        
                        oGridView = new GridControlReport(this.gridControl20, "销售单位+销售员+产品+收款方式汇总表", basePrintcondition);
                        oGridView.Preview();
					}
					else
					{
                        
						oGridView = new GridControlReport(this.gridControl20, this.gridControl21, "销售单位+销售员+产品+收款方式汇总表", basePrintcondition);
					oGridView.Preview();
					}
				}
				if (Grd.SelectedTab == Tab按产品_收款方式)
				{
                    
                    oGridView = new GridControlReport(gridControl6, "销售渠道+收款方式汇总表", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage5)
				{
					if (!this.b多支付方式)
					{
                        
                        oGridView = new GridControlReport(gridControl11, "销售渠道+产品+收款方式汇总表", basePrintcondition);
                        oGridView.Preview();
					}
					else
					{

                        
                        oGridView = new GridControlReport(gridControl11, gridControl10, "销售渠道+产品+收款方式汇总表", basePrintcondition);
                        oGridView.Preview();
					}
				}
				if (Grd.SelectedTab == tabPage17)
				{
                    
                    oGridView = new GridControlReport(gridControl12, "销售渠道+销售单位+收款方式汇总表", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage19)
				{
					if (!this.b多支付方式)
					{
                        
                        oGridView = new GridControlReport(gridControl14, "销售渠道+销售单位+产品+收款方式汇总表", basePrintcondition);
                        oGridView.Preview();
					}
					else
					{
                        
                        oGridView = new GridControlReport(gridControl14, gridControl13, "销售渠道+销售单位+产品+收款方式汇总表", basePrintcondition);
                        oGridView.Preview();
					}
				}
				if (Grd.SelectedTab == tabPage20)
				{
					if (!this.b多支付方式)
					{
                        
                        oGridView = new GridControlReport(gridControl16, "销售渠道+销售单位+产品+收款方式+日期汇总表", basePrintcondition);
                        oGridView.Preview();
					}
					else
					{

                        
                        oGridView = new GridControlReport(gridControl16, gridControl15, "销售渠道+销售单位+产品+收款方式+日期汇总表", basePrintcondition);
                        oGridView.Preview();
					}
				}
				if (Grd.SelectedTab == tabPage23)
				{
                    
                    oGridView = new GridControlReport(gridControl17, "按月份统计对比", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage24)
				{
                    
                    oGridView = new GridControlReport(gridControl18, "按季度统计对比", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage25)
				{
                    
                    oGridView = new GridControlReport(gridControl19, "按年份统计对比", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage27)
				{
                    
                    oGridView = new GridControlReport(gridControl22, "按销售门店+付款方式", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage28)
				{
                    
                    oGridView = new GridControlReport(gridControl23, "按销售门店+产品", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage29)
				{
                    
                    oGridView = new GridControlReport(gridControl25, "按销售门店+品类", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == Tab按品类)
				{
                    
                    oGridView = new GridControlReport(gridControl28, "按品类", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage30)
				{
                    
                    oGridView = new GridControlReport(gridControl26, "按销售门店+品类+分类", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage31)
				{
                    
                    oGridView = new GridControlReport(gridControl27, "按供应单位+产品", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage32)
				{
					if (!this.b多支付方式)
					{
                        
                        oGridView = new GridControlReport(gridControl24, "按销售门店+产品+收款方式汇总表", basePrintcondition);
                        oGridView.Preview();
					}
					else
					{
                        
                        oGridView = new GridControlReport(gridControl24, gridControl29, "按销售门店+产品+收款方式汇总表", basePrintcondition);
                        oGridView.Preview();
					}
				}
				if (Grd.SelectedTab == tabPage33)
				{
                    
                    oGridView = new GridControlReport(gridControl30, "按日期+收款方式汇总表", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage34)
				{
                    
                    oGridView = new GridControlReport(gridControl31, "售检退明细报表", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage35)
				{
                    
                    oGridView = new GridControlReport(gridControl32, "按品类+分类+产品汇总表", basePrintcondition);
                    oGridView.Preview();
				}
				if (Grd.SelectedTab == tabPage36)
				{
                    oGridView = new GridControlReport(gridControl33, "按销售单位+分类+产品汇总表", basePrintcondition);
                    oGridView.Preview();
				}
			}
			catch (Exception x)
			{
				// Any failure while building or previewing a report is caught here, so the form
				// stays open and the message goes to the list box through ListBoxAdd with true.
				this.ListBoxAdd(x.Message, true);
			}
		}
		/// <summary>
		/// Returns before any report work when Handle_Click returns false, then calls
		/// PrintAndDesign with 1.
		/// </summary>
		private void buttonExtend3_Click(object sender, System.EventArgs e)
		{
			if (!this.Handle_Click(sender, e))
			{
				return;
			}
			this.PrintAndDesign(1);
		}
		/// <summary>
		/// Guarded by Handle_Click in the same way as buttonExtend3_Click, but passes 0.
		/// </summary>
		private void buttonExtend2_Click(object sender, System.EventArgs e)
		{
			if (!this.Handle_Click(sender, e))
			{
				return;
			}
			this.PrintAndDesign(0);
		}
		/// <summary>
		/// Clears the four text filters, resets the date range and unchecks every entry in the
		/// staff list.
		/// </summary>
		private void buttonExtend1_Click(object sender, System.EventArgs e)
		{
			this.Edt门票产品.Text = "";
			this.Edt销售单位.Text = "";
			this.Edt销售途径.Text = "";
			this.Edt产品名称.Text = "";
			// The end value keeps the current time of day. If the reset runs at 14:30:00, the end
			// becomes 14:29:59 on the next day, while the start becomes midnight of today.
			this.Edt销售时间结束.Value = DateTime.Now.AddDays(1.0).AddSeconds(-1.0);
			this.Edt销售时间开始.Value = DateTime.Now.Date;
			// Unchecks by index over Items.Count, so it does nothing when the list is empty.
			for (int i = 0; i < this.Edt销售人员.Items.Count; i++)
			{
				this.Edt销售人员.SetItemChecked(i, false);
			}
		}
		private void Grd_TabIndexChanged(object sender, System.EventArgs e)
		{
		}
		private void Grd_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Finds the tab whose caption equals TextNM exactly and selects it. The loop stops at the
		/// first match, so only the lowest-indexed tab is used when captions repeat. If no caption
		/// matches, both the selected tab and the filters stay as they were.
		/// </summary>
		public void SetGridStyle(string TextNM)
		{
			try
			{
				for (int i = 0; i < this.Grd.TabCount; i++)
				{
					if (this.Grd.TabPages[i].Text == TextNM)
					{
						this.Grd.SelectedTab = this.Grd.TabPages[i];
						// Product filters are only adjusted when b多支付方式 is set. When it is not
						// set, their Enabled state is left as it was.
						if (this.b多支付方式)
						{
							// These twelve tabs group by payment method. When one of them is
							// selected, the product text boxes are emptied as well as disabled, so
							// an earlier product filter cannot carry over into them.
							if (this.Grd.SelectedTab == this.tabPage13 || this.Grd.SelectedTab == this.tabPage14 || this.Grd.SelectedTab == this.tabPage22 || this.Grd.SelectedTab == this.tabPage21 || this.Grd.SelectedTab == this.Tab按产品_收款方式 || this.Grd.SelectedTab == this.tabPage15 || this.Grd.SelectedTab == this.tabPage16 || this.Grd.SelectedTab == this.tabPage5 || this.Grd.SelectedTab == this.tabPage17 || this.Grd.SelectedTab == this.tabPage19 || this.Grd.SelectedTab == this.tabPage20 || this.Grd.SelectedTab == this.tabPage26)
							{
								this.Edt门票产品.Text = "";
								this.Edt门票产品.Enabled = false;
								this.Edt产品名称.Text = "";
								this.Edt产品名称.Enabled = false;
							}
							else
							{
								// Any other tab turns the two product boxes back on. Their text is
								// kept, so an earlier entry is still there.
								this.Edt门票产品.Enabled = true;
								this.Edt产品名称.Enabled = true;
							}
						}
						break;
					}
				}
			}
			catch (Exception x)
			{
				// Errors are reported through ListBoxAdd_Value instead of being thrown to the
				// caller. This means a failure here does not stop
				// comboBoxExtend2_SelectedIndexChanged from going on to the search.
				this.ListBoxAdd_Value = x.Message;
			}
		}
		/// <summary>
		/// gridControl2 is added to SaveStyleControls before the base call, so it is already in the
		/// list when the base method runs. Moving the Add after the base call would change that.
		/// </summary>
		public override void DoSaveFormControlStyle()
		{
			this.SaveStyleControls.Add(this.gridControl2);
			base.DoSaveFormControlStyle();
		}
		/// <summary>
		/// Refills comboBoxExtend1 with each distinct non-empty People value from tpaidfor_main
		/// whose dt lies between the start and end pickers, inclusive at both ends.
		/// </summary>
		private void Edt销售时间开始_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Both dates are turned into text with DateTime.ToString(), so the literal the
				// database receives follows the current culture's date format.
				string cmdText = "select distinct People from  tpaidfor_main where dt>='" + this.Edt销售时间开始.Value.ToString() + "' and dt <= '" + this.Edt销售时间结束.Value.ToString() + "' and isnull(People,'') <> ''";
				DataTable dataTable = DBServiceHelper.businessDbHelper.Fill(cmdText);
				// The list is cleared only after Fill has returned. If the query throws, the
				// earlier items stay in the combo box and the message goes to ListBoxAdd_Value.
				this.comboBoxExtend1.Items.Clear();
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					// Adds one item per row in query order, with no sorting.
					this.comboBoxExtend1.Items.Add(dataTable.Rows[i]["People"].ToString());
				}
			}
			catch (Exception x)
			{
				this.ListBoxAdd_Value = x.Message;
			}
		}
		private void Chk取票时间_CheckedChanged(object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// An empty selection text is ignored.
		/// </summary>
		private void comboBoxExtend2_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (!string.IsNullOrEmpty(comboBoxExtend2.Text))
				{ 
					// The tab is selected, and the filter boxes are enabled or disabled, before
					// btnSearch_Click is called with the same sender and arguments.
					SetGridStyle(comboBoxExtend2.Text);
					btnSearch_Click(sender, e);
				}
			}
			catch (Exception x)
			{
				this.ListBoxAdd_Value = x.Message;
			}
		}
		/// <summary>
		/// The components container is disposed only on an explicit dispose and only when it
		/// exists. The base class always gets its call, whether or not that container is present.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
