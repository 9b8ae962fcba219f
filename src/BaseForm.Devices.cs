/*
 * Gives every form access to local devices and to server HTTP services. The IC and ID card readers
 * are opened on each call. Reader failures are logged through ListBoxAdd and come back as empty or
 * null results, so callers never see exceptions from them. Captured images come from the camera or
 * a file and are encoded as Base64 JPEG into a tFaceFingerInfo record, which is then added or
 * updated. Palm registration only runs the FrmHand dialog. Locker, MQTT and QuanYuTong requests
 * are posted as JSON to a URL that ServerUrl rebuilds from the database on every call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using Newtonsoft.Json;

namespace DotNet.WinForm
{
    /// <summary>
    /// 窗体基类：设备（IC 卡、身份证、摄像头、掌脉、门锁）与远程服务（储物柜、全域通）
    /// </summary>
    public partial class BaseForm
    {
        /// <summary>
        /// IC 卡读卡器正在轮询
        /// </summary>
        public static bool bICCardReader_Active = false;

        /// <summary>
        /// 身份证阅读器正在轮询
        /// </summary>
        public static bool bSFZReader_Active = false;

        /// <summary>
        /// 本机设备配置（tequip_ini 中本工作站的记录）
        /// </summary>
        public static tequipiniEntity CurDevice = new tequipiniEntity();

        /// <summary>
        /// 酒店门锁发卡器（打开一次，各窗体共用）
        /// </summary>
        public static HotelDoorLock_CJ HotelDoorLock_CJ = null;

        #region IC 卡

        /// <summary>
        /// 读 IC 基本卡号
        /// </summary>
        public void CardReader_GetICBaseCardNO(string formText, ref CardReader reader, out string cardNo, out string logicCardNo)
        {
            // Reports reader errors and beeps on a successful read; both shorter overloads funnel
            // into the six-argument version.
            this.CardReader_GetICBaseCardNO(formText, ref reader, out cardNo, out logicCardNo, true, true);
        }

        /// <summary>
        /// 读 IC 基本卡号
        /// </summary>
        public void CardReader_GetICBaseCardNO(string formText, ref CardReader reader, out string cardNo, out string logicCardNo, bool showError)
        {
            this.CardReader_GetICBaseCardNO(formText, ref reader, out cardNo, out logicCardNo, showError, true);
        }

        /// <summary>
        /// 读 IC 基本卡号：没有卡时卡号为空串
        /// </summary>
        /// <param name="formText">读卡的窗体</param>
        /// <param name="reader">读卡器（为空时按本机配置打开）</param>
        /// <param name="cardNo">卡号</param>
        /// <param name="logicCardNo">逻辑卡号</param>
        /// <param name="showError">读卡器出错时提示</param>
        /// <param name="beep">读到卡时蜂鸣</param>
        public void CardReader_GetICBaseCardNO(string formText, ref CardReader reader, out string cardNo, out string logicCardNo, bool showError, bool beep)
        {
            // Both outputs are cleared first, so the caller sees empty strings when no card is
            // present and also when the reader throws.
            cardNo = string.Empty;
            logicCardNo = string.Empty;
            try
            {
                // A null reader is created here and handed back through ref; a caller that passes
                // it in again skips construction.
                if (reader == null)
                {
                    // A CurDevice.SFZReader that is null or at most 1 uses the two-argument
                    // constructor. A value of 2 or more is passed as the third argument, so
                    // SFZReader = 3 gives new CardReader(99, ICCardReaderId, 3).
                    if (CurDevice.SFZReader == null || CurDevice.SFZReader <= 1)
                    {
                        reader = new CardReader(99, BaseSystemInfo.ICCardReaderId);
                    }
                    else
                    {
                        reader = new CardReader(99, BaseSystemInfo.ICCardReaderId, (int)CurDevice.SFZReader);
                    }
                }
                cardNo = reader.GetCardno();
                // The logical number is read only after a physical number came back, so
                // logicCardNo stays empty when there is no card.
                if (cardNo != string.Empty)
                {
                    logicCardNo = reader.GetLogicCardno();
                    if (beep)
                    {
                        reader.Beep(50);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are never rethrown; with showError false, a reader failure looks the same
                // to the caller as no card.
                if (showError)
                {
                    this.ListBoxAdd("[" + formText + "]读IC卡失败:" + ex.Message, true);
                }
            }
        }

        #endregion

        #region 身份证

        /// <summary>
        /// 读身份证：没有证时返回 null
        /// </summary>
        /// <param name="formText">读证的窗体</param>
        public IDCardMsg SFZ_ReadSFZ(string formText)
        {
            try
            {
                // A new reader is built per call from CurDevice.SFZReader, using 0 when it is
                // unset; a null result from Read means no card is on the reader.
                Dictionary<string, string> fields = new IDCardReader(CurDevice.SFZReader ?? 0).Read();
                if (fields == null)
                {
                    return null;
                }
                string value;
                IDCardMsg msg = new IDCardMsg();
                msg.证件类型 = "身份证";
                // ID is read with the indexer, so a result without an ID key throws and the catch
                // below turns it into null; every other field falls back to an empty string.
                msg.ID = fields["ID"];
                msg.Name = fields.TryGetValue("Name", out value) ? value : string.Empty;
                msg.Sex = fields.TryGetValue("Sex", out value) ? value : string.Empty;
                msg.Nation = fields.TryGetValue("Nation", out value) ? value : string.Empty;
                msg.Addr = fields.TryGetValue("Addr", out value) ? value : string.Empty;
                msg.Validate_Begin = fields.TryGetValue("Validate_Begin", out value) ? value : string.Empty;
                msg.Validate_End = fields.TryGetValue("Validate_End", out value) ? value : string.Empty;
                msg.Picture = fields.TryGetValue("Picture", out value) ? value : string.Empty;
                return msg;
            }
            catch (Exception ex)
            {
                // Failures are logged with the calling form's name and reported as null, the same
                // as no card.
                this.ListBoxAdd("[" + formText + "]读身份证失败:" + ex.Message, true);
                return null;
            }
        }

        #endregion

        #region 图像 / 人脸 / 掌脉

        /// <summary>
        /// 采集图像并保存到 tFaceFingerInfo
        /// </summary>
        /// <param name="entity">图像记录（为空时新建）</param>
        /// <param name="idNumber">证件号（掌脉登记的标识号）</param>
        /// <param name="type">2 摄像头拍照, 3 掌脉登记, 4 选图片文件</param>
        /// <param name="tag">掌脉登记成功时为掌脉标记, 失败时为原因</param>
        public tFaceFingerInfoEntity Pic_SaveImageMsg(tFaceFingerInfoEntity entity, string idNumber, int type, out string tag)
        {
            tag = string.Empty;
            // Type 3 only shows the palm dialog. The entity comes back unchanged and nothing is
            // stored, and tag holds FrmHand.FingerType only when the dialog returns OK.
            if (type == 3)
            {
                using (FrmHand frmHand = new FrmHand())
                {
                    frmHand.idCode = idNumber;
                    frmHand.edittype = 0;
                    if (frmHand.ShowDialog() == DialogResult.OK)
                    {
                        tag = frmHand.FingerType;
                    }
                }
                return entity;
            }
            // Types other than 2 and 4 leave image null, so the method returns the entity
            // untouched.
            Image image = null;
            if (type == 2)
            {
                // When the capture fails, its reason lands in tag.
                image = this.Pic_Capture(out tag);
            }
            else if (type == 4)
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "图片(*.jpg;*.png;*.bmp)|*.jpg;*.png;*.bmp|所有文件|*.*";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        image = Image.FromFile(dialog.FileName);
                    }
                }
            }
            // A cancelled file dialog or a failed capture returns before any record is created or
            // written.
            if (image == null)
            {
                return entity;
            }
            if (entity == null)
            {
                entity = new tFaceFingerInfoEntity();
            }
            // Copying into a new Bitmap re-encodes any input format as JPEG; the using disposes
            // the source image after the copy, and Pic_StringToImage reverses the Base64 text
            // stored in TaxCode.
            using (image)
            using (MemoryStream stream = new MemoryStream())
            {
                new Bitmap(image).Save(stream, ImageFormat.Jpeg);
                entity.TaxCode = Convert.ToBase64String(stream.ToArray());
            }
            string statusCode, statusMessage;
            // A positive Id means an existing row to update. Otherwise the key returned by Add is
            // converted and stored back, so passing the same entity again updates it instead of
            // inserting a second row.
            if (entity.Id > 0)
            {
                DBServiceHelper.tFaceFingerInfoService.Update(this.UserInfo, entity, out statusCode, out statusMessage);
            }
            else
            {
                entity.Id = ConvertUtil.ToInt(DBServiceHelper.tFaceFingerInfoService.Add(this.UserInfo, entity, out statusCode, out statusMessage));
            }
            return entity;
        }

        /// <summary>
        /// Base64 图像文本转图像；空串返回 null
        /// </summary>
        public Image Pic_StringToImage(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return null;
            }
            // Image.FromStream needs its stream for the image's lifetime, so the result is copied
            // into a new Bitmap before the MemoryStream is disposed; malformed Base64 throws to
            // the caller.
            using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(text)))
            {
                return new Bitmap(Image.FromStream(stream));
            }
        }

        /// <summary>
        /// 从第一台摄像头取一帧（最多等 3 秒）
        /// </summary>
        private Image Pic_Capture(out string message)
        {
            message = string.Empty;
            // Only the first video input device found is used.
            FilterInfoCollection cameras = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            if (cameras.Count == 0)
            {
                message = "未检测到摄像头";
                return null;
            }
            Bitmap captured = null;
            using (ManualResetEvent got = new ManualResetEvent(false))
            {
                VideoCaptureDevice camera = new VideoCaptureDevice(cameras[0].MonikerString);
                // The handler copies only the first frame it receives, then signals the waiting
                // thread; once captured is set, later frames are ignored.
                NewFrameEventHandler handler = delegate (object sender, NewFrameEventArgs e)
                {
                    if (captured == null)
                    {
                        captured = new Bitmap(e.Frame);
                        got.Set();
                    }
                };
                camera.NewFrame += handler;
                camera.Start();
                // Waits at most 3000 ms; the handler is detached before WaitForStop, so frames
                // arriving afterwards are not handled.
                got.WaitOne(3000);
                camera.NewFrame -= handler;
                camera.WaitForStop();
            }
            // A timeout with no frame returns null together with a reason for the caller's tag.
            if (captured == null)
            {
                message = "摄像头没有画面";
            }
            return captured;
        }

        #endregion

        #region 储物柜 / 云打印服务

        /// <summary>
        /// 储物柜服务请求（开门、退柜）；服务访问失败返回 null
        /// </summary>
        public LockerRespMsg LockerReq(LockerReqMsg reqMsg)
        {
            // TargetName chooses the endpoint under /api/Locker/. Only an empty or null reply
            // becomes null; any other reply is deserialized without checking its code, so callers
            // inspect the response themselves.
            string reply = HttpService.Post(JsonConvert.SerializeObject(reqMsg), this.ServerUrl("/api/Locker/" + reqMsg.TargetName), false, 30, HttpService.POSTJSON);
            if (string.IsNullOrEmpty(reply))
            {
                return null;
            }
            return JsonConvert.DeserializeObject<LockerRespMsg>(reply);
        }

        /// <summary>
        /// 控制柜指令（经消息服务下发到储物柜控制器或云打印机）
        /// </summary>
        public bool DalroNo_LockerReq(DalroNoLockerReqMsg reqMsg, DotNet.Model.enumMqttOpenDoorType operType, out string message)
        {
            // Casts the enum to its int value and delegates to the overload below.
            return this.DalroNo_LockerReq(reqMsg, (int)operType, out message);
        }

        /// <summary>
        /// 控制柜指令（经消息服务下发到储物柜控制器或云打印机）
        /// </summary>
        /// <param name="reqMsg">指令</param>
        /// <param name="operType">操作类型</param>
        /// <param name="message">服务返回说明</param>
        public bool DalroNo_LockerReq(DalroNoLockerReqMsg reqMsg, int operType, out string message)
        {
            // Only OperType comes from DalroNoLocker_Allocate; the anonymous object posts
            // LockerID, DoorID, UserType and OperType under those property names.
            DalroNoLocker_Allocate allocate = new DalroNoLocker_Allocate();
            allocate.OperType = operType;
            string body = JsonConvert.SerializeObject(new { reqMsg.LockerID, reqMsg.DoorID, reqMsg.UserType, allocate.OperType });
            string reply = HttpService.Post(body, this.ServerUrl("/api/Locker/Mqtt"), false, 30, HttpService.POSTJSON);
            if (string.IsNullOrEmpty(reply))
            {
                message = "访问服务失败";
                return false;
            }
            LockerRespMsg respMsg = JsonConvert.DeserializeObject<LockerRespMsg>(reply);
            message = respMsg.describe;
            // Success is a reply code of exactly 1000. Any other code returns false, with the
            // service's describe text in message.
            return respMsg.code == 1000;
        }

        #endregion

        #region 全域通

        /// <summary>
        /// 按行程单条码查询全域通行程
        /// </summary>
        public QuanYuTong_QueryData QuanYuTong_Query(string queryCode)
        {
            QuanYuTong_Req req = new QuanYuTong_Req();
            req.QueryCode = queryCode;
            // An empty reply is turned into a FAIL result carrying the query code; any other reply
            // is deserialized as is, whatever its status.
            string reply = HttpService.Post(JsonConvert.SerializeObject(req), this.ServerUrl("/api/Ticket/QuanYuTongQuery"), false, 30, HttpService.POSTJSON);
            if (string.IsNullOrEmpty(reply))
            {
                QuanYuTong_QueryData failed = new QuanYuTong_QueryData();
                failed.QueryCode = queryCode;
                failed.QueryStatus = "FAIL";
                failed.Des = "查询服务器返回为空";
                return failed;
            }
            return JsonConvert.DeserializeObject<QuanYuTong_QueryData>(reply);
        }

        #endregion

        /// <summary>
        /// 服务端 HTTP 地址（SystemInfo.ServerIP:CZCOM，外网设备用 ServerIP2:HttpPort2）
        /// </summary>
        private string ServerUrl(string path)
        {
            string serverIP = this.GetSystemInfo().ServerIP;
            int port = ConvertUtil.ToInt(this.GetSystemInfo().CZCOM);
            // Only net type 1 switches to ServerIP2 and HttpPort2; 0, including a machine with no
            // tequip_ini row, keeps the default pair.
            if (this.Equip_GetEquipNettype() == 1)
            {
                serverIP = this.GetSystemInfo().ServerIP2;
                port = ConvertUtil.ToInt(this.GetSystemInfo().HttpPort2);
            }
            return "http://" + serverIP + ":" + port + path;
        }
    }
}
