/*
 * Runs the operator actions of the equipment admin form, each gated on the Equip_type of the
 * current equipment. For lockers (type 2) the door ids in RentingGoods2 are handled one by one:
 * each gets a task row stored through tPosDownTaskService.Add, and LockerReq is then called with
 * that row's id. For face devices (type 8) the check column of dataGridViewExtend1 picks which
 * face records are reset and batch-saved before FaceDownLoad runs. Locker door setup and cloud
 * printer (type 9) registration go through DalroNo_LockerReq with an operation code. Most handlers
 * catch exceptions and write the message to ListBoxAdd_Value, so a failure stops only the rest of
 * that one action.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
	/// <summary>
	///储物柜界面
	/// </summary>
	public partial class FrmEquipmentAdmin : BaseForm
	{
        #region 加载与退出
        /// <summary>
        /// Returns each door listed in RentingGoods2 for the current locker, but only when
        /// tequipiniEntity is loaded and its Equip_type is 2. A door is handled in two steps: a
        /// task row is stored first, and only if that store succeeds is the remote service asked to
        /// act on it by id. For example, three selected ids where one door has Status 0 give two
        /// task rows, two ReturnDoor requests and one "no need to remove" log line.
        /// </summary>
        private void buttonExtend4_Click(object sender, EventArgs e)
        {
            //单柜退柜
            try
            {
                if (tequipiniEntity != null && tequipiniEntity.Equip_type == 2)
                {
                    // Reads the locker name from the grid's current row for the log text; with no
                    // current row this throws, and the catch below reports it.
                    string name = grdOrganize.CurrentRow.Cells[colequip_name.Name].Value.ToString();
                    string selOrgID = grdOrganize.CurrentRow.Cells[Colid.Name].Value.ToString();
                    for (int i = 0; i < RentingGoods2.Count; i++)
                    {
                        //获取柜门
                        string id = RentingGoods2[i];
                        tequipdetailEntity tequipdetailEntity = DBServiceHelper.tequipdetailService.GetEntity(UserInfo, id);
                        string door = tequipdetailEntity.Code.ToString();
                        // Only doors with Status 1 are returned; any other status is logged and
                        // skipped, so no task row is created for it.
                        if (tequipdetailEntity.Status != 1)
                        {
                            this.ListBoxAdd("储物柜[" + name + "]柜门[" + door + "]未使用,无需移除权限",true);
                            continue;
                        }
                        //构建退柜记录
                        tPosDownTaskEntity posDownTaskEntity = new tPosDownTaskEntity();
                        posDownTaskEntity.Name = "储物柜[" + name + "]柜门[" + door + "]退柜";
                        // DownType 4 marks this task as a return, while the open-door handler uses
                        // 0. IsDown and Trytimes start at 0 for a new task.
                        posDownTaskEntity.DownType = 4;
                        posDownTaskEntity.IsDown = 0;
                        posDownTaskEntity.Trytimes = 0;
                        // ParentId is the locker's record id and Id is the door's, so the task
                        // points at both the locker and the door.
                        posDownTaskEntity.Equipid = tequipdetailEntity.ParentId;
                        posDownTaskEntity.Cardno = tequipdetailEntity.Cardno;
                        posDownTaskEntity.TequipdetailID = tequipdetailEntity.Id;
                        //生成退柜记录
                        string strStatus = string.Empty;
                        string strMessage = string.Empty;
                        // Add returns the new task id, and its result is judged by comparing the
                        // status string with StatusCode.OKAdd.ToString(); any other status skips
                        // the remote call.
                        string tPosDownTaskID = DBServiceHelper.tPosDownTaskService.Add(UserInfo, posDownTaskEntity, out strStatus, out strMessage);
                        if (strStatus == StatusCode.OKAdd.ToString())
                        {
                            this.ListBoxAdd("储物柜[" + name + "]柜门[" + door + "]退柜记录生成", true);
                            //调用远程退柜
                            LockerReqMsg reqMsg = new LockerReqMsg();
                            reqMsg.TargetName = "ReturnDoor";
                            // Only the task id is sent. The request carries no door or card data,
                            // so the remote side has to read them from the stored task row.
                            reqMsg.PosBillID = tPosDownTaskID;
                            LockerRespMsg respMsg = LockerReq(reqMsg);
                            // A null response is treated as the service being unreachable. The
                            // door is logged as failed and the loop moves on, so one unreachable
                            // call does not stop the other doors.
                            if (respMsg == null)
                            {
                                this.ListBoxAdd("储物柜[" + name + "]柜门[" + door + "]退柜失败:访问服务失败", true);
                                continue;
                            }
                            // A code of 1000 is the only value taken as success; any other code
                            // logs the service's describe text, and the task row stays stored
                            // either way.
                            if (respMsg.code == 1000)
                            {
                                this.ListBoxAdd("储物柜[" + name + "]柜门[" + door + "]退柜成功", true);
                            }
                            else
                            {
                                this.ListBoxAdd("储物柜[" + name + "]柜门[" + door + "]退柜失败:" + respMsg.describe, true);
                            }
                        }
                        else
                        {
                            this.ListBoxAdd("储物柜[" + name + "]柜门[" + door + "]退柜失败:" + strMessage, true);
                            continue;
                        }
                    }
                    //退柜完成重新加载
                    LoadDetail2();
                }
            }
            catch (Exception ex)
            {
                // An exception ends the whole batch. Doors already handled keep their tasks and
                // results, and the grid reload after the loop is skipped.
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Remote door opening for the doors in RentingGoods2, using the same store-then-call
        /// pattern as the return handler. Here DownType is 0, the creator fields are filled in, and
        /// the request target is OpenDoor.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            //柜门开通
            try
            {
                if (tequipiniEntity != null && tequipiniEntity.Equip_type == 2)
                {
                    string name = grdOrganize.CurrentRow.Cells[colequip_name.Name].Value.ToString();
                    string selOrgID = grdOrganize.CurrentRow.Cells[colCode.Name].Value.ToString();
                    for (int i = 0; i < RentingGoods2.Count; i++)
                    {
                        //获取柜门
                        string id = RentingGoods2[i];
                        // Unlike the return handler, this loop does not check door Status, so
                        // every listed door gets an open task, whether it is in use or not.
                        tequipdetailEntity tequipdetailEntity = DBServiceHelper.tequipdetailService.GetEntity(UserInfo, id);
                        //构建开门记录
                        tPosDownTaskEntity posDownTaskEntity = new tPosDownTaskEntity();
                        posDownTaskEntity.Name = "储物柜[" + name + "]柜门[" + tequipdetailEntity.Code + "]远程开柜";
                        posDownTaskEntity.Cardno = tequipdetailEntity.Cardno;
                        posDownTaskEntity.DownType = 0;
                        posDownTaskEntity.IsDown = 0;
                        posDownTaskEntity.Trytimes = 0;
                        // The creation time and the operator's name and id come from the local
                        // clock and UserInfo.
                        posDownTaskEntity.CreateOn = DateTime.Now;
                        posDownTaskEntity.CreateBy = UserInfo.RealName;
                        posDownTaskEntity.CreateUserId = UserInfo.Id;
                        posDownTaskEntity.Equipid = tequipdetailEntity.ParentId;
                        posDownTaskEntity.TequipdetailID = tequipdetailEntity.Id;
                        //生成开门记录
                        string strStatus = string.Empty;
                        string strMessage = string.Empty;
                        string tPosDownTaskID = DBServiceHelper.tPosDownTaskService.Add(UserInfo, posDownTaskEntity, out strStatus, out strMessage);
                        if (strStatus == StatusCode.OKAdd.ToString())
                        {
                            this.ListBoxAdd("储物柜[" + name + "]柜门[" + tequipdetailEntity.Code + "]远程开柜记录生成", true);
                            //调用远程开门
                            LockerReqMsg reqMsg = new LockerReqMsg();
                            reqMsg.TargetName = "OpenDoor";
                            reqMsg.PosBillID = tPosDownTaskID;
                            LockerRespMsg respMsg = LockerReq(reqMsg);
                            if (respMsg == null)
                            {
                                this.ListBoxAdd("储物柜[" + name + "]柜门[" + tequipdetailEntity.Code + "]远程开柜失败:访问服务失败", true);
                                continue;
                            }
                            if (respMsg.code == 1000)
                            {
                                this.ListBoxAdd("储物柜[" + name + "]柜门[" + tequipdetailEntity.Code + "]远程开柜成功", true);
                            }
                            else
                            {
                                this.ListBoxAdd("储物柜[" + name + "]柜门[" + tequipdetailEntity.Code + "]远程开柜失败:" + respMsg.describe, true);
                            }
                        }
                        else
                        {
                            // When storing the task fails, this message names the door by its
                            // Cardno instead of its door code.
                            ListBoxAdd("手机号[" + tequipdetailEntity.Cardno + "]远程开柜下发失败:" + strMessage, true);
                            continue;
                        }
                    }
                    //开柜完成重新加载
                    LoadDetail2();
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        #endregion

        #region 日志前端人脸录入
        #region WinForm菜单

        /// <summary>
        /// 缩略图列表控件.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewExtend1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //处理指纹
            try
            {
                // Clears the preview first, so a row with no serial number or a failed lookup
                // never shows the previous row's image.
                pictureBox1.Image = null;
                // A header click gives e.RowIndex -1 and a null cell makes ToString throw; both
                // end in the catch below and the image stays empty.
                if (!string.IsNullOrEmpty(dataGridViewExtend1.Rows[e.RowIndex].Cells[Col流水号.Name].Value.ToString()))
                {
                    //获取人脸指纹数据
                    tFaceFingerInfoDownLoadEntity FaceFingerInfoDownLoadEntity = DBServiceHelper.tFaceFingerInfoDownLoadService.GetEntity(UserInfo, dataGridViewExtend1.Rows[e.RowIndex].Cells[Col流水号.Name].Value.ToString());
                    // The image is kept as a string in Taxcode and turned into a picture by
                    // Pic_StringToImage; a null Taxcode is passed on as an empty string.
                    pictureBox1.Image = Pic_StringToImage(FaceFingerInfoDownLoadEntity.Taxcode == null ? "" : FaceFingerInfoDownLoadEntity.Taxcode.ToString());
                }
                // Only clicks in the Col选择 column change the selection, through
                // DataGridViewSelectSingle with false.
                if (dataGridViewExtend1.Columns[e.ColumnIndex] == Col选择)
                    DataGridViewSelectSingle(dataGridViewExtend1, e, false);
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
         }

        //全部选择
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            try
            {
                
                //人脸下发
                if (tequipiniEntity != null && tequipiniEntity.Equip_type == 8)
                {
                    // Marks every row as selected by writing "1" into Col选择. Application.DoEvents
                    // after each row lets the grid repaint while a long list is filled.
                    for (int i = 0; i < dataGridViewExtend1.Rows.Count; i++)
                    {
                        dataGridViewExtend1.Rows[i].Cells[Col选择.Name].Value = "1";
                        Application.DoEvents(); //刷新列表
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }


        }

        //反选
        private void buttonExtend6_Click(object sender, EventArgs e)
        {
            try
            {
                
                //人脸下发
                if (tequipiniEntity != null && tequipiniEntity.Equip_type == 8)
                {
                    for (int i = 0; i < dataGridViewExtend1.Rows.Count; i++)
                    {
                        // Inverts the selection: "1" becomes "0", and any other text, "0"
                        // included, becomes "1". A null cell value throws and ends the loop
                        // through the catch.
                        dataGridViewExtend1.Rows[i].Cells[Col选择.Name].Value = dataGridViewExtend1.Rows[i].Cells[Col选择.Name].Value.ToString() == "1" ? "0" : "1";
                        Application.DoEvents(); //刷新列表
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// 下发.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonExtend7_Click(object sender, EventArgs e)
        {
            try
            {
                //人脸下发
                if (tequipiniEntity != null && tequipiniEntity.Equip_type == 8)
                {
                    // After the operator confirms, each checked row's face record is read again
                    // and reset so it will be downloaded again. UpdateTime is set to a fixed
                    // constant, Enabled and DeletionStateCode are set to 0, and Description is set
                    // to the in-progress text. The row is then unchecked, so a second click does
                    // not pick it up again.
                    if (FrmShowMessage.Show("确定重新下发所选人脸信息?", ShowMessageButton.OKCancel) != DialogResult.OK) return;
                    List<tFaceFingerInfoDownLoadEntity> cartreserveEntityUpdates = new List<tFaceFingerInfoDownLoadEntity>();
                    for (int i = 0; i < dataGridViewExtend1.Rows.Count; i++)
                    {
                        if (dataGridViewExtend1.Rows[i].Cells[Col选择.Name].Value.ToString() == "1")
                        {

                            //处理实体
                            tFaceFingerInfoDownLoadEntity tPersonnalCardPhotoEntity =
                            DBServiceHelper.tFaceFingerInfoDownLoadService.GetEntity(UserInfo,
                            dataGridViewExtend1.Rows[i].Cells[Col流水号.Name].Value.ToString());
                            // The record comes from the service by the row's serial number, so the
                            // grid's own cell values are not what gets saved.
                            tPersonnalCardPhotoEntity.UpdateTime = ConvertUtil.ToDateTime("1900-01-01 01:01:01");
                            tPersonnalCardPhotoEntity.Enabled = 0;
                            tPersonnalCardPhotoEntity.DeletionStateCode = 0;
                            tPersonnalCardPhotoEntity.Description = "下发中";
                            cartreserveEntityUpdates.Add(tPersonnalCardPhotoEntity);
                            dataGridViewExtend1.Rows[i].Cells[Col选择.Name].Value = "0";
                       }
                    }
                    Application.DoEvents(); //刷新列表
                    string strStatus = string.Empty;
                    string strMessage = string.Empty;
                    //Save
                    DBServiceHelper.tFaceFingerInfoDownLoadService.BatchUpdate(UserInfo, cartreserveEntityUpdates.ToArray(),
                        out strStatus,
                        out strMessage);
                    // All selected records are saved in one BatchUpdate, and FaceDownLoad runs
                    // only if the returned status is OKUpdate; otherwise nothing is downloaded and
                    // the service message is shown.
                    if (strStatus == StatusCode.OKUpdate.ToString())
                    {
                        ListBoxAdd_Value = "任务建档成功，正在下发中";
                        FaceDownLoad();
                    }
                    else
                    {
                        ListBoxAdd_Value = "任务建档失败，下发失败" + strMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        private void buttonExtend11_Click(object sender, EventArgs e)
        {
            //人脸重发
            try
            {
                if (tequipiniEntity != null && tequipiniEntity.Equip_type == 8)
                {
                    if (FrmShowMessage.Show("确定重建设备人脸信息?(将会清除设备的所有人脸信息并自动下发当前系统已存在的所有人脸信息)", ShowMessageButton.OKCancel) != DialogResult.OK) return;
                    // The flag is set on the shared tequipiniEntity before it is saved. If the
                    // update fails, the in-memory object still holds 99 for any later handler that
                    // uses it.
                    tequipiniEntity.Enabled = 99;//重发状态
                    string strStatus = string.Empty;
                    string strMessage = string.Empty;
                    //Save
                    DBServiceHelper.tequipiniService.Update(UserInfo, tequipiniEntity,
                        out strStatus,
                        out strMessage);
                    if (strStatus == StatusCode.OKUpdate.ToString())
                    {
                        ListBoxAdd_Value = "任务建档成功，正在下发中";
                        // As in the batch resend, FaceDownLoad runs only after the equipment
                        // record has been saved.
                        FaceDownLoad();
                    }
                    else
                    {
                        ListBoxAdd_Value = "任务建档失败，下发失败" + strMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }

        }


        #endregion
        #endregion

        #region 日志前端云打印机变更刷新

        /// <summary>
        /// Reloads the printer list through LoadDetail3. This handler has no catch of its own.
        /// </summary>
        private void buttonExtend12_Click(object sender, EventArgs e)
        {
            //打印机列表刷新

            LoadDetail3();
        }
        #endregion

        #region 单个设备处理

        private void buttonExtend14_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order: a saved record id, a stored type of 2, then a non-empty
                // IP text box. The first one that fails writes its message and returns.
                if (EdtID.Text.Trim() == "")
                {
                    ListBoxAdd_Value = "请先保存当前储物柜信息";
                    return;
                }
                // The type is checked on the record read from storage by EdtID, not on unsaved
                // values in the form.
                tequipiniEntity _tequipiniEntity = DBServiceHelper.tequipiniService.GetEntity(UserInfo, EdtID.Text);
                if (_tequipiniEntity.Equip_type != 2)
                {
                    ListBoxAdd_Value = "设备不是储物柜类型，无法添加柜门";
                    return;
                }
                if (EdtEquipIPAddr.Text.Trim() == "")
                {
                    ListBoxAdd_Value = "请先输入设备IP";
                    return;
                }

                // The request carries only the locker's record id; the IP text box is checked
                // above but is not set on the request.
                DalroNoLockerReqMsg reqMsg = new DalroNoLockerReqMsg();
                reqMsg.LockerID = EdtID.Text;

                string strMessage = "";
                // Operation code 0 of DalroNo_LockerReq is sent with the locker's own id. On
                // success the record is read again, because the call changes it.
                if (DalroNo_LockerReq(reqMsg, 0, out strMessage))
                {
                    _tequipiniEntity = DBServiceHelper.tequipiniService.GetEntity(UserInfo, EdtID.Text);
                    // LoadDetail is given the record read again after the call, so the form shows
                    // what operation 0 changed.
                    LoadDetail(_tequipiniEntity);
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        /// <summary>
        /// Registers the saved cloud printer through DalroNo_LockerReq operation 12. The wait
        /// cursor set first is restored in the finally block, which also runs on every early
        /// return.
        /// </summary>
        private void buttonExtend13_Click(object sender, EventArgs e)
        {
            //打印机注册
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (EdtID.Text.Trim() == "")
                {
                    ListBoxAdd_Value = "请先保存当前打印机信息";
                    return;
                }
                tequipiniEntity _tequipiniEntity = DBServiceHelper.tequipiniService.GetEntity(UserInfo, EdtID.Text);
                if (_tequipiniEntity.Equip_type != 9)
                {
                    ListBoxAdd_Value = "设备不是云打印机类型，无法注册";
                    return;
                }
                if (EdtEquipCode.Text.Trim() == "")
                {
                    ListBoxAdd_Value = "请先输入设备编号（设备底部SN值）";
                    EdtEquipCode.Focus();
                    return;
                }
                // The MAC value is checked on the stored record, not on the text box, so the key
                // has to be saved before registration can go ahead.
                if (string.IsNullOrEmpty(_tequipiniEntity.MACAddr))
                {
                    ListBoxAdd_Value = "请先输入设备编号（设备底部密钥值）,然后保存";
                    EdtMac.Focus();
                    return;
                }

                DalroNoLockerReqMsg reqMsg = new DalroNoLockerReqMsg();
                // Unlike the locker door handler, LockerID here holds the device code typed in
                // EdtEquipCode, not the record id.
                reqMsg.LockerID = EdtEquipCode.Text;

                string strMessage = "";
                if (DalroNo_LockerReq(reqMsg, 12, out strMessage))
                {
                    _tequipiniEntity = DBServiceHelper.tequipiniService.GetEntity(UserInfo, EdtID.Text);
                    // The result is shown both in textBoxExtend11 and in the log list; a failure
                    // adds the Description of _tequipiniEntity to the message.
                    textBoxExtend11.Text = "已注册";
                    ListBoxAdd_Value = "云打印机[" + EdtEquipCode.Text + "]注册成功";
                }
                else
                {
                    textBoxExtend11.Text = "注册失败";
                    ListBoxAdd_Value = "云打印机[" + EdtEquipCode.Text + "]注册失败:"+_tequipiniEntity.Description;
                }


            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// When disposing, releases the designer's components container if one was created, then
        /// lets BaseForm release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
