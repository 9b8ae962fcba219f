/*
 * Shows locker rental records in a grid, filtered by a creation-time range, a card-number
 * substring, a status and an optional fixed rental id, and lets the operator queue a return for
 * the selected row. On load the two date pickers are set and the query runs through the same
 * handler as the query button. That handler builds SQL over LockersRight joined to tequip_detail
 * and tequip_ini, then binds the result to the designer columns by alias. The card and ID-card
 * buttons only fill the card-number box, so the query must be run again for them to count. The
 * return button checks the rental's status, adds a down-task, then sends a ReturnDoor request that
 * names that task.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.DotNetUI;
using DotNet.Business.CardRW;
using DotNet.WinForm.CommonModule.Print;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    /// <summary>
    /// 储物柜的租赁记录
    /// </summary>
    public partial class FrmTrackUserRent : BaseForm
    {
        /// <summary>
        /// When non-empty, every query is limited to this rental id. Callers must set it before the
        /// form loads for the first query to use it.
        /// </summary>
        public string ZuLinID = "";
        public FrmTrackUserRent()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体初始化
        /// </summary>
        public override void FormOnLoad()
        {
            Common_New.SetDateTimePickerToDay(dateTimePicker1, 0);
            Common_New.SetDateTimePickerToDay(dateTimePicker2, 1);
            // The query button (buttonExtend5) is wired to buttonExtend8_Click, so this runs the
            // first query with the range just set.
            buttonExtend5.PerformClick();
        }

        /// <summary>
        /// 查询租赁记录
        /// </summary>
        private void buttonExtend8_Click(object sender, EventArgs e)
        {
            try
            {
                // The status CASE gives 0, 1 and 2 the same texts the status combo lists in that
                // order, which lets the combo's SelectedIndex stand for the raw status. 退租时间 is
                // filled only for status 2, formatted with style 120. The 门票票号 column binds to the
                // alias 会员手机号.
                string sql = @"select a.id as 租赁单号,a.cardno as 会员手机号,a.Name as 租赁明细
                                        ,case a.status when 0 then '申请分配中' when 1 then '租赁中' when 2 then ' 已退柜'    else '未知' end as 租赁状态,
                                        a.CreateOn as 租赁时间,   a.Description as 描述,
                                        case a.status  when 2 then convert(varchar(120),a.endtime,120)  else '' end as 退租时间,a.tequip_detail_Id as 物品ID,
                                       b.code as 柜子编号,c.name as 储物柜
                                        from  LockersRight a
                                        left join tequip_detail b on a.Tequip_detail_Id = b.id 
                                        left join tequip_ini c on b.parentid = c.id 
                                        where a.CreateOn >='" + dateTimePicker1.Value.ToString() + "'  and a.CreateOn <= '" + dateTimePicker2.Value.ToString() + "'";

                if (EdtEquipNM.Text != "")
                    sql += " and a.cardno like '%" + EdtEquipNM.Text.Replace("'", "''") + "%'";

                // For example, picking 租赁中 gives index 1 and appends "and a.status = 1". An empty
                // combo adds no status filter.
                if (comboBox1.Text != "")
                    sql += " and a.status  = " + comboBox1.SelectedIndex;

                if (ZuLinID != "")
                    sql += " and a.id  = '" + ZuLinID.Replace("'", "''") + "'";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(sql);
                // With column generation off, only the designer columns appear, each matched to
                // its alias by DataPropertyName. This includes the hidden 物品ID column.
                this.dataGridViewExtend2.AutoGenerateColumns = false;
                this.dataGridViewExtend2.DataSource = dt;
            }
            catch (Exception ex)
            {
                this.ListBoxAdd(ex.Message, true);
            }
        }

        public override void DoSaveFormControlStyle()
        {
            base.DoSaveFormControlStyle();
        }

        private void buttonExtend8_Click_1(object sender, EventArgs e)
        {
            string _tempCardNO = "";
            bool isNeedHalt = false;
            CardReader cardReader = null;
            try
            {
                string _pw = string.Empty;

                BaseForm.bICCardReader_Active = true;
                // The reader fills _tempCardNO. An empty result means no card was read, and the
                // text box is then left unchanged.
                CardReader_GetICBaseCardNO(this.Text, ref cardReader, out  _tempCardNO, out _pw, true, true);
                if (_tempCardNO != "")
                {
                    EdtEquipNM.Text = _tempCardNO;
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd("异常:" + ex.Message, true);
            }
            finally
            {
                if (isNeedHalt)
                    cardReader.Halt(true);
            }

        }



        private void buttonExtend4_Click(object sender, EventArgs e)
        {
            try
            {
                // A null result means no ID card was read, so the box keeps its text.
                IDCardMsg sfz = SFZ_ReadSFZ(this.Text);
                if (sfz != null)
                {
                    EdtEquipNM.Text = sfz.ID;
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd(ex.Message, true);
            }
        }

        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // With no selected row, the handler ends without a message.
                if (this.dataGridViewExtend2.CurrentRow == null)
                    return;
                string strzrlinId = dataGridViewExtend2.CurrentRow.Cells[Col租赁单号.Name].Value.ToString();
                DateTime serverTime = QueryServer.GetServerDateTime2(this.UserInfo);

                LockersRightEntity zulineEntity = DBServiceHelper.LockersRightService.GetEntity(this.UserInfo, strzrlinId);
                // Only status 1 (租赁中) may be returned. A null status, status 0 or status 2 stops
                // here before any task is created.
                if (zulineEntity.Status == null || zulineEntity.Status != 1)
                {
                    this.ListBoxAdd_Value = "租赁单[" + strzrlinId + "]当前状态不支持发起退租";
                    return;
                }

                // The locker is looked up by the rental's Tequip_detail_Id. Its ParentId, Cardno
                // and Id identify the target of the task.
                tequipdetailEntity deviceEntity = DBServiceHelper.tequipdetailService.GetEntity(this.UserInfo, zulineEntity.Tequip_detail_Id.ToString());
                string lockerCode = dataGridViewExtend2.CurrentRow.Cells[Col柜子编号.Name].Value.ToString();
                string lockerName = dataGridViewExtend2.CurrentRow.Cells[Col储物柜.Name].Value.ToString();
                string pingHao = dataGridViewExtend2.CurrentRow.Cells[Col票号.Name].Value.ToString();

                tPosDownTaskEntity posTask = new tPosDownTaskEntity();
                posTask.Name = "门票[" + pingHao + "]退租储物柜[" + lockerName + "]柜门[" + lockerCode + "]";
                posTask.DownType = 4;
                // The task starts as not yet downloaded, with zero tries.
                posTask.IsDown = 0;
                posTask.Trytimes = 0;
                posTask.Equipid = deviceEntity.ParentId;
                posTask.Cardno = deviceEntity.Cardno;
                posTask.TequipdetailID = deviceEntity.Id;
                string retCode = string.Empty;
                string retInfo = string.Empty;

                string posId = DBServiceHelper.tPosDownTaskService.Add(this.UserInfo, posTask, out retCode, out retInfo);
                // The task only counts as added when retCode matches the text of StatusCode.OKAdd.
                // The returned id then becomes the PosBillID that the locker service is asked to
                // act on.
                if (retCode == StatusCode.OKAdd.ToString())
                {
                    this.ListBoxAdd("门票[" + pingHao + "]退租储物柜[" + lockerName + "]柜门[" + lockerCode + "]已生成退租记录", true);
                    LockerReqMsg sendmsg = new LockerReqMsg();
                    sendmsg.TargetName = "ReturnDoor";
                    sendmsg.PosBillID = posId;
                    LockerRespMsg respmsg = LockerReq(sendmsg);
                    // A null response means the service could not be reached. In that case, and
                    // for any code other than 1000, the task record added above is already stored.
                    if (respmsg == null)
                    {
                        this.ListBoxAdd("门票[" + pingHao + "]退租储物柜[" + lockerName + "]柜门[" + lockerCode + "]失败:访问服务失败", true);
                        return;
                    }
                    if (respmsg.code == 1000)
                    {
                        this.ListBoxAdd("门票[" + pingHao + "]退租储物柜[" + lockerName + "]柜门[" + lockerCode + "]成功", true);
                    }
                    else
                    {
                        this.ListBoxAdd("门票[" + pingHao + "]退租储物柜[" + lockerName + "]柜门[" + lockerCode + "]失败:" + respmsg.describe, true);
                    }
                }
                else
                {
                    this.ListBoxAdd("门票[" + pingHao + "]退租储物柜[" + lockerName + "]柜门[" + lockerCode + "]失败:" + retInfo, true);
                    return;
                }

            }
            catch (Exception ex)
            {
                this.ListBoxAdd(ex.Message, true);
            }
            finally
            {
                // The cursor is reset on every path, including the early returns.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
