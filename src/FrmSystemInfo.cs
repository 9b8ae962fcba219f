/*
 * Drives a settings and test form. It loads one row of the SystemInfo table into its controls and
 * writes the controls back with one parameterized update. Its buttons build, sign and post test
 * requests in two styles. In the first, a request object carries an MD5 sign over its concatenated
 * fields, and its JSON is posted to the address in textBoxExtend27. In the second, a header is
 * signed over the partner id, the key and a random nonce, and the parameter JSON is Base64-encoded
 * into an envelope that SendJson posts before decoding the reply. Each request handler shows its
 * input and output in text boxes and routes exception messages to ListBoxAdd_Value, while the
 * remaining buttons test the ID reader, beeps, speech and seat layout, or only log their caption.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Utilities;
using DotNet.UI;
using System.Media;
using System.IO;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Net.Sockets;
using DotNet.WinForm;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    /// <summary>
    /// frmSystemInfo
    /// </summary>
    public partial class FrmSystemInfo : BaseForm
    {
        #region ITF16EN new Method
        /// <summary>
        /// ITF16SignIn
        /// </summary>登录
        private void buttonExtend21_Click(object sender, EventArgs e)
        {
            // Login request: the method name, version and locale are fixed, while the key, secret,
            // hotel id and target address come from the form's text boxes.
            try
            {
                Random random = new Random();
                XM_Login xm = new XM_Login();
                xm.appkey = textBoxExtend28.Text;
                xm.secret = textBoxExtend29.Text;
                xm.method = "xmsopen.public.login";
                xm.ver = "1.0.0";
                xm.hotelid = textBoxExtend31.Text;
                xm.loc = "zh_CN";
                // ts comes from ConvertDateTimeTolong applied to the local clock and is part of
                // the signed string, so the request must carry the same ts it was signed with;
                // reassigning ts after the sign is computed would break the match.
                xm.ts = ConvertDateTimeTolong(DateTime.Now);
                // Plain concatenation with no separators, in this fixed order: appkey "A", hotel
                // "H1", loc "zh_CN", ts 123 and secret "S" give "AH1zh_CN123S", which
                // SecretUtil.md5 then hashes.
                string XAPI = xm.appkey + xm.hotelid + xm.loc + xm.ts + xm.secret;
                xm.sign = SecretUtil.md5(XAPI);
                // The JSON is written to textBoxExtend33 first, and the text of that box is what
                // gets posted, so the request shown is the one sent.
                textBoxExtend33.Text = JsonConvert.SerializeObject(xm);
                // The raw reply lands in textBoxExtend34 unparsed. Nothing here extracts a
                // session; logout and settlement read theirs from textBoxExtend32 instead.
                string ajaxurl = HttpService.Post(textBoxExtend33.Text, textBoxExtend27.Text, false, 60);
                textBoxExtend34.Text = ajaxurl;
            }
            catch (Exception ex)
            {
                // Any failure, from serializing to the HTTP post, ends up here. Nothing is
                // retried, and the output boxes keep whatever was last assigned to them.
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// ITF16SignOut//退出
        /// </summary>
        private void buttonExtend22_Click(object sender, EventArgs e)
        {
            try
            {
                Random random = new Random();
                // Logout uses the same layout as login but carries the session from
                // textBoxExtend32 on the request.
                XM_Logout xm = new XM_Logout();
                xm.appkey = textBoxExtend28.Text;
                xm.session = textBoxExtend32.Text;
                xm.method = "xmsopen.public.logout";
                xm.ver = "1.0.0";
                xm.hotelid = textBoxExtend31.Text;
                xm.loc = "zh_CN";
                xm.ts = ConvertDateTimeTolong(DateTime.Now);
     
                // The secret enters the sign straight from textBoxExtend29 and is not assigned to
                // the request object. The signed string is the same five-part join as in login, so
                // the session value is not part of it.
                string XAPI = xm.appkey + xm.hotelid + xm.loc + xm.ts + textBoxExtend29.Text;
                xm.sign = SecretUtil.md5(XAPI);
                textBoxExtend33.Text = JsonConvert.SerializeObject(xm);
                string ajaxurl = HttpService.Post(textBoxExtend33.Text, textBoxExtend27.Text, false, 60);
                textBoxExtend34.Text = ajaxurl;
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// 结算入账
        /// </summary>
        private void buttonExtend23_Click(object sender, EventArgs e)
        {
            // Settlement builds a nested request and, unlike login, signs over the parameter
            // values as well as the header fields.
            try
            {
                XM_Account xm = new XM_Account();
                xm.appkey = textBoxExtend28.Text;
                xm.session = textBoxExtend32.Text;
                xm.method = "xmsopen.accounts.xopxmssettleaccount";
                xm.ver = "1.0.0";
                xm.hotelid = textBoxExtend31.Text;;
                xm.loc = "zh_CN";
                xm.ts = ConvertDateTimeTolong(DateTime.Now);
                xm.secret = textBoxExtend29.Text;
                // ParamStr collects the upper-cased text of every value that enters the sign;
                // values set on the objects but never added, such as market and shift, stay out of
                // it.
                List<string> ParamStr = new List<string>();
                XM_Account_Params xmparams = new XM_Account_Params();
                xmparams.market = "";
                // Account, params hotel id, employee, menu and module are fixed here. Only idcode
                // and the ref2/remark text come from the form, and ref2 and remark receive the
                // same text, so that text is added to the sign list twice.
                xmparams.accnt = "C000001";//结算账号
                ParamStr.Add(xmparams.accnt.ToUpper());
                xmparams.idcode = textBoxExtend35.Text;
                // ToUpper applies only to the signed copy: an id typed with a trailing "x" is
                // signed as "X" but serialized as "x".
                ParamStr.Add(xmparams.idcode.ToUpper());//身份证号
                xmparams.shift = "";
                xmparams.ref2 = textBoxExtend30.Text;
                ParamStr.Add(xmparams.ref2.ToUpper());
                xmparams.remark = textBoxExtend30.Text;
                ParamStr.Add(xmparams.remark.ToUpper());
                // This hotelid lives inside params and is signed separately from xm.hotelid, which
                // comes from textBoxExtend31.
                xmparams.hotelid = "H000127";
                ParamStr.Add(xmparams.hotelid.ToUpper());
                xmparams.empno = "FOX";
                ParamStr.Add(xmparams.empno.ToUpper());
                
                xmparams.menu = "1";
                ParamStr.Add(xmparams.menu.ToUpper());
                xmparams.modu_id = "02";
                ParamStr.Add(xmparams.modu_id.ToUpper());

                // Three line items follow, and each adds pccode, amount, cat and tax to the sign
                // list, so the list ends with 8 + 3×4 = 20 entries.
                XM_Account_Params_Account account1 = new XM_Account_Params_Account();
                account1.pccode = "9606";
                ParamStr.Add(account1.pccode.ToUpper());
                account1.amount = 100;
                // amount and tax enter the sign through ToString, so the signed text is whatever
                // that conversion yields, for example 100 becomes "100".
                ParamStr.Add(account1.amount.ToString().ToUpper());
                account1.cat = "P";
                ParamStr.Add(account1.cat.ToUpper());
                account1.tax = 0;
                ParamStr.Add(account1.tax.ToString().ToUpper());


                XM_Account_Params_Account account2 = new XM_Account_Params_Account();
                account2.pccode = "9605";
                ParamStr.Add(account2.pccode.ToUpper());
                account2.amount = 200;
                ParamStr.Add(account2.amount.ToString().ToUpper());
                account2.cat = "P";
                ParamStr.Add(account2.cat.ToUpper());
                account2.tax = 0;
                ParamStr.Add(account2.tax.ToString().ToUpper());

                XM_Account_Params_Account account3 = new XM_Account_Params_Account();
                account3.pccode = "3000";
                ParamStr.Add(account3.pccode.ToUpper());
                account3.amount = 300;
                ParamStr.Add(account3.amount.ToString().ToUpper());
                account3.cat = "R";
                ParamStr.Add(account3.cat.ToUpper());
                account3.tax = 0;
                ParamStr.Add(account3.tax.ToString().ToUpper());

                // The JSON keeps the items in this list's order. The sign does not depend on that
                // order, because ParamStr is sorted.
                List<XM_Account_Params_Account> account = new List<XM_Account_Params_Account>();

                account.Add(account1);
                account.Add(account2);
                account.Add(account3);

                xmparams.account = account;

                // Params is a one-element list, so the JSON carries the parameter object inside an
                // array.
                List<XM_Account_Params> Params = new List<XM_Account_Params>();
                Params.Add(xmparams);
                
                xm.Params = Params;

                string param = "";
                // List.Sort with the default comparer orders the text by the current culture, not
                // by numeric value. "100", "200", "300" and "3000" stay in that order, and "0"
                // sorts before "02". The sort must come before the join, since the sign covers the
                // sorted join.
                ParamStr.Sort();//对参数值进行升序排序(排序在sign生成之前）
                int i = 0;
                // Joins the sorted values with no separator; for example, "0", "02" and "1" give
                // "0021".
                for (; i < ParamStr.Count; i++)
                {
                    param += ParamStr[i];
                }
                // The parameter join sits between the timestamp and the secret, so the signed
                // string is appkey, hotel id, locale, ts, the sorted values, then the secret.
                string XAPI = xm.appkey + xm.hotelid + xm.loc + xm.ts + param + xm.secret;
                xm.sign = SecretUtil.md5(XAPI);
                // Replace turns the serialized key "Params" into "params" through a plain text
                // replacement, so any value containing "Params" is changed as well.
                textBoxExtend33.Text = JsonConvert.SerializeObject(xm).Replace("Params", "params");
                string ajaxurl = HttpService.Post(textBoxExtend33.Text, textBoxExtend27.Text, false, 60);
                textBoxExtend34.Text = ajaxurl;
            }
            catch (Exception ex)
            {
                // Errors in building or posting are only logged; the text boxes keep their earlier
                // contents.
                ListBoxAdd_Value = ex.Message;
            }
        }
        /// <summary>
        /// 单选按钮1
        /// </summary>

        private void panel4_Click(object sender, EventArgs e)
        {
            // btnSave later stores panel4's BackColor as SeatUseColor, so the colour chosen here
            // persists only after a save.
            panel4.BackColor = Color_SelectColor();
        }
        /// <summary>
        /// 单选按钮2
        /// </summary>
        private void panel5_Click(object sender, EventArgs e)
        {
            // btnSave stores panel5's BackColor as SeatUnUseColor, and FormOnLoad restores it.
            panel5.BackColor = Color_SelectColor();
        }
        /// <summary>
        /// 单选按钮3
        /// </summary>
        private void buttonExtend26_Click(object sender, EventArgs e)
        {
            // panel6 is neither read by FormOnLoad nor written by btnSave, so this colour lasts
            // only while the form is open.
            panel6.BackColor = Color_SelectColor();
        }

        /// <summary>
        /// 票券查询
        /// </summary>
        private void buttonExtend32_Click(object sender, EventArgs e)
        {
            // Ticket query: it builds the header shared by every POS-style handler below; only
            // targetname and the parameter object differ between them.
            try
            {
                Random random = new Random();
                reqHeader reqheader = new reqHeader();
                reqheader.deviceno = Edt设备编号.Text;
                // key and partnerid are fixed strings that enter the sign below.
                reqheader.key = "123456";
                reqheader.partnerid = "-1";
                reqheader.targetname = "doGetTicketRePrint";
                // noncestr is the local time to the millisecond (17 digits) plus Next(1000), a
                // value from 0 to 999 padded to three digits. For example, 7 becomes "007", giving
                // a 20-character string.
                reqheader.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + random.Next(1000).ToString().PadLeft(3, '0');
                // The signed template is partnerid + key + "#" + noncestr + "#". It covers neither
                // targetname nor the data, so changing the parameters leaves the sign unchanged.
                string signstpl = reqheader.partnerid + reqheader.key + "#" + reqheader.noncestr + "#";
                MD5 md5 = MD5.Create();
                // MD5 over the UTF-8 bytes of the template yields 16 bytes.
                byte[] bResult = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(signstpl));
                System.Text.StringBuilder strResult = new System.Text.StringBuilder();
                foreach (byte bt in bResult)
                {
                    // Each byte becomes two lowercase hex digits ("x2"), so the sign is 32
                    // characters long.
                    strResult.Append(bt.ToString("x2"));
                }
                reqheader.sign = strResult.ToString().ToLower();

                csGetTicketRePrint reqparam = new csGetTicketRePrint();
                reqparam.token = EdtToken.Text;
                reqparam.yzcode = Edt付款码.Text;
                reqparam.outtradeno = Edt商品单.Text;
                // The parameter JSON is serialized once, and that same text feeds both the preview
                // and the Base64 data field.
                var jsonparam = JsonConvert.SerializeObject(reqparam);//参数

                // textBoxExtend16 shows the header JSON and the plain parameter JSON run together.
                // It is a readable preview, not the text sent.
                textBoxExtend16.Text = JsonConvert.SerializeObject(reqheader) + jsonparam;

                PosReqHeader reqstr = new PosReqHeader();
                reqstr.head = reqheader;
                // head stays plain JSON, and data carries the parameter JSON encoded by
                // SecretUtil.EncodeBase64.
                reqstr.data = SecretUtil.EncodeBase64(jsonparam);

                // The envelope is serialized twice, once for textBoxExtend19 and once for
                // SendJson. Both give the same text from the same object, so the box shows what is
                // posted and buttonExtend29 can resend it.
                textBoxExtend19.Text = JsonConvert.SerializeObject(reqstr);
                SendJson(JsonConvert.SerializeObject(reqstr));
            }
            catch (Exception ex)
            {
                // SendJson catches its own errors, so this catch only sees failures while the
                // request is built or encoded.
                ListBoxAdd_Value = ex.Message;
            }
        }
        /// <summary>
        /// Posts an envelope to the address in textBoxExtend50 through HttpService.HttpPost. It
        /// shows the raw reply in textBoxExtend49 and the Base64-decoded data field of that reply
        /// in textBoxExtend38.
        /// </summary>
        public void SendJson(string json, int type = 0)
        {
            try
            {
                string requestUrl = textBoxExtend11.Text + "/api/Ticket/Ticket_CheckTicket";
                // The reply is shown before parsing, so it stays visible even when parsing fails.
                string responseResult = HttpService.HttpPost(textBoxExtend50.Text, json, 15);
                textBoxExtend49.Text = responseResult;
                // The reply must be JSON shaped like PosActionRsp. If it deserializes to null,
                // reading pAct.data throws, the message is logged, and textBoxExtend38 keeps its
                // old text.
                PosActionRsp pAct = JsonConvert.DeserializeObject<PosActionRsp>(responseResult);

                textBoxExtend38.Text = SecretUtil.DecodeBase64(pAct.data);
                if (type == 2)
                {
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged once and are not passed back to the calling handler.
                ListBoxAdd_Value = ex.Message;
            }
        }
        /// <summary>
        /// 8.3.2	用户身份验证
        /// </summary>
        private void buttonExtend31_Click(object sender, EventArgs e)
        {
            // Same header and envelope steps as the ticket query, with targetname doGetOrder and
            // parameters made of only the token and yzcode.
            try
            {
                Random random = new Random();
                reqHeader reqheader = new reqHeader();
                reqheader.deviceno = Edt设备编号.Text;
                reqheader.key = "123456";
                reqheader.partnerid = "-1";
                reqheader.targetname = "doGetOrder";
                reqheader.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + random.Next(1000).ToString().PadLeft(3, '0');
                string signstpl = reqheader.partnerid + reqheader.key + "#" + reqheader.noncestr + "#";
                MD5 md5 = MD5.Create();
                byte[] bResult = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(signstpl));
                System.Text.StringBuilder strResult = new System.Text.StringBuilder();
                foreach (byte bt in bResult)
                {
                    strResult.Append(bt.ToString("x2"));
                }
                reqheader.sign = strResult.ToString().ToLower();

                csGetOrder reqparam = new csGetOrder();
                reqparam.token = EdtToken.Text;
                reqparam.yzcode = Edt付款码.Text;

                var jsonparam = JsonConvert.SerializeObject(reqparam);//参数

                textBoxExtend16.Text = JsonConvert.SerializeObject(reqheader) + jsonparam;

                PosReqHeader reqstr = new PosReqHeader();
                reqstr.head = reqheader;
                reqstr.data = SecretUtil.EncodeBase64(jsonparam);

                textBoxExtend19.Text = JsonConvert.SerializeObject(reqstr);
                SendJson(JsonConvert.SerializeObject(reqstr));
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        /// <summary>
        /// 8.3.3游客单兑换卡票
        /// </summary>
        private void buttonExtend30_Click(object sender, EventArgs e)
        {
            // Exchange request with targetname doOrderExchange; the header, sign and envelope are
            // built exactly as in the handlers above.
            try
            {
                Random random = new Random();
                reqHeader reqheader = new reqHeader();
                reqheader.deviceno = Edt设备编号.Text;
                reqheader.key = "123456";
                reqheader.partnerid = "-1";
                reqheader.targetname = "doOrderExchange";
                reqheader.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + random.Next(1000).ToString().PadLeft(3, '0');
                string signstpl = reqheader.partnerid + reqheader.key + "#" + reqheader.noncestr + "#";
                MD5 md5 = MD5.Create();
                byte[] bResult = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(signstpl));
                System.Text.StringBuilder strResult = new System.Text.StringBuilder();
                foreach (byte bt in bResult)
                {
                    strResult.Append(bt.ToString("x2"));
                }
                reqheader.sign = strResult.ToString().ToLower();

                csOrderExchange reqparam = new csOrderExchange();
                reqparam.token = EdtToken.Text;
                // The order id is read from the Edt付款码 box, the same box other handlers read for
                // yzcode, cardno and tradecode.
                reqparam.orderid = Edt付款码.Text;
              
                var jsonparam = JsonConvert.SerializeObject(reqparam);//参数

                textBoxExtend16.Text = JsonConvert.SerializeObject(reqheader) + jsonparam;

                PosReqHeader reqstr = new PosReqHeader();
                reqstr.head = reqheader;
                reqstr.data = SecretUtil.EncodeBase64(jsonparam);

                textBoxExtend19.Text = JsonConvert.SerializeObject(reqstr);
                SendJson(JsonConvert.SerializeObject(reqstr));
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        /// <summary>
        /// 手动新增
        /// </summary>
        private void buttonExtend29_Click(object sender, EventArgs e)
        {
            // Resends textBoxExtend19 as it stands, so an envelope edited by hand is posted
            // without rebuilding the header, nonce or sign.
            SendJson(textBoxExtend19.Text);
        }
        /// <summary>
        /// 8.3.0POS登录
        /// </summary>
        private void buttonExtend41_Click(object sender, EventArgs e)
        {
            // POS login is the only request here that sends a user code and password instead of a
            // token. The token the other handlers read from EdtToken is not filled from this reply
            // by the code shown.
            try
            {
                Random random = new Random();
                reqHeader reqheader = new reqHeader();
                reqheader.deviceno = Edt设备编号.Text;
                reqheader.key = "123456";
                reqheader.partnerid = "-1";
                reqheader.targetname = "doLogin";
                reqheader.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + random.Next(1000).ToString().PadLeft(3, '0');
                string signstpl = reqheader.partnerid + reqheader.key + "#" + reqheader.noncestr + "#";
                MD5 md5 = MD5.Create();
                byte[] bResult = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(signstpl));
                System.Text.StringBuilder strResult = new System.Text.StringBuilder();
                foreach (byte bt in bResult)
                {
                    strResult.Append(bt.ToString("x2"));
                }
                reqheader.sign = strResult.ToString().ToLower();

                logindata reqparam = new logindata();
                reqparam.pwd = Edt账号密码.Text;
                reqparam.usercode = Edt用户账号.Text;
                var jsonparam = JsonConvert.SerializeObject(reqparam);//参数

                textBoxExtend16.Text = JsonConvert.SerializeObject(reqheader) + jsonparam;


                PosReqHeader reqstr = new PosReqHeader();
                reqstr.head = reqheader;
                reqstr.data = SecretUtil.EncodeBase64(jsonparam);

                textBoxExtend19.Text = JsonConvert.SerializeObject(reqstr);
                SendJson(JsonConvert.SerializeObject(reqstr));
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        /// <summary>
        /// 8.3.1支付方式列表
        /// </summary>
        private void buttonExtend40_Click(object sender, EventArgs e)
        {
            // Payment method list: the parameter object carries only the token.
            try
            {
                Random random = new Random();
                reqHeader reqheader = new reqHeader();
                reqheader.deviceno = Edt设备编号.Text;
                reqheader.key = "123456";
                reqheader.partnerid = "-1";
                reqheader.targetname = "doGetPayWayList";
                reqheader.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + random.Next(1000).ToString().PadLeft(3, '0');
                string signstpl = reqheader.partnerid + reqheader.key + "#" + reqheader.noncestr + "#";
                MD5 md5 = MD5.Create();
                byte[] bResult = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(signstpl));
                System.Text.StringBuilder strResult = new System.Text.StringBuilder();
                foreach (byte bt in bResult)
                {
                    strResult.Append(bt.ToString("x2"));
                }
                reqheader.sign = strResult.ToString().ToLower();

                paywaydata reqparam = new paywaydata();
                reqparam.token = EdtToken.Text;
                var jsonparam = JsonConvert.SerializeObject(reqparam);//参数

                textBoxExtend16.Text = JsonConvert.SerializeObject(reqheader) + jsonparam;


                PosReqHeader reqstr = new PosReqHeader();
                reqstr.head = reqheader;
                reqstr.data = SecretUtil.EncodeBase64(jsonparam);

                textBoxExtend19.Text = JsonConvert.SerializeObject(reqstr);
                SendJson(JsonConvert.SerializeObject(reqstr));
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        /// <summary>
        /// ITF-16.3.9 获取所有产品列表
        /// </summary>
        private void buttonExtend39_Click(object sender, EventArgs e)
        {
            // Product list request. It reuses the paywaydata parameter type, so its data holds
            // only the token, and targetname doGetSaleTicketList selects the operation.
            try
            {
                Random random = new Random();
                reqHeader reqheader = new reqHeader();
                reqheader.deviceno = Edt设备编号.Text;
                reqheader.key = "123456";
                reqheader.partnerid = "-1";
                reqheader.targetname = "doGetSaleTicketList";
                reqheader.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + random.Next(1000).ToString().PadLeft(3, '0');
                string signstpl = reqheader.partnerid + reqheader.key + "#" + reqheader.noncestr + "#";
                MD5 md5 = MD5.Create();
                byte[] bResult = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(signstpl));
                System.Text.StringBuilder strResult = new System.Text.StringBuilder();
                foreach (byte bt in bResult)
                {
                    strResult.Append(bt.ToString("x2"));
                }
                reqheader.sign = strResult.ToString().ToLower();

                paywaydata reqparam = new paywaydata();
                reqparam.token = EdtToken.Text;
                var jsonparam = JsonConvert.SerializeObject(reqparam);//参数

                textBoxExtend16.Text = JsonConvert.SerializeObject(reqheader) + jsonparam;


                PosReqHeader reqstr = new PosReqHeader();
                reqstr.head = reqheader;
                reqstr.data = SecretUtil.EncodeBase64(jsonparam);

                textBoxExtend19.Text = JsonConvert.SerializeObject(reqstr);
                SendJson(JsonConvert.SerializeObject(reqstr));
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        /// <summary>
        /// 8.3.4获取门票二维码
        /// </summary>
        private void buttonExtend38_Click(object sender, EventArgs e)
        {
            // Purchase request: the header is built as in the other handlers, and the parameters
            // carry payment details plus a list of ticket lines.
            try
            {
                Random random = new Random();
                reqHeader reqheader = new reqHeader();
                reqheader.deviceno = Edt设备编号.Text;
                reqheader.key = "123456";
                reqheader.partnerid = "-1";
                reqheader.targetname = "doOrderBuy";
                reqheader.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + random.Next(1000).ToString().PadLeft(3, '0');
                string signstpl = reqheader.partnerid + reqheader.key + "#" + reqheader.noncestr + "#";
                MD5 md5 = MD5.Create();
                byte[] bResult = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(signstpl));
                System.Text.StringBuilder strResult = new System.Text.StringBuilder();
                foreach (byte bt in bResult)
                {
                    strResult.Append(bt.ToString("x2"));
                }
                reqheader.sign = strResult.ToString().ToLower();

                csOrderBuy reqparam = new csOrderBuy();
                reqparam.token = EdtToken.Text;
                reqparam.operateid = EdtOperateID.Text;
                reqparam.PayCode = Edt付款码.Text;
                // payid, paymoney and totalnum are converted from text by ConvertUtil; what
                // non-numeric text turns into depends on ConvertUtil.
                reqparam.payid = ConvertUtil.ToInt(Edt支付方式.Text);
                reqparam.paymoney = ConvertUtil.ToDecimal(Edt支付金额.Text);
                reqparam.totalnum = ConvertUtil.ToInt(Edt购票总数.Text);
                reqparam.remark = "测试";
                reqparam.oneout = 1;//是否同票同张二维码码 0：否  1：是
       

                // Each ticket line is fixed test data apart from ticketno. Price 0.01 and salenum
                // 2 give 0.02 per line and 0.04 over both lines, and nothing here compares that
                // total with paymoney.
                csOderBuyTicket im1 = new csOderBuyTicket();
                im1.ticketno = Edt票类ID1.Text;
                im1.ticketname = "测试票类1";
                im1.price = 0.01m;
                im1.salenum = 2;//售票张数

                csOderBuyTicketIDMsg cidm = new csOderBuyTicketIDMsg();
                cidm.idno = "100001";
                cidm.idname = "张三";
                // idlist and saleticketlist are added to without being created here, so the
                // constructors of csOderBuyTicket and csOrderBuy must create these lists;
                // otherwise Add throws and the catch logs it.
                im1.idlist.Add(cidm);
                reqparam.saleticketlist.Add(im1);
  

                csOderBuyTicket im2 = new csOderBuyTicket();
                im2.ticketno = Edt票类ID2.Text;
                im2.ticketname = "测试票类2";
                im2.price = 0.01m;
                im2.salenum = 2;

                csOderBuyTicketIDMsg cidm2 = new csOderBuyTicketIDMsg();
                cidm2.idno = "100001";
                cidm2.idname = "李四";
                im2.idlist.Add(cidm2);
                reqparam.saleticketlist.Add(im2);

                var jsonparam = JsonConvert.SerializeObject(reqparam);//参数

                textBoxExtend16.Text = JsonConvert.SerializeObject(reqheader) + jsonparam;


                PosReqHeader reqstr = new PosReqHeader();
                reqstr.head = reqheader;
                reqstr.data = SecretUtil.EncodeBase64(jsonparam);

                textBoxExtend19.Text = JsonConvert.SerializeObject(reqstr);
                SendJson(JsonConvert.SerializeObject(reqstr));
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        /// <summary>
        /// 8.3.5支付结果查询
        /// </summary>
        private void buttonExtend37_Click(object sender, EventArgs e)
        {
            // Payment result query: tradecode, outtradeno and operateid come from the same boxes
            // the purchase reads, so a query can follow a purchase without retyping.
            try
            {
                Random random = new Random();
                reqHeader reqheader = new reqHeader();
                reqheader.deviceno = Edt设备编号.Text;
                reqheader.key = "123456";
                reqheader.partnerid = "-1";
                reqheader.targetname = "doOrderPayQuery";
                reqheader.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + random.Next(1000).ToString().PadLeft(3, '0');
                string signstpl = reqheader.partnerid + reqheader.key + "#" + reqheader.noncestr + "#";
                MD5 md5 = MD5.Create();
                byte[] bResult = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(signstpl));
                System.Text.StringBuilder strResult = new System.Text.StringBuilder();
                foreach (byte bt in bResult)
                {
                    strResult.Append(bt.ToString("x2"));
                }
                reqheader.sign = strResult.ToString().ToLower();

                csOrderPayQuery reqparam = new csOrderPayQuery();
                reqparam.token = EdtToken.Text;
                reqparam.tradecode = Edt付款码.Text;
                reqparam.outtradeno = Edt商品单.Text;
                reqparam.operateid = EdtOperateID.Text;
             

                var jsonparam = JsonConvert.SerializeObject(reqparam);//参数

                textBoxExtend16.Text = JsonConvert.SerializeObject(reqheader) + jsonparam;


                PosReqHeader reqstr = new PosReqHeader();
                reqstr.head = reqheader;
                reqstr.data = SecretUtil.EncodeBase64(jsonparam);

                textBoxExtend19.Text = JsonConvert.SerializeObject(reqstr);
                SendJson(JsonConvert.SerializeObject(reqstr));
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        /// <summary>
        /// 8.3.6门票获取
        /// </summary>
        private void buttonExtend36_Click(object sender, EventArgs e)
        {
            // Ticket lookup by the card number in Edt付款码, with targetname doGetTicketInfo.
            try
            {
                Random random = new Random();
                reqHeader reqheader = new reqHeader();
                reqheader.deviceno = Edt设备编号.Text;
                reqheader.key = "123456";
                reqheader.partnerid = "-1";
                reqheader.targetname = "doGetTicketInfo";
                reqheader.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + random.Next(1000).ToString().PadLeft(3, '0');
                string signstpl = reqheader.partnerid + reqheader.key + "#" + reqheader.noncestr + "#";
                MD5 md5 = MD5.Create();
                byte[] bResult = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(signstpl));
                System.Text.StringBuilder strResult = new System.Text.StringBuilder();
                foreach (byte bt in bResult)
                {
                    strResult.Append(bt.ToString("x2"));
                }
                reqheader.sign = strResult.ToString().ToLower();

                csGetTicketInfo reqparam = new csGetTicketInfo();
                reqparam.token = EdtToken.Text;
                reqparam.cardno = Edt付款码.Text;

                var jsonparam = JsonConvert.SerializeObject(reqparam);//参数

                textBoxExtend16.Text = JsonConvert.SerializeObject(reqheader) + jsonparam;


                PosReqHeader reqstr = new PosReqHeader();
                reqstr.head = reqheader;
                reqstr.data = SecretUtil.EncodeBase64(jsonparam);

                textBoxExtend19.Text = JsonConvert.SerializeObject(reqstr);
                SendJson(JsonConvert.SerializeObject(reqstr));
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        /// <summary>
        /// 8.3.7退票
        /// </summary>
        private void buttonExtend35_Click(object sender, EventArgs e)
        {
            // Refund request: cardno comes from Edt付款码, and refoundmoney is converted to decimal
            // by ConvertUtil.
            try
            {
                Random random = new Random();
                reqHeader reqheader = new reqHeader();
                reqheader.deviceno = Edt设备编号.Text;
                reqheader.key = "123456";
                reqheader.partnerid = "-1";
                reqheader.targetname = "doTicketRefound";
                reqheader.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + random.Next(1000).ToString().PadLeft(3, '0');
                string signstpl = reqheader.partnerid + reqheader.key + "#" + reqheader.noncestr + "#";
                MD5 md5 = MD5.Create();
                byte[] bResult = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(signstpl));
                System.Text.StringBuilder strResult = new System.Text.StringBuilder();
                foreach (byte bt in bResult)
                {
                    strResult.Append(bt.ToString("x2"));
                }
                reqheader.sign = strResult.ToString().ToLower();

                csTicketRefound reqparam = new csTicketRefound();
                reqparam.token = EdtToken.Text;
                reqparam.cardno = Edt付款码.Text;
                reqparam.refoundmoney = ConvertUtil.ToDecimal(Edt购票总数.Text);
 

                var jsonparam = JsonConvert.SerializeObject(reqparam);//参数

                textBoxExtend16.Text = JsonConvert.SerializeObject(reqheader) + jsonparam;


                PosReqHeader reqstr = new PosReqHeader();
                reqstr.head = reqheader;
                reqstr.data = SecretUtil.EncodeBase64(jsonparam);

                textBoxExtend19.Text = JsonConvert.SerializeObject(reqstr);
                SendJson(JsonConvert.SerializeObject(reqstr));
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        /// <summary>
        /// 8.3.8退票查询
        /// </summary>
        private void buttonExtend34_Click(object sender, EventArgs e)
        {
            // Refund query: the refund id is read from Edt商品单 together with the card number from
            // Edt付款码.
            try
            {
                Random random = new Random();
                reqHeader reqheader = new reqHeader();
                reqheader.deviceno = Edt设备编号.Text;
                reqheader.key = "123456";
                reqheader.partnerid = "-1";
                reqheader.targetname = "doRefoundQuery";
                reqheader.noncestr = DateTime.Now.ToString("yyyyMMddHHmmssfff") + random.Next(1000).ToString().PadLeft(3, '0');
                string signstpl = reqheader.partnerid + reqheader.key + "#" + reqheader.noncestr + "#";
                MD5 md5 = MD5.Create();
                byte[] bResult = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(signstpl));
                System.Text.StringBuilder strResult = new System.Text.StringBuilder();
                foreach (byte bt in bResult)
                {
                    strResult.Append(bt.ToString("x2"));
                }
                reqheader.sign = strResult.ToString().ToLower();

                csTicketRefoundQuery reqparam = new csTicketRefoundQuery();
                reqparam.token = EdtToken.Text;
                reqparam.cardno = Edt付款码.Text;
                reqparam.refoundid = Edt商品单.Text;


                var jsonparam = JsonConvert.SerializeObject(reqparam);//参数

                textBoxExtend16.Text = JsonConvert.SerializeObject(reqheader) + jsonparam;


                PosReqHeader reqstr = new PosReqHeader();
                reqstr.head = reqheader;
                reqstr.data = SecretUtil.EncodeBase64(jsonparam);

                textBoxExtend19.Text = JsonConvert.SerializeObject(reqstr);
                SendJson(JsonConvert.SerializeObject(reqstr));
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        #endregion

        #region 窗体、参数读取与保存
        /// <summary>
        /// 参数配置窗体
        /// </summary>
        public FrmSystemInfo()
        {
            // Only creates the designer controls. Settings arrive later in FormOnLoad, so until
            // then every control holds its designer default.
            this.InitializeComponent();
        }

        /// <summary>
        /// 读取 SystemInfo 中本程序用到的参数
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                // Only the first row of SystemInfo is read; any further rows are ignored.
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill("select * from SystemInfo");
                // With no table or no rows, the controls keep their designer values, and a later
                // save writes those values.
                if (dt == null || dt.Rows.Count == 0)
                {
                    return;
                }
                DataRow row = dt.Rows[0];
                // GetSetting turns absent or NULL columns into empty text, so a table that lacks a
                // column loads that field as blank instead of throwing.
                this.textBoxExtend10.Text = this.GetSetting(row, "ServerIP");
                this.textBoxExtend13.Text = this.GetSetting(row, "ServerPort");
                this.EdtHttp地址.Text = this.GetSetting(row, "CZCOM");
                this.edtserverip2.Text = this.GetSetting(row, "ServerIP2");
                this.edttcp2.Text = this.GetSetting(row, "TcpPort2");
                this.edthttp2.Text = this.GetSetting(row, "HttpPort2");
                this.textBoxExtend15.Text = this.GetSetting(row, "MobilePayMaxTime");
                // Flags are stored as 1/0. Only the text "1" counts as set, so any other value,
                // including empty, clears the check box.
                this.EdtPayMultiType.Checked = this.GetSetting(row, "PayMultiType") == "1";
                this.textBox7.Text = this.GetSetting(row, "OnetTicketInAllLimit");
                this.radioButton12.Checked = this.GetSetting(row, "PrintIDType") == "1";
                // The two radio buttons are set as a pair, so exactly one of them reflects
                // PrintIDType.
                this.radioButton11.Checked = !this.radioButton12.Checked;
                this.textBox3.Text = this.GetSetting(row, "AreaNM");
                this.ckrefundanlysale.Checked = this.GetSetting(row, "Refundanlysale") == "1";
                this.Edt支持订单提前取票.Checked = this.GetSetting(row, "OrderPreGet") == "1";
                this.checkBox2.Checked = this.GetSetting(row, "QuanYuTong") == "1";
                this.checkBox4.Checked = this.GetSetting(row, "ICCardBackStock") == "1";
                // Only "1" selects the second entry; any other value, including empty, selects
                // index 0.
                this.comboBox4.SelectedIndex = this.GetSetting(row, "HotelBuildType") == "1" ? 1 : 0;
                if (this.GetSetting(row, "CheckTicketEndTime") != "")
                {
                    // The stored time of day is appended to today's date through the "yyyy-MM-dd "
                    // format, whose trailing space separates the two; "18:30:00" becomes today at
                    // 18:30:00. Only the time part matters, because btnSave writes HH:mm:ss.
                    this.dateTimePicker1.Value = ConvertUtil.ToDateTime(DateTime.Today.ToString("yyyy-MM-dd ") + this.GetSetting(row, "CheckTicketEndTime").Trim());
                }
                if (this.GetSetting(row, "HotelBuildTime") != "")
                {
                    this.dateTimePicker6.Value = ConvertUtil.ToDateTime(DateTime.Today.ToString("yyyy-MM-dd ") + this.GetSetting(row, "HotelBuildTime").Trim());
                }
                if (this.GetSetting(row, "SeatUseColor") != "")
                {
                    // The colour is stored as an unsigned 32-bit ARGB number, and the unchecked
                    // cast maps it back to the int Color.FromArgb takes. For example, 4294967295
                    // (0xFFFFFFFF) becomes -1. The GetSetting check guarantees the column exists
                    // and is not NULL before the row is indexed directly.
                    this.panel4.BackColor = Color.FromArgb(unchecked((int)Convert.ToUInt32(row["SeatUseColor"])));
                }
                if (this.GetSetting(row, "SeatUnUseColor") != "")
                {
                    // Same unsigned-to-int conversion for the second seat colour.
                    this.panel5.BackColor = Color.FromArgb(unchecked((int)Convert.ToUInt32(row["SeatUnUseColor"])));
                }
                this.textBox10.Text = this.GetSetting(row, "SeatSize");
                this.textBox11.Text = this.GetSetting(row, "SeatTextSize");
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// 读一列的值(无此列或为空时为空串)
        /// </summary>
        private string GetSetting(DataRow row, string columnName)
        {
            // Checking the column first avoids the ArgumentException that the DataRow indexer
            // throws for an unknown column name.
            if (!row.Table.Columns.Contains(columnName) || row[columnName] == DBNull.Value)
            {
                return string.Empty;
            }
            // Other values go through ToString, so numbers come back as text (1 becomes "1"),
            // which is what the callers compare against.
            return row[columnName].ToString();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Parameter names are the column names with an @ prefix. The SET list is built
                // from these keys, so a new setting needs one entry here and a matching column.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@ServerIP", this.textBoxExtend10.Text.Trim());
                parameters.Add("@ServerPort", this.textBoxExtend13.Text.Trim());
                parameters.Add("@CZCOM", this.EdtHttp地址.Text.Trim());
                parameters.Add("@ServerIP2", this.edtserverip2.Text.Trim());
                parameters.Add("@TcpPort2", this.edttcp2.Text.Trim());
                parameters.Add("@HttpPort2", this.edthttp2.Text.Trim());
                // Numeric fields pass through ConvertUtil.ToInt, flags become 1 or 0, and text
                // fields are trimmed strings.
                parameters.Add("@MobilePayMaxTime", ConvertUtil.ToInt(this.textBoxExtend15.Text.Trim()));
                parameters.Add("@PayMultiType", this.EdtPayMultiType.Checked ? 1 : 0);
                parameters.Add("@OnetTicketInAllLimit", ConvertUtil.ToInt(this.textBox7.Text.Trim()));
                parameters.Add("@PrintIDType", this.radioButton12.Checked ? 1 : 0);
                parameters.Add("@AreaNM", this.textBox3.Text.Trim());
                parameters.Add("@Refundanlysale", this.ckrefundanlysale.Checked ? 1 : 0);
                parameters.Add("@OrderPreGet", this.Edt支持订单提前取票.Checked ? 1 : 0);
                parameters.Add("@QuanYuTong", this.checkBox2.Checked ? 1 : 0);
                parameters.Add("@ICCardBackStock", this.checkBox4.Checked ? 1 : 0);
                parameters.Add("@HotelBuildType", this.comboBox4.SelectedIndex == 1 ? 1 : 0);
                // Times are saved as HH:mm:ss only, the form FormOnLoad appends to today's date.
                parameters.Add("@CheckTicketEndTime", this.dateTimePicker1.Value.ToString("HH:mm:ss"));
                parameters.Add("@HotelBuildTime", this.dateTimePicker6.Value.ToString("HH:mm:ss"));
                // ToArgb returns a signed int. Casting through uint to long stores it as a
                // non-negative number, so -1 becomes 4294967295, the form Convert.ToUInt32 reads
                // back on load.
                parameters.Add("@SeatUseColor", (long)unchecked((uint)this.panel4.BackColor.ToArgb()));
                parameters.Add("@SeatUnUseColor", (long)unchecked((uint)this.panel5.BackColor.ToArgb()));
                parameters.Add("@SeatSize", ConvertUtil.ToInt(this.textBox10.Text.Trim()));
                parameters.Add("@SeatTextSize", ConvertUtil.ToInt(this.textBox11.Text.Trim()));
                List<string> columns = new List<string>();
                foreach (string name in parameters.Keys)
                {
                    // Substring(1) drops the @, so "@ServerIP" becomes "ServerIP=@ServerIP".
                    // Column names come only from these fixed keys, and every value travels as a
                    // parameter.
                    columns.Add(name.Substring(1) + "=" + name);
                }
                // The statement has no WHERE clause, so it sets these columns on every row of
                // SystemInfo; FormOnLoad reads the first row.
                DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.ExecuteNonQuery("update SystemInfo set " + string.Join(",", columns.ToArray()), parameters);
                // Runs only after the update returns. If the update throws, the refresh and the
                // success message are skipped and the error is logged.
                TicketCode.GetSystemInfo(this.UserInfo);
                ListBoxAdd_Value = "保存成功";
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving, so edits remain only in the controls.
            this.Close();
        }

        /// <summary>
        /// 清理本机登录信息
        /// </summary>
        private void buttonExtend11_Click(object sender, EventArgs e)
        {
            // The four login values are cleared in memory before UserConfigHelper.SaveConfig
            // persists them. The order matters, because saving first would keep the old values.
            BaseSystemInfo.CurrentUserName = string.Empty;
            BaseSystemInfo.CurrentNickName = string.Empty;
            BaseSystemInfo.CurrentPassword = string.Empty;
            BaseSystemInfo.HistoryUsers = new string[0];
            UserConfigHelper.SaveConfig();
            ListBoxAdd_Value = "已清理本机登录信息";
        }

        /// <summary>
        /// 清理本机界面排版
        /// </summary>
        private void buttonExtend12_Click(object sender, EventArgs e)
        {
            // Builds the StartupPath\Config\FormStyle path with Path.Combine.
            string styleDirectory = Path.Combine(BaseSystemInfo.StartupPath, "Config", "FormStyle");
            // The existence check keeps Directory.Delete from throwing DirectoryNotFoundException
            // when no layout was saved. The recursive delete removes the folder with all its
            // contents.
            if (Directory.Exists(styleDirectory))
            {
                Directory.Delete(styleDirectory, true);
            }
            ListBoxAdd_Value = "已清理本机界面排版";
        }

        /// <summary>
        /// 自助机购买须知: 双击全选
        /// </summary>
        private void textBoxExtend14_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Selects the whole text on double-click so it can be replaced or copied in one step.
            this.textBoxExtend14.SelectAll();
        }
        #endregion

        #region 硬件测试
        /// <summary>
        /// 读取证件
        /// </summary>
        private void buttonExtend16_Click(object sender, EventArgs e)
        {
            // The form's caption is passed to SFZ_ReadSFZ. A null result counts as failure and
            // blanks textBoxExtend22; otherwise the card data is shown as JSON.
            IDCardMsg msg = SFZ_ReadSFZ(this.Text);
            // This result goes straight to listBox1 rather than through ListBoxAdd_Value.
            this.listBox1.Items.Add(msg == null ? "读取证件失败" : "读取证件成功");
            this.textBoxExtend22.Text = msg == null ? string.Empty : JsonConvert.SerializeObject(msg);
        }

        /// <summary>
        /// 响声音: 按声音时长(毫秒)响声音次数次
        /// </summary>
        private void buttonExtend17_Click(object sender, EventArgs e)
        {
            // The count in textBoxExtend23 is re-read on every pass. A count of 3 with a duration
            // of 200 gives three 200 ms tones at 2000 Hz, about 600 ms with the UI blocked, since
            // Console.Beep is synchronous.
            for (int i = 0; i < ConvertUtil.ToInt(this.textBoxExtend23.Text); i++)
            {
                // Console.Beep needs a duration above zero and throws ArgumentOutOfRangeException
                // otherwise.
                Console.Beep(2000, ConvertUtil.ToInt(this.textBoxExtend21.Text));
            }
        }

        /// <summary>
        /// 播放声音内容
        /// </summary>
        private void buttonExtend19_Click(object sender, EventArgs e)
        {
            // SpeakAsync returns at once and speaks in the background, so the button does not wait
            // for the speech to finish.
            System.Speech.Synthesis.SpeechSynthesizer synthesizer = new System.Speech.Synthesis.SpeechSynthesizer();
            synthesizer.SpeakAsync(this.textBoxExtend24.Text);
        }

        /// <summary>
        /// 按行数、列数设计坐席
        /// </summary>
        private void buttonExtend20_Click(object sender, EventArgs e)
        {
            // Rows come from textBoxExtend25 and columns from textBoxExtend26, and whatever
            // BuildSeat returns is logged.
            ListBoxAdd_Value = this.seatDesign1.BuildSeat(ConvertUtil.ToInt(this.textBoxExtend25.Text), ConvertUtil.ToInt(this.textBoxExtend26.Text));
        }

        /// <summary>
        /// 点击坐席时启用或禁用
        /// </summary>
        private void radioButton6_Click(object sender, EventArgs e)
        {
            // bActive is 1 while radioButton6 is checked and 0 otherwise.
            this.seatDesign1.bActive = this.radioButton6.Checked ? 1 : 0;
        }
        #endregion

        #region 检票服务、WebTicket 测试
        /// <summary>
        /// 检票服务与 WebTicket 的测试报文不在本程序中, 这些按钮只记下未执行
        /// </summary>
        private void NotInProgram(object sender)
        {
            // Casts sender to Control to read the button caption, so this helper must be wired
            // only to control events.
            ListBoxAdd_Value = "[" + ((Control)sender).Text + "] 测试报文不在本程序中, 未执行";
        }

        /// <summary>
        /// Each of these thirteen handlers only logs its own caption through NotInProgram.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e) { this.NotInProgram(sender); }
        private void buttonExtend2_Click(object sender, EventArgs e) { this.NotInProgram(sender); }
        private void buttonExtend3_Click(object sender, EventArgs e) { this.NotInProgram(sender); }
        private void buttonExtend5_Click(object sender, EventArgs e) { this.NotInProgram(sender); }
        private void buttonExtend6_Click(object sender, EventArgs e) { this.NotInProgram(sender); }
        private void buttonExtend7_Click(object sender, EventArgs e) { this.NotInProgram(sender); }
        private void buttonExtend8_Click(object sender, EventArgs e) { this.NotInProgram(sender); }
        private void buttonExtend9_Click(object sender, EventArgs e) { this.NotInProgram(sender); }
        private void buttonExtend10_Click(object sender, EventArgs e) { this.NotInProgram(sender); }
        private void buttonExtend13_Click(object sender, EventArgs e) { this.NotInProgram(sender); }
        private void buttonExtend14_Click(object sender, EventArgs e) { this.NotInProgram(sender); }
        private void buttonExtend15_Click(object sender, EventArgs e) { this.NotInProgram(sender); }
        private void buttonExtend18_Click_1(object sender, EventArgs e) { this.NotInProgram(sender); }

        /// <summary>
        /// 清空返回
        /// </summary>
        private void buttonExtend4_Click(object sender, EventArgs e)
        {
            // Clears the three output boxes and leaves the request inputs as they are.
            this.textBoxExtend2.Text = string.Empty;
            this.textBoxExtend17.Text = string.Empty;
            this.textBoxExtend5.Text = string.Empty;
        }

        /// <summary>
        /// 会员卡密码解析(解析方法不在本程序中)
        /// </summary>
        private void textBoxExtend7_TextChanged(object sender, EventArgs e)
        {
            // Any edit to textBoxExtend7 blanks textBoxExtend8, so an old result never sits beside
            // new input.
            this.textBoxExtend8.Text = string.Empty;
        }
        #endregion
    }
}
