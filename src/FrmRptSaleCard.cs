/*
 * Builds and shows sales reports for one form: the user picks a date range, a date kind and
 * optional filters, and the results go into the grid on the current page of the Grd tab control.
 * FormOnLoad reads whether the system uses several payment methods per sale into b多支付方式, fills the
 * filter lists and sets today's range. btnSearch_Click turns the filters into a print caption
 * (basePrintcondition) and a dictionary of named parameters. It then picks report SQL from
 * ReportHelper by a fixed report name for the selected page and loads it through DBServiceHelper.
 * Pages with their own branch are handled there; every other page goes through MakeUpSQL. In
 * multi-payment mode, pages that pair products with payment methods run two queries and show a
 * second grid beside the first.
 */
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
	public partial class FrmRptSaleCard : BaseForm
	{
		/// <summary>
		/// Set once in FormOnLoad and read on every search. When true, product and payment-method
		/// totals go to two separate grids; when false, one combined query fills a single grid with
		/// a payment column.
		/// </summary>
		private bool b多支付方式 = false;

		public FrmRptSaleCard()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Runs once when the form loads; every search depends on the lists and dates it sets up
		/// here.
		/// </summary>
		public override void FormOnLoad()
		{
			// True only when PayMultiType has a value equal to 1; a null or any other number
			// leaves single-payment mode. GetValueOrDefault turns null into 0, which fails the
			// test even before HasValue is checked.
			int? payMultiType = this.GetSystemInfo().PayMultiType;
			this.b多支付方式 = (payMultiType.GetValueOrDefault() == 1 && payMultiType.HasValue);
			// Flat buttons, fixed sizing and a 0 by 1 item size shrink the tab headers to almost
			// nothing, so users have little to click. The page shown is Grd.SelectedTab, which
			// both search methods read to choose the report.
			this.Grd.Appearance = TabAppearance.FlatButtons;
			this.Grd.SizeMode = TabSizeMode.Fixed;
			this.Grd.ItemSize = new Size(0, 1);
			// Each helper fills one filter control for the current user. The filters later pass on
			// SelectedValue as the key and Text as the printed label.
			ComboBoxSelect.GetSaleType(this.UserInfo, this.Edt销售途径);
			ComboBoxSelect.GetCardType(this.UserInfo, this.Edt门票产品, "");
			ComboBoxSelect.GetSocialNo(this.UserInfo, this.Edt销售单位);
			ComboBoxSelect.GetUser(this.UserInfo, this.Edt销售人员);
			ComboBoxSelect.Get门店站点(this.UserInfo, this.cbsite, "");
			// Midnight of tomorrow minus one second gives 23:59:59 today. With the start at
			// 00:00:00, the default range covers the whole of today inclusively.
			this.Edt销售时间结束.Value = DateTime.Now.Date.AddDays(1.0).AddSeconds(-1.0);
			this.Edt销售时间开始.Value = DateTime.Now.Date;
			// The "售检退明细" entry is only offered in single-payment mode. Inserting it at index 0
			// moves every other item down by one place.
			if (!this.b多支付方式)
			{
				this.comboBoxExtend2.Items.Insert(0, "售检退明细");
			}
			// Because of the optional insert above, index 7 points to a different entry in the two
			// modes. Changing the item list or this index changes which entry is preselected.
			this.comboBoxExtend2.SelectedIndex = 7;
		}

		/// <summary>
		/// Returns report SQL for the page that has no branch of its own in btnSearch_Click, looked
		/// up by a fixed report name. Any other page gives an empty string. Exceptions from
		/// ReportHelper or from the extra parameters are written to the message list, and the
		/// method also returns an empty string for them.
		/// </summary>
		private string MakeUpSQL(Dictionary<string, string> parms)
		{
			string result;
			try
			{
				if (this.Grd.SelectedTab == this.tabPage2)
				{
					result = ReportHelper.GetReportSQL("按销售明细", parms);
				}
				else
				{
					if (this.Grd.SelectedTab == this.tabPage12)
					{
						result = ReportHelper.GetReportSQL("按退货明细", parms);
					}
					else
					{
						if (this.Grd.SelectedTab == this.tabPage18)
						{
							result = ReportHelper.GetReportSQL("按产品", parms);
						}
						else
						{
							if (this.Grd.SelectedTab == this.tabPage4)
							{
								result = ReportHelper.GetReportSQL("按销售员", parms);
							}
							else
							{
								if (this.Grd.SelectedTab == this.tabPage3)
								{
									result = ReportHelper.GetReportSQL("按销售员+产品", parms);
								}
								else
								{
									if (this.Grd.SelectedTab == this.tabPage6)
									{
										result = ReportHelper.GetReportSQL("按销售渠道", parms);
									}
									else
									{
										if (this.Grd.SelectedTab == this.tabPage7)
										{
											result = ReportHelper.GetReportSQL("按销售渠道+产品", parms);
										}
										else
										{
											if (this.Grd.SelectedTab == this.tabPage8)
											{
												result = ReportHelper.GetReportSQL("按销售单位", parms);
											}
											else
											{
												if (this.Grd.SelectedTab == this.tabPage9)
												{
													result = ReportHelper.GetReportSQL("按销售单位+产品", parms);
												}
												else
												{
													if (this.Grd.SelectedTab == this.tabPage10)
													{
														result = ReportHelper.GetReportSQL("按销售渠道+销售单位", parms);
													}
													else
													{
														if (this.Grd.SelectedTab == this.tabPage11)
														{
															result = ReportHelper.GetReportSQL("按销售渠道+销售单位+产品", parms);
														}
														else
														{
															if (this.Grd.SelectedTab == this.tabPage1)
															{
																result = ReportHelper.GetReportSQL("按收款明细", parms);
															}
															else
															{
																if (this.Grd.SelectedTab == this.tabPage13)
																{
																	result = ReportHelper.GetReportSQL("按收款方式", parms);
																}
																else
																{
																	if (this.Grd.SelectedTab == this.tabPage28)
																	{
																		result = ReportHelper.GetReportSQL("按销售门店+产品", parms);
																	}
																	else
																	{
																		if (this.Grd.SelectedTab == this.tabPage29)
																		{
																			result = ReportHelper.GetReportSQL("按销售门店+品类", parms);
																		}
																		else
																		{
																			if (this.Grd.SelectedTab == this.Tab按品类)
																			{
																				result = ReportHelper.GetReportSQL("按品类", parms);
																			}
																			else
																			{
																				if (this.Grd.SelectedTab == this.tabPage30)
																				{
																					result = ReportHelper.GetReportSQL("按销售门店+品类+分类", parms);
																				}
																				else
																				{
																					if (this.Grd.SelectedTab == this.tabPage31)
																					{
																						result = ReportHelper.GetReportSQL("按供应单位+产品", parms);
																					}
																					else
																					{
																						if (this.Grd.SelectedTab == this.tabPage33)
																						{
																							result = ReportHelper.GetReportSQL("按收款方式+日期", parms);
																						}
																						else
																						{
																							if (this.Grd.SelectedTab == this.tabPage34)
																							{
																								// Only the "售检退明细" report gets these two extra keys,
																								// formatted the same way as the other date values,
																								// so the caller's dictionary changes here. If a
																								// dictionary already held Passdt1 or Passdt2, Add
																								// would throw, and the catch below would return an
																								// empty string.
																								string value = this.Edt销售时间开始.Value.ToString("yyyy-MM-dd HH:mm:ss");
																								string value2 = this.Edt销售时间结束.Value.ToString("yyyy-MM-dd HH:mm:ss");
																								parms.Add("Passdt1", value);
																								parms.Add("Passdt2", value2);
																								result = ReportHelper.GetReportSQL("售检退明细", parms);
																							}
																							else
																							{
																								if (this.Grd.SelectedTab == this.tabPage35)
																								{
																									result = ReportHelper.GetReportSQL("按品类+分类+产品", parms);
																								}
																								else
																								{
																									if (this.Grd.SelectedTab == this.tabPage36)
																									{
																										result = ReportHelper.GetReportSQL("按销售单位+分类+产品", parms);
																									}
																									else
																									{
																										result = "";
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The second argument is passed as true with the message. The empty result then
				// flows back to the caller, which runs Fill with it.
				this.ListBoxAdd(ex.Message, true);
				result = "";
			}
			return result;
		}

		/// <summary>
		/// Handles a search in four steps: build a readable caption of the chosen filters, collect
		/// the filter values into a parameter dictionary, run the query or queries for the selected
		/// page, and bind the results to that page's grid. Any exception stops the rest, and its
		/// message goes to the message list. Grids that were not reached keep their earlier data.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// text holds the most recent SQL. text2 collects the checked salespeople as
				// "(id1,id2,...)".
				string text = "";
				string text2 = "";
				// The caption is rebuilt from scratch on each search, so earlier conditions never
				// carry over.
				this.basePrintcondition = "";
				// The three checks are independent, so the caption gets one label for each checked
				// option. A date kind that is not checked adds nothing.
				if (this.rbsaledate.Checked)
				{
					this.basePrintcondition += "销售时间:";
				}
				if (this.rbusedate.Checked)
				{
					this.basePrintcondition += "兑换时间:";
				}
				if (this.radioButton1.Checked)
				{
					this.basePrintcondition += "入账时间:";
				}
				// One sortable, second-precise format is used for both the caption and every date
				// parameter. The same two strings are reused under several keys below.
				string text3 = this.Edt销售时间开始.Value.ToString("yyyy-MM-dd HH:mm:ss");
				string text4 = this.Edt销售时间结束.Value.ToString("yyyy-MM-dd HH:mm:ss");
				this.basePrintcondition = this.basePrintcondition + text3 + "至" + text4;
				string text5 = "";
				// Builds the salesperson id list from the checked items. For example, checked
				// items with values 3 and 7 give "(3,7)"; if nothing is checked, text2 stays empty
				// and no CreateUserId is sent.
				for (int i = 0; i < this.Edt销售人员.Items.Count; i++)
				{
					if (this.Edt销售人员.GetItemChecked(i))
					{
						if (text2 == "")
						{
							text2 = "(";
						}
						// After the first id, text2 is longer than "(", so a comma comes before
						// each later id. The first id gets no comma.
						if (text2.Length > "(".Length)
						{
							text2 += ",";
						}
						// Selecting the item makes SelectedValue and Text refer to item i, so the
						// id and display name can be read. As a side effect, the selection is left
						// on the last checked item.
						this.Edt销售人员.SetSelected(i, true);
						text2 += this.Edt销售人员.SelectedValue.ToString();
						// text5 collects the display names with semicolons, e.g. "A;B". It is used
						// only for the caption and is cleared once written.
						if (!string.IsNullOrEmpty(text5))
						{
							text5 += ";";
						}
						text5 += this.Edt销售人员.Text;
					}
				}
				if (text2 != "")
				{
					text2 += ")";
				}
				if (!string.IsNullOrEmpty(text5))
				{
					this.basePrintcondition = this.basePrintcondition + Environment.NewLine + "销售人员：" + text5;
				}
				text5 = "";
				Dictionary<string, string> dictionary = new Dictionary<string, string>();
				// The keys depend on the date kind. The same start and end values go in under
				// several aliases, so each report SQL can use whichever names it expects. If
				// neither of the first two options is checked, the last branch is used, whatever
				// radioButton1 shows.
				if (this.rbsaledate.Checked)
				{
					dictionary.Add("datetype", "saletime");
					dictionary.Add("makedate1", text3);
					dictionary.Add("Add_date1", text3);
					dictionary.Add("CreateOn1", text3);
					dictionary.Add("makedate2", text4);
					dictionary.Add("Add_date2", text4);
					dictionary.Add("CreateOn2", text4);
				}
				else
				{
					if (this.rbusedate.Checked)
					{
						dictionary.Add("datetype", "usetime");
						dictionary.Add("usedate1", text3);
						dictionary.Add("isusedate", text3);
						dictionary.Add("CreateOn1", text3);
						dictionary.Add("usedate2", text4);
						dictionary.Add("CreateOn2", text4);
						dictionary.Add("Add_date1", text3);
						dictionary.Add("Add_date2", text4);
					}
					else
					{
						// This branch sends both the sale-date and use-date aliases with the same
						// range. isusedate gets the start value.
						dictionary.Add("datetype", "InCountTime");
						dictionary.Add("makedate1", text3);
						dictionary.Add("Add_date1", text3);
						dictionary.Add("CreateOn1", text3);
						dictionary.Add("makedate2", text4);
						dictionary.Add("Add_date2", text4);
						dictionary.Add("CreateOn2", text4);
						dictionary.Add("usedate1", text3);
						dictionary.Add("isusedate", text3);
						dictionary.Add("usedate2", text4);
					}
				}
				// An empty Text means no filter, so neither the key nor the caption line is added.
				// A non-empty Text sends the selected item's value, not the text.
				if (this.Edt销售单位.Text != "")
				{
					dictionary.Add("Socialno", this.Edt销售单位.SelectedValue.ToString());
					this.basePrintcondition = this.basePrintcondition + Environment.NewLine + "销售单位：" + this.Edt销售单位.Text;
				}
				if (this.Edt销售途径.Text != "")
				{
					dictionary.Add("paidtype", this.Edt销售途径.SelectedValue.ToString());
					this.basePrintcondition = this.basePrintcondition + Environment.NewLine + "销售渠道：" + this.Edt销售途径.Text;
				}
				if (this.cbsite.Text != "")
				{
					dictionary.Add("MerchantInfoID", this.cbsite.SelectedValue.ToString());
					this.basePrintcondition = this.basePrintcondition + Environment.NewLine + "销售门店：" + this.cbsite.Text;
				}
				// The user's allowed-store list is always sent when it is not empty, even if a
				// single store was also chosen above. The caption shows MerchantDataLstNM as the
				// list of stores the user may query.
				if (!string.IsNullOrEmpty(this.UserInfo.MerchantDataLst))
				{
					dictionary.Add("MerchantDataLst", this.UserInfo.MerchantDataLst);
					this.basePrintcondition = this.basePrintcondition + Environment.NewLine + "可查询销售门店：" + this.UserInfo.MerchantDataLstNM;
				}
				// Sent as the full parenthesised list built above. No caption line is added here,
				// because the names were already written from text5.
				if (text2 != "")
				{
					dictionary.Add("CreateUserId", text2);
				}
				if (this.Edt门票产品.Text != "")
				{
					dictionary.Add("kind_no", this.Edt门票产品.SelectedValue.ToString());
					this.basePrintcondition = this.basePrintcondition + Environment.NewLine + "产品类型：" + this.Edt门票产品.Text;
				}
				if (this.Edt产品名称.Text != "")
				{
					// The typed product text is sent unchanged under two keys, so reports can
					// match it in two places. The caption describes it as a "contains" filter.
					dictionary.Add("kindname", this.Edt产品名称.Text);
					dictionary.Add("kindname2", this.Edt产品名称.Text);
					this.basePrintcondition = this.basePrintcondition + Environment.NewLine + "产品名称包含：" + this.Edt产品名称.Text;
				}
				// Shows the finished caption before any query runs, so it appears even if a query
				// then fails.
				this.textBoxExtend1.Text = this.basePrintcondition;
				// From here on, each page with its own branch chooses its report names and target
				// grids directly. All remaining pages fall through to MakeUpSQL at the end.
				if (this.Grd.SelectedTab == this.tabPage14)
				{
					// Single-payment mode runs one combined product-plus-payment report into
					// gridControl3 and shows its payment column. gridControl2 and its splitter are
					// hidden.
					if (!this.b多支付方式)
					{
						this.gridControl2.Visible = false;
						this.splitter1.Visible = false;
						this.gridColumn303.Visible = true;
						text = ReportHelper.GetReportSQL("按产品+收款方式", dictionary);
						DataTable dataSource = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
						this.gridControl3.DataSource = dataSource;
					}
					else
					{
						// Multi-payment mode puts product totals in gridControl3 and a separate
						// payment-method breakdown in gridControl2. The payment column in the
						// product grid is hidden because that breakdown now lives in the second
						// grid.
						this.gridControl2.Visible = true;
						this.splitter1.Visible = true;
						this.gridColumn303.Visible = false;
						text = ReportHelper.GetReportSQL("按产品", dictionary);
						DataTable dataSource2 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
						this.gridControl3.DataSource = dataSource2;
						text = ReportHelper.GetReportSQL("按收款方式", dictionary);
						DataTable dataSource3 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
						this.gridControl2.DataSource = dataSource3;
					}
				}
				else
				{
					if (this.Grd.SelectedTab == this.tabPage21)
					{
						// Same two-mode pattern for salesperson plus product. The payment
						// breakdown goes to gridControl4 only in multi-payment mode.
						if (!this.b多支付方式)
						{
							this.gridControl4.Visible = false;
							this.splitter2.Visible = false;
							this.gridColumn317.Visible = true;
							text = ReportHelper.GetReportSQL("按销售员+产品+收款方式", dictionary);
							DataTable dataSource4 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
							this.gridControl5.DataSource = dataSource4;
						}
						else
						{
							this.gridControl4.Visible = true;
							this.splitter2.Visible = true;
							this.gridColumn317.Visible = false;
							text = ReportHelper.GetReportSQL("按销售员+产品", dictionary);
							DataTable dataSource5 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
							this.gridControl5.DataSource = dataSource5;
							text = ReportHelper.GetReportSQL("按销售员+收款方式", dictionary);
							DataTable dataSource6 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
							this.gridControl4.DataSource = dataSource6;
						}
					}
					else
					{
						// These pages run one salesperson, channel or unit report grouped by
						// payment method, in both payment modes. They call the Fill overload that
						// takes only the SQL.
						if (this.Grd.SelectedTab == this.tabPage22)
						{
							text = ReportHelper.GetReportSQL("按销售员+收款方式", dictionary);
							DataTable dataSource7 = DBServiceHelper.businessDbHelper.Fill(text);
							this.gridControl1.DataSource = dataSource7;
						}
						else
						{
							if (this.Grd.SelectedTab == this.Tab按产品_收款方式)
							{
								text = ReportHelper.GetReportSQL("按销售渠道+收款方式", dictionary);
								DataTable dataSource8 = DBServiceHelper.businessDbHelper.Fill(text);
								this.gridControl6.DataSource = dataSource8;
							}
							else
							{
								if (this.Grd.SelectedTab == this.tabPage15)
								{
									text = ReportHelper.GetReportSQL("按销售单位+收款方式", dictionary);
									DataTable dataSource9 = DBServiceHelper.businessDbHelper.Fill(text);
									this.gridControl7.DataSource = dataSource9;
								}
								else
								{
									if (this.Grd.SelectedTab == this.tabPage16)
									{
										// Same two-mode pattern for sales unit plus product. In
										// multi-payment mode the per-unit payment breakdown goes
										// to gridControl8.
										if (!this.b多支付方式)
										{
											this.gridControl8.Visible = false;
											this.splitter3.Visible = false;
											this.gridColumn315.Visible = true;
											text = ReportHelper.GetReportSQL("按销售单位+产品+收款方式", dictionary);
											DataTable dataSource10 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
											this.gridControl9.DataSource = dataSource10;
										}
										else
										{
											this.gridControl8.Visible = true;
											this.splitter3.Visible = true;
											this.gridColumn315.Visible = false;
											text = ReportHelper.GetReportSQL("按销售单位+产品", dictionary);
											DataTable dataSource11 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
											this.gridControl9.DataSource = dataSource11;
											text = ReportHelper.GetReportSQL("按销售单位+收款方式", dictionary);
											DataTable dataSource12 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
											this.gridControl8.DataSource = dataSource12;
										}
									}
									else
									{
										if (this.Grd.SelectedTab == this.tabPage5)
										{
											// Same two-mode pattern for channel plus product. In
											// multi-payment mode the channel payment breakdown
											// goes to gridControl10.
											if (!this.b多支付方式)
											{
												this.gridControl10.Visible = false;
												this.splitter4.Visible = false;
												this.gridColumn313.Visible = true;
												text = ReportHelper.GetReportSQL("按销售渠道+产品+收款方式", dictionary);
												DataTable dataSource13 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
												this.gridControl11.DataSource = dataSource13;
											}
											else
											{
												this.gridControl10.Visible = true;
												this.splitter4.Visible = true;
												this.gridColumn313.Visible = false;
												text = ReportHelper.GetReportSQL("按销售渠道+产品", dictionary);
												DataTable dataSource14 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
												this.gridControl11.DataSource = dataSource14;
												text = ReportHelper.GetReportSQL("按销售渠道+收款方式", dictionary);
												DataTable dataSource15 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
												this.gridControl10.DataSource = dataSource15;
											}
										}
										else
										{
											if (this.Grd.SelectedTab == this.tabPage17)
											{
												text = ReportHelper.GetReportSQL("按销售渠道+销售单位+收款方式", dictionary);
												DataTable dataSource16 = DBServiceHelper.businessDbHelper.Fill(text);
												this.gridControl12.DataSource = dataSource16;
											}
											else
											{
												if (this.Grd.SelectedTab == this.tabPage19)
												{
													// Single mode runs one four-way report into
													// gridControl14 and hides gridControl13 and
													// splitter5. Multi mode fills gridControl14 with the
													// report without payment methods and puts the
													// channel-plus-unit payment breakdown in
													// gridControl13.
													if (!this.b多支付方式)
													{
														this.gridControl13.Visible = false;
														this.splitter5.Visible = false;
														text = ReportHelper.GetReportSQL("按销售渠道+销售单位+产品+收款方式", dictionary);
														DataTable dataSource17 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
														this.gridControl14.DataSource = dataSource17;
													}
													else
													{
														this.gridControl13.Visible = true;
														this.splitter5.Visible = true;
														text = ReportHelper.GetReportSQL("按销售渠道+销售单位+产品", dictionary);
														DataTable dataSource18 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
														this.gridControl14.DataSource = dataSource18;
														text = ReportHelper.GetReportSQL("按销售渠道+销售单位+收款方式", dictionary);
														DataTable dataSource19 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
														this.gridControl13.DataSource = dataSource19;
													}
												}
												else
												{
													if (this.Grd.SelectedTab == this.tabPage20)
													{
														// Same grouping as the page above, with an added
														// date dimension. The main result always goes to
														// gridControl16. In multi-payment mode, the
														// payment-by-date report goes to gridControl15.
														if (!this.b多支付方式)
														{
															this.gridControl15.Visible = false;
															this.splitter6.Visible = false;
															text = ReportHelper.GetReportSQL("按销售渠道+销售单位+产品+收款方式+日期", dictionary);
															DataTable dataSource20 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
															this.gridControl16.DataSource = dataSource20;
														}
														else
														{
															this.gridControl13.Visible = true;
															this.splitter5.Visible = true;
															text = ReportHelper.GetReportSQL("按销售渠道+销售单位+产品+日期", dictionary);
															DataTable dataSource21 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
															this.gridControl16.DataSource = dataSource21;
															text = ReportHelper.GetReportSQL("按收款方式+日期", dictionary);
															DataTable dataSource22 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
															this.gridControl15.DataSource = dataSource22;
														}
													}
													else
													{
														// The month, quarter and year comparison pages each
														// run a single report into their own grid in both
														// payment modes.
														if (this.Grd.SelectedTab == this.tabPage23)
														{
															text = ReportHelper.GetReportSQL("按月统计对比", dictionary);
															DataTable dataSource23 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
															this.gridControl17.DataSource = dataSource23;
														}
														else
														{
															if (this.Grd.SelectedTab == this.tabPage24)
															{
																text = ReportHelper.GetReportSQL("按季度统计对比", dictionary);
																DataTable dataSource24 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
																this.gridControl18.DataSource = dataSource24;
															}
															else
															{
																if (this.Grd.SelectedTab == this.tabPage25)
																{
																	text = ReportHelper.GetReportSQL("按年统计对比", dictionary);
																	DataTable dataSource25 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
																	this.gridControl19.DataSource = dataSource25;
																}
																else
																{
																	if (this.Grd.SelectedTab == this.tabPage26)
																	{
																		// Single mode shows one combined report in
																		// gridControl20 and hides gridControl21. Multi mode
																		// splits it into product totals in gridControl20 and
																		// payment totals in gridControl21.
																		if (!this.b多支付方式)
																		{
																			this.gridControl21.Visible = false;
																			this.splitter7.Visible = false;
																			text = ReportHelper.GetReportSQL("按销售单位+销售员+产品+收款方式", dictionary);
																			DataTable dataSource26 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
																			this.gridControl20.DataSource = dataSource26;
																		}
																		else
																		{
																			this.gridControl21.Visible = true;
																			this.splitter7.Visible = true;
																			text = ReportHelper.GetReportSQL("按销售单位+销售员+产品", dictionary);
																			DataTable dataSource27 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
																			this.gridControl20.DataSource = dataSource27;
																			text = ReportHelper.GetReportSQL("按销售单位+销售员+收款方式", dictionary);
																			DataTable dataSource28 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
																			this.gridControl21.DataSource = dataSource28;
																		}
																	}
																	else
																	{
																		if (this.Grd.SelectedTab == this.tabPage27)
																		{
																			text = ReportHelper.GetReportSQL("按销售门店+收款方式", dictionary);
																			DataTable dataSource29 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
																			this.gridControl22.DataSource = dataSource29;
																			// Turning off auto width lets BestFitColumns size
																			// each column to its content, so wide data scrolls
																			// sideways instead of being squeezed. Other pages
																			// repeat this pair after binding.
																			this.gridView35.OptionsView.ColumnAutoWidth = false;
																			this.gridView35.BestFitColumns();
																		}
																		else
																		{
																			if (this.Grd.SelectedTab == this.tabPage32)
																			{
																				// Same two-mode pattern for store plus product.
																				// gridColumn258 is shown only when payment methods
																				// come from the combined report.
																				if (!this.b多支付方式)
																				{
																					this.gridControl29.Visible = false;
																					this.splitter8.Visible = false;
																					this.gridColumn258.Visible = true;
																					text = ReportHelper.GetReportSQL("按销售门店+产品+收款方式", dictionary);
																					DataTable dataSource30 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
																					this.gridControl24.DataSource = dataSource30;
																				}
																				else
																				{
																					this.gridControl29.Visible = true;
																					this.splitter8.Visible = true;
																					this.gridColumn258.Visible = false;
																					text = ReportHelper.GetReportSQL("按销售门店+产品", dictionary);
																					DataTable dataSource31 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
																					this.gridControl24.DataSource = dataSource31;
																					text = ReportHelper.GetReportSQL("按销售门店+收款方式", dictionary);
																					DataTable dataSource32 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, text);
																					this.gridControl29.DataSource = dataSource32;
																				}
																			}
																			else
																			{
																				// Every other page builds its SQL in MakeUpSQL,
																				// which gives an empty string for a page it does not
																				// know or when it fails. The single table is then
																				// bound by the separate if blocks below, and only
																				// the one matching the selected page runs.
																				DataTable dataSource33 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, this.MakeUpSQL(dictionary));
																				if (this.Grd.SelectedTab == this.tabPage2)
																				{
																					this.Grd按票号明细.DataSource = dataSource33;
																					this.gridView5.OptionsView.ColumnAutoWidth = false;
																					this.gridView5.BestFitColumns();
																				}
																				if (this.Grd.SelectedTab == this.tabPage12)
																				{
																					this.dataGridViewExtend1.DataSource = dataSource33;
																					this.gridView1.OptionsView.ColumnAutoWidth = false;
																					this.gridView1.BestFitColumns();
																				}
																				if (this.Grd.SelectedTab == this.tabPage18)
																				{
																					this.dataGridViewExtend10.DataSource = dataSource33;
																				}
																				if (this.Grd.SelectedTab == this.tabPage4)
																				{
																					this.dataGridViewExtend2.DataSource = dataSource33;
																				}
																				if (this.Grd.SelectedTab == this.tabPage3)
																				{
																					this.dataGridViewExtend3.DataSource = dataSource33;
																				}
																				if (this.Grd.SelectedTab == this.tabPage6)
																				{
																					this.dataGridViewExtend4.DataSource = dataSource33;
																				}
																				if (this.Grd.SelectedTab == this.tabPage7)
																				{
																					this.dataGridViewExtend5.DataSource = dataSource33;
																				}
																				if (this.Grd.SelectedTab == this.tabPage8)
																				{
																					this.dataGridViewExtend6.DataSource = dataSource33;
																				}
																				if (this.Grd.SelectedTab == this.tabPage9)
																				{
																					this.dataGridViewExtend7.DataSource = dataSource33;
																				}
																				if (this.Grd.SelectedTab == this.tabPage10)
																				{
																					this.dataGridViewExtend8.DataSource = dataSource33;
																				}
																				if (this.Grd.SelectedTab == this.tabPage11)
																				{
																					this.dataGridViewExtend9.DataSource = dataSource33;
																				}
																				if (this.Grd.SelectedTab == this.tabPage1)
																				{
																					this.dataGridViewExtend11.DataSource = dataSource33;
																					this.gridView12.OptionsView.ColumnAutoWidth = false;
																					this.gridView12.BestFitColumns();
																				}
																				if (this.Grd.SelectedTab == this.tabPage13)
																				{
																					this.dataGridViewExtend12.DataSource = dataSource33;
																				}
																				if (this.Grd.SelectedTab == this.tabPage28)
																				{
																					this.gridControl23.DataSource = dataSource33;
																					this.gridView36.OptionsView.ColumnAutoWidth = false;
																					// On every search this page clears each column's
																					// summary type and hides the footer, so no totals
																					// row is shown for this report.
																					for (int i = 0; i < this.gridView36.Columns.Count; i++)
																					{
																						this.gridView36.Columns[i].SummaryItem.SummaryType = SummaryItemType.None;
																					}
																					this.gridView36.OptionsView.ShowFooter = false;
																					this.gridView36.BestFitColumns();
																				}
																				if (this.Grd.SelectedTab == this.tabPage29)
																				{
																					this.gridControl25.DataSource = dataSource33;
																					this.gridView38.OptionsView.ColumnAutoWidth = false;
																					this.gridView38.BestFitColumns();
																				}
																				if (this.Grd.SelectedTab == this.Tab按品类)
																				{
																					this.gridControl28.DataSource = dataSource33;
																					this.gridView41.OptionsView.ColumnAutoWidth = false;
																					this.gridView41.BestFitColumns();
																				}
																				if (this.Grd.SelectedTab == this.tabPage30)
																				{
																					this.gridControl26.DataSource = dataSource33;
																					this.gridView39.OptionsView.ColumnAutoWidth = false;
																					this.gridView39.BestFitColumns();
																				}
																				if (this.Grd.SelectedTab == this.tabPage31)
																				{
																					this.gridControl27.DataSource = dataSource33;
																					this.gridView40.OptionsView.ColumnAutoWidth = false;
																					this.gridView40.BestFitColumns();
																				}
																				if (this.Grd.SelectedTab == this.tabPage33)
																				{
																					this.gridControl30.DataSource = dataSource33;
																					this.gridView43.OptionsView.ColumnAutoWidth = false;
																					this.gridView43.BestFitColumns();
																				}
																				// MakeUpSQL has already added Passdt1 and Passdt2 to
																				// the dictionary for this page before the result is
																				// bound here.
																				if (this.Grd.SelectedTab == this.tabPage34)
																				{
																					this.gridControl31.DataSource = dataSource33;
																					this.gridView44.OptionsView.ColumnAutoWidth = false;
																					this.gridView44.BestFitColumns();
																				}
																				if (this.Grd.SelectedTab == this.tabPage35)
																				{
																					this.gridControl32.DataSource = dataSource33;
																					this.gridView45.OptionsView.ColumnAutoWidth = false;
																					this.gridView45.BestFitColumns();
																				}
																				if (this.Grd.SelectedTab == this.tabPage36)
																				{
																					this.gridControl33.DataSource = dataSource33;
																					this.gridView46.OptionsView.ColumnAutoWidth = false;
																					this.gridView46.BestFitColumns();
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure in building the caption, building the parameters or querying ends
				// the search here, and the message is added with true as the second argument. In
				// two-query branches, the first grid may already show new data while the second
				// keeps its old data.
				this.ListBoxAdd(ex.Message, true);
			}
		}

	}
}
