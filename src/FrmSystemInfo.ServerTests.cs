/*
 * Builds signed JSON request packets for several server interface methods and passes them to
 * SendJson, one button handler per method. Each handler fills a reqHeader with the device number
 * from Edt设备编号, a fixed partner id and key, the target method name and a fresh nonce. It then sets
 * sign to the lowercase hex MD5 of partner id, key and nonce. The body is serialized to JSON,
 * passed through SecretUtil.EncodeBase64 and wrapped with the header in a PosReqHeader, whose JSON
 * is shown in textBoxExtend19 before sending. Handlers with an OnlineCheck2 body read
 * textBoxExtend16, which buttonExtend33, 28 and 27 overwrite, so that box's text at click time
 * decides their payload.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using SocketClient;
using DotNet.Business.CardRW;
using ICSharpCode.TextEditor.Actions;
using NPOI.SS.Formula.Functions;
using NPOI.SS.Formula.Eval;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using DevExpress.Utils.Filtering.Internal;
using System.Security.Policy;
using System.Web.UI;
using DotNet.Business.OneCard;
using MessageBox = System.Windows.Forms.MessageBox;
using System.Linq;
using System.Security.Cryptography;
using DotNet.Constant;
using static System.Windows.Forms.DataFormats;
using static NPOI.HSSF.Util.HSSFColor;

namespace DotNet.WinForm
{
    public partial class FrmSystemInfo : BaseForm
    {
      
        #region 定义变量

        /// <summary>
        /// Header serialized into every packet. Handlers set deviceno, key, partnerid, targetname,
        /// noncestr and sign, and leave orderno, time, version and attach null, which Newtonsoft's
        /// default settings still write out as JSON nulls.
        /// </summary>
        public class reqHeader
        {
            public string req { get; set; }    //请求渠道编码
            public string noncestr { get; set; }  //随机数,同一渠道下相同随机数,1小时内只允许调用一次（注：有效期之后再操作可原单号再次请求，若未接收到有效结果则使用新的单号再次请求）
            public string orderno { get; set; }  //订单编号,同一渠道下订单编号不可重复使用
            public string time { get; set; }     //时间戳
            public string deviceno { get; set; }//设备编号
            public string sign { get; set; }//md5加密(partnerid + key+ "#"+ noncestr+ "#")
            public string version { get; set; }//10001
            public string partnerid { get; set; } //合作商id
            public string attach { get; set; } // 用户侧提供的附加信息，用于推送消息
            public string targetname { get; set; } //请求的接口方法名
            public string key { get; set; } //合作商key 
        }

        

        /// <summary>
        /// Outer envelope of each packet. head is typed object, so Newtonsoft writes the members of
        /// whatever instance is assigned, here a reqHeader. data holds the body as one encoded
        /// string rather than as nested JSON.
        /// </summary>
        public class PosReqHeader
        {
            public Object head { get; set; }    //请求
            public string data { get; set; }
            public PosReqHeader()
            {
            }
        }

        //银联充值
        public class csSaleMoney
        {
            /// <summary>
            /// Only field of the doDailyQuery body; buttonExtend33 fills it from EdtToken.
            /// </summary>
            public string token { get; set; }

        }

        /// <summary>
        /// Body for doGetTicketRePrint, filled by buttonExtend28 from the token box, Edt付款码,
        /// Chk只查本机 and two date pickers.
        /// </summary>
        public class csGetTicketRePrint2
        {
            public string token { get; set; }

            public string querycode { get; set; }

            public int onlylocal { get; set; } //默认0 1代表只查询本机流水

            public string bdatetime { get; set; } //开始时间

            public string edatetime { get; set; } //结束时间
        }

        //获取银联账号
        public class csGetCardnoList
        {
            /// <summary>
            /// Body for doGetCardnoList, filled by buttonExtend27.
            /// </summary>
            public string token { get; set; }

            /// <summary>
            /// Filled from Edt付款码, the same box buttonExtend28 uses for querycode.
            /// </summary>
            public string orderno { get; set; }
        }

        #endregion

        #region 加载界面

        /// <summary>
        /// Sends doDailyQuery with only the token as body and 0 as the second SendJson argument. It
        /// also leaves header and body JSON in textBoxExtend16, where the OnlineCheck2 handlers
        /// pick them up.
        /// </summary>
        private void buttonExtend33_Click(object sender, EventArgs e)
        {
            try
            {
                //生成请求包
                Random rad = new Random();
                reqHeader head = new reqHeader();
                // Device number is copied as typed; an empty box gives an empty string, not null.
                head.deviceno = Edt设备编号.Text;
                head.key = "123456";
                head.partnerid = "-1";
                head.targetname = "doDailyQuery";
                // Nonce is a 17-digit local timestamp plus a random suffix. Next(1000) yields 0 to
                // 999 and PadLeft turns, say, 7 into "007", so the nonce is always 20 characters
                // long.
                head.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + rad.Next(1000).ToString().PadLeft(3, '0');
                // Partner id and key are joined with no separator, then the nonce sits between two
                // '#' characters. With the fixed values and nonce N the input is "-1123456#N#".
                string txt = head.partnerid + head.key + "#" + head.noncestr + "#";

                //MD5加密
                MD5 md5 = MD5.Create();
                // The UTF-8 bytes of that string give a 16-byte digest. Format x2 turns each byte
                // into two lowercase hex digits, so sign is 32 characters and ToLower leaves it
                // unchanged.
                byte[] s = md5.ComputeHash(Encoding.UTF8.GetBytes(txt));
                StringBuilder sb = new StringBuilder();
                foreach(byte b in s)
                    sb.Append(b.ToString("x2"));
                head.sign = sb.ToString().ToLower();

                //变换第2步 
                csSaleMoney load = new csSaleMoney();
                load.token = EdtToken.Text;
                string dataBodystr = Newtonsoft.Json.JsonConvert.SerializeObject(load);
                // The two JSON objects are joined with nothing between them, so this text is not
                // one JSON document. Later OnlineCheck2 handlers still encode it as is into their
                // data field.
                textBoxExtend16.Text = Newtonsoft.Json.JsonConvert.SerializeObject(head) + dataBodystr;

                PosReqHeader preq2 = new PosReqHeader();
                preq2.head = head;
                // Only the body is passed through EncodeBase64; head stays a nested JSON object in
                // the envelope.
                preq2.data = DotNet.Utilities.SecretUtil.EncodeBase64(dataBodystr);
                // The same object is serialized again for SendJson, so textBoxExtend19 shows
                // exactly the string that is sent.
                textBoxExtend19.Text = Newtonsoft.Json.JsonConvert.SerializeObject(preq2); ;

                //发送指令
                SendJson(Newtonsoft.Json.JsonConvert.SerializeObject(preq2), 0);
            }
            catch (Exception ex)
            {
                // A failure before SendJson means nothing is sent. The message is assigned to
                // ListBoxAdd_Value instead of being shown in a dialog.
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Sends doGetTicketRePrint with token, query code, a local-only flag and a time range,
        /// again with 0 as SendJson's second argument.
        /// </summary>
        private void buttonExtend28_Click(object sender, EventArgs e)
        {
            try
            {
                //生成请求包
                Random rad = new Random();
                reqHeader head = new reqHeader();
                head.deviceno = Edt设备编号.Text;
                head.key = "123456";
                head.partnerid = "-1";
                head.targetname = "doGetTicketRePrint";
                head.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + rad.Next(1000).ToString().PadLeft(3, '0');
                // Same signing input as buttonExtend33; only targetname differs, and it is not
                // part of the signed string.
                string csc = head.partnerid + head.key + "#" + head.noncestr + "#";

                //MD5加密
                MD5 md5 = MD5.Create();
                byte[] mds2 = md5.ComputeHash(Encoding.UTF8.GetBytes(csc));
                StringBuilder md_sb = new StringBuilder();
                foreach(byte b in mds2)
                    md_sb.Append(b.ToString("x2"));
                head.sign = md_sb.ToString().ToLower();

                //变换第2步
                csGetTicketRePrint2 load = new csGetTicketRePrint2();
                load.token = EdtToken.Text;
                load.querycode = Edt付款码.Text;
                // Checked maps to 1 and unchecked to 0, matching the field's documented default of
                // 0.
                load.onlylocal = Chk只查本机.Checked ? 1 : 0;
                // DateTime.ToString() with no format uses the current culture's default pattern,
                // so the sent text depends on the machine's regional settings. dateTimePicker5
                // gives the start and dateTimePicker4 the end, with no check of their order.
                load.bdatetime = dateTimePicker5.Value.ToString();
                load.edatetime = dateTimePicker4.Value.ToString();
                string dataBodystr = Newtonsoft.Json.JsonConvert.SerializeObject(load);

                // Overwrites textBoxExtend16 as buttonExtend33 does, replacing any text an
                // OnlineCheck2 handler would otherwise send.
                textBoxExtend16.Text = Newtonsoft.Json.JsonConvert.SerializeObject(head) + dataBodystr;


                PosReqHeader preq2 = new PosReqHeader();
                preq2.head = head;
                preq2.data = DotNet.Utilities.SecretUtil.EncodeBase64(dataBodystr);
                textBoxExtend19.Text = Newtonsoft.Json.JsonConvert.SerializeObject(preq2); ;

                //发送指令
                SendJson(Newtonsoft.Json.JsonConvert.SerializeObject(preq2), 0);
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Sends doGetCardnoList with token and order number as body and 0 as SendJson's second
        /// argument.
        /// </summary>
        private void buttonExtend27_Click(object sender, EventArgs e)
        {
            try
            {
                //生成请求包
                Random rad = new Random();
                reqHeader head = new reqHeader();
                head.deviceno = Edt设备编号.Text;
                head.key = "123456";
                head.partnerid = "-1";
                head.targetname = "doGetCardnoList";
                head.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + rad.Next(1000).ToString().PadLeft(3, '0');
                // Signed string again covers only partner id, key and nonce, so changing the body
                // does not change sign.
                string csc = head.partnerid + head.key + "#" + head.noncestr + "#";

                //MD5加密
                MD5 md5 = MD5.Create();
                byte[] mds2 = md5.ComputeHash(Encoding.UTF8.GetBytes(csc));
                StringBuilder md_sb = new StringBuilder();
                foreach(byte b in mds2)
                    md_sb.Append(b.ToString("x2"));
                head.sign = md_sb.ToString().ToLower();

                //变换第2步
                csGetCardnoList load = new csGetCardnoList();
                load.token = EdtToken.Text;
                load.orderno = Edt付款码.Text;
                string dataBodystr = Newtonsoft.Json.JsonConvert.SerializeObject(load);

                // Overwrites textBoxExtend16 with header and body JSON, like the other two query
                // handlers.
                textBoxExtend16.Text = Newtonsoft.Json.JsonConvert.SerializeObject(head) + dataBodystr;


                PosReqHeader preq2 = new PosReqHeader();
                preq2.head = head;
                preq2.data = DotNet.Utilities.SecretUtil.EncodeBase64(dataBodystr);
                textBoxExtend19.Text = Newtonsoft.Json.JsonConvert.SerializeObject(preq2); ;

                //发送指令
                SendJson(Newtonsoft.Json.JsonConvert.SerializeObject(preq2), 0);
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Shows in textBoxExtend5 the result of SecretUtil.DecodeBase64 on textBoxExtend17, for
        /// example a data field copied from a packet.
        /// </summary>
        private void buttonExtend42_Click(object sender, EventArgs e)
        {
            // Only an empty string is rejected; whitespace-only text goes to DecodeBase64, and
            // this handler has no try block around that call.
            if(textBoxExtend17.Text.Length == 0)
            {
                MessageBox.Show("不能为空");
                textBoxExtend17.Focus();
            }
            else
                textBoxExtend5.Text = DotNet.Utilities.SecretUtil.DecodeBase64(textBoxExtend17.Text);
        }

        /// <summary>
        /// Sends doOnlineOrderExchange with an OnlineCheck2 body and 0 as SendJson's second
        /// argument; it does not write textBoxExtend16 itself.
        /// </summary>
        private void buttonExtend43_Click(object sender, EventArgs e)
        {
            try
            {
                //生成请求包
                Random rad = new Random();
                reqHeader head = new reqHeader();
                head.deviceno = Edt设备编号.Text;
                head.key = "123456";
                head.partnerid = "-1";
                head.targetname = "doOnlineOrderExchange";
                head.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + rad.Next(1000).ToString().PadLeft(3, '0');
                string csc = head.partnerid + head.key + "#" + head.noncestr + "#";

                //MD5加密
                MD5 md5 = MD5.Create();
                byte[] mds2 = md5.ComputeHash(Encoding.UTF8.GetBytes(csc));
                StringBuilder md_sb = new StringBuilder();
                foreach(byte b in mds2)
                    md_sb.Append(b.ToString("x2"));
                head.sign = md_sb.ToString().ToLower();

                //变换第2步
                OnlineCheck2 load = new OnlineCheck2();
                // Product order number from Edt商品单, taken as typed.
                load.pid = Edt商品单.Text;
                // Whatever textBoxExtend16 holds, typed or left there by a query handler, is
                // encoded into data. The whole body JSON is encoded again at 273, so this text
                // ends up encoded twice, one layer inside the other.
                load.data = DotNet.Utilities.SecretUtil.EncodeBase64(textBoxExtend16.Text);
                string dataBodystr = Newtonsoft.Json.JsonConvert.SerializeObject(load);

                PosReqHeader preq2 = new PosReqHeader();
                preq2.head = head;
                preq2.data = DotNet.Utilities.SecretUtil.EncodeBase64(dataBodystr);
                textBoxExtend19.Text = Newtonsoft.Json.JsonConvert.SerializeObject(preq2); ;

                //发送指令
                SendJson(Newtonsoft.Json.JsonConvert.SerializeObject(preq2), 0);
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Sends doOnlineGetRili with the same OnlineCheck2 body as buttonExtend43, but passes 2 as
        /// SendJson's second argument.
        /// </summary>
        private void buttonExtend44_Click(object sender, EventArgs e)
        {
            try
            {
                //生成请求包
                Random rad = new Random();
                reqHeader head = new reqHeader();
                head.deviceno = Edt设备编号.Text;
                head.key = "123456";
                head.partnerid = "-1";
                head.targetname = "doOnlineGetRili";
                // A new nonce and sign are made on each click, so two quick clicks send two
                // distinct packets.
                head.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + rad.Next(1000).ToString().PadLeft(3, '0');
                string csc = head.partnerid + head.key + "#" + head.noncestr + "#";

                //MD5加密
                MD5 md5 = MD5.Create();
                byte[] mds2 = md5.ComputeHash(Encoding.UTF8.GetBytes(csc));
                StringBuilder md_sb = new StringBuilder();
                foreach(byte b in mds2)
                    md_sb.Append(b.ToString("x2"));
                head.sign = md_sb.ToString().ToLower();

                //变换第2步
                OnlineCheck2 load = new OnlineCheck2();
                load.pid = Edt商品单.Text;
                load.data = DotNet.Utilities.SecretUtil.EncodeBase64(textBoxExtend16.Text);
                string dataBodystr = Newtonsoft.Json.JsonConvert.SerializeObject(load);

                PosReqHeader preq2 = new PosReqHeader();
                preq2.head = head;
                preq2.data = DotNet.Utilities.SecretUtil.EncodeBase64(dataBodystr);
                textBoxExtend19.Text = Newtonsoft.Json.JsonConvert.SerializeObject(preq2); ;

                //发送指令
                SendJson(Newtonsoft.Json.JsonConvert.SerializeObject(preq2), 2);
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Sends doOnlinePreOrder with the OnlineCheck2 body built from Edt商品单 and textBoxExtend16,
        /// and 2 as SendJson's second argument.
        /// </summary>
        private void buttonExtend45_Click(object sender, EventArgs e)
        {
            try
            {
                //生成请求包
                Random rad = new Random();
                reqHeader head = new reqHeader();
                head.deviceno = Edt设备编号.Text;
                head.key = "123456";
                head.partnerid = "-1";
                head.targetname = "doOnlinePreOrder";
                head.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + rad.Next(1000).ToString().PadLeft(3, '0');
                string csc = head.partnerid + head.key + "#" + head.noncestr + "#";

                //MD5加密
                MD5 md5 = MD5.Create();
                byte[] mds2 = md5.ComputeHash(Encoding.UTF8.GetBytes(csc));
                StringBuilder md_sb = new StringBuilder();
                foreach(byte b in mds2)
                    md_sb.Append(b.ToString("x2"));
                head.sign = md_sb.ToString().ToLower();

                //变换第2步
                OnlineCheck2 load = new OnlineCheck2();
                load.pid = Edt商品单.Text;
                load.data = DotNet.Utilities.SecretUtil.EncodeBase64(textBoxExtend16.Text);
                string dataBodystr = Newtonsoft.Json.JsonConvert.SerializeObject(load);

                PosReqHeader preq2 = new PosReqHeader();
                preq2.head = head;
                preq2.data = DotNet.Utilities.SecretUtil.EncodeBase64(dataBodystr);
                textBoxExtend19.Text = Newtonsoft.Json.JsonConvert.SerializeObject(preq2); ;

                //发送指令
                SendJson(Newtonsoft.Json.JsonConvert.SerializeObject(preq2), 2);
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Sends doCancelOnlinePreOrder with a TimeLimSeatUseCancelRep body instead of
        /// OnlineCheck2, and 2 as SendJson's second argument; textBoxExtend16 is not read here.
        /// </summary>
        private void buttonExtend46_Click(object sender, EventArgs e)
        {
            try
            {
                //生成请求包
                Random rad = new Random();
                reqHeader head = new reqHeader();
                head.deviceno = Edt设备编号.Text;
                head.key = "123456";
                head.partnerid = "-1";
                head.targetname = "doCancelOnlinePreOrder";
                head.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + rad.Next(1000).ToString().PadLeft(3, '0');
                string csc = head.partnerid + head.key + "#" + head.noncestr + "#";

                //MD5加密
                MD5 md5 = MD5.Create();
                byte[] mds2 = md5.ComputeHash(Encoding.UTF8.GetBytes(csc));
                StringBuilder md_sb = new StringBuilder();
                foreach(byte b in mds2)
                    md_sb.Append(b.ToString("x2"));
                head.sign = md_sb.ToString().ToLower();

                //变换第2步
                TimeLimSeatUseCancelRep load = new TimeLimSeatUseCancelRep();

                // The order to cancel comes from Edt商品单, the same box other handlers use for pid.
                load.orderid = Edt商品单.Text;
                // A second header travels inside the body, apart from the signed outer head. Its
                // sign, partner id, target name and nonce are fixed literals, not derived from the
                // outer header's values.
                Header headH = new Header();
                headH.sign = "YOUR_SIGN";
                headH.partnerid = "YOUR_PARTNER_ID";
                headH.TargetName = "stockcancel";
                headH.noncestr = "20201120110242177552";
                load.head = headH;
                // The body, including the nested header, is serialized once and then encoded as
                // data like every other body.
                string dataBodystr = Newtonsoft.Json.JsonConvert.SerializeObject(load);

                PosReqHeader preq2 = new PosReqHeader();
                preq2.head = head;
                preq2.data = DotNet.Utilities.SecretUtil.EncodeBase64(dataBodystr);
                textBoxExtend19.Text = Newtonsoft.Json.JsonConvert.SerializeObject(preq2); ;

                //发送指令
                SendJson(Newtonsoft.Json.JsonConvert.SerializeObject(preq2), 2);
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Sends doOnlineOrder with the OnlineCheck2 body and 2 as SendJson's second argument.
        /// </summary>
        private void buttonExtend47_Click(object sender, EventArgs e)
        {
            try
            {
                //生成请求包
                Random rad = new Random();
                reqHeader head = new reqHeader();
                head.deviceno = Edt设备编号.Text;
                head.key = "123456";
                head.partnerid = "-1";
                head.targetname = "doOnlineOrder";
                head.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + rad.Next(1000).ToString().PadLeft(3, '0');
                string csc = head.partnerid + head.key + "#" + head.noncestr + "#";

                //MD5加密
                MD5 md5 = MD5.Create();
                byte[] mds2 = md5.ComputeHash(Encoding.UTF8.GetBytes(csc));
                StringBuilder md_sb = new StringBuilder();
                foreach(byte b in mds2)
                    md_sb.Append(b.ToString("x2"));
                head.sign = md_sb.ToString().ToLower();

                //变换第2步
                OnlineCheck2 load = new OnlineCheck2();
                load.pid = Edt商品单.Text;
                // Reads textBoxExtend16 at click time, so running a query handler first changes
                // what this order carries.
                load.data = DotNet.Utilities.SecretUtil.EncodeBase64(textBoxExtend16.Text);
                string dataBodystr = Newtonsoft.Json.JsonConvert.SerializeObject(load);

                PosReqHeader preq2 = new PosReqHeader();
                preq2.head = head;
                preq2.data = DotNet.Utilities.SecretUtil.EncodeBase64(dataBodystr);
                textBoxExtend19.Text = Newtonsoft.Json.JsonConvert.SerializeObject(preq2); ;

                //发送指令
                SendJson(Newtonsoft.Json.JsonConvert.SerializeObject(preq2), 2);
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Sends doOnlineOrderBack with the OnlineCheck2 body and 0 as SendJson's second argument.
        /// </summary>
        private void buttonExtend48_Click(object sender, EventArgs e)
        {
            try
            {
                //生成请求包
                Random rad = new Random();
                reqHeader head = new reqHeader();
                head.deviceno = Edt设备编号.Text;
                head.key = "123456";
                head.partnerid = "-1";
                head.targetname = "doOnlineOrderBack";
                head.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + rad.Next(1000).ToString().PadLeft(3, '0');
                string csc = head.partnerid + head.key + "#" + head.noncestr + "#";

                //MD5加密
                MD5 md5 = MD5.Create();
                byte[] mds2 = md5.ComputeHash(Encoding.UTF8.GetBytes(csc));
                StringBuilder md_sb = new StringBuilder();
                foreach(byte b in mds2)
                    md_sb.Append(b.ToString("x2"));
                head.sign = md_sb.ToString().ToLower();

                //变换第2步
                OnlineCheck2 load = new OnlineCheck2();
                load.pid = Edt商品单.Text;
                load.data = DotNet.Utilities.SecretUtil.EncodeBase64(textBoxExtend16.Text);
                string dataBodystr = Newtonsoft.Json.JsonConvert.SerializeObject(load);

                PosReqHeader preq2 = new PosReqHeader();
                preq2.head = head;
                preq2.data = DotNet.Utilities.SecretUtil.EncodeBase64(dataBodystr);
                textBoxExtend19.Text = Newtonsoft.Json.JsonConvert.SerializeObject(preq2); ;

                //发送指令
                SendJson(Newtonsoft.Json.JsonConvert.SerializeObject(preq2), 0);
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }


        /// <summary>
        /// Sends doOnlineOrderBackConfirm with the OnlineCheck2 body and 0 as SendJson's second
        /// argument.
        /// </summary>
        private void buttonExtend49_Click(object sender, EventArgs e)
        {
            try
            {
                //生成请求包
                Random rad = new Random();
                reqHeader head = new reqHeader();
                head.deviceno = Edt设备编号.Text;
                head.key = "123456";
                head.partnerid = "-1";
                head.targetname = "doOnlineOrderBackConfirm";
                head.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + rad.Next(1000).ToString().PadLeft(3, '0');
                string csc = head.partnerid + head.key + "#" + head.noncestr + "#";

                //MD5加密
                MD5 md5 = MD5.Create();
                byte[] mds2 = md5.ComputeHash(Encoding.UTF8.GetBytes(csc));
                StringBuilder md_sb = new StringBuilder();
                foreach(byte b in mds2)
                    md_sb.Append(b.ToString("x2"));
                head.sign = md_sb.ToString().ToLower();

                //变换第2步
                OnlineCheck2 load = new OnlineCheck2();
                load.pid = Edt商品单.Text;
                // The same textBoxExtend16 text as in the preceding back request is sent unless
                // the box is changed in between.
                load.data = DotNet.Utilities.SecretUtil.EncodeBase64(textBoxExtend16.Text);
                string dataBodystr = Newtonsoft.Json.JsonConvert.SerializeObject(load);

                PosReqHeader preq2 = new PosReqHeader();
                preq2.head = head;
                preq2.data = DotNet.Utilities.SecretUtil.EncodeBase64(dataBodystr);
                textBoxExtend19.Text = Newtonsoft.Json.JsonConvert.SerializeObject(preq2); ;

                //发送指令
                SendJson(Newtonsoft.Json.JsonConvert.SerializeObject(preq2), 0);
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, meaning the call came
            // from Dispose() and not a finalizer. The null check covers a form without a
            // components container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case so BaseForm and the underlying Form release their own resources.
            base.Dispose(disposing);
        }

    }
}
