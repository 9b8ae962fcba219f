/*
 * Builds print jobs for receipts and tickets from tpaidfor_main orders, ticketmoneyList card
 * records, tbackticket refunds, RentRecord rentals and caller-supplied restaurant order messages,
 * and also offers a checksum helper over hex strings. Each print method first resolves a report
 * template code, either from tReportInfo by FType or from a BaseSystemInfo setting. It then
 * composes a header SQL query and usually a detail query, and hands them to ReportPrint, which
 * calls Check to find the template and this computer's printer before passing everything to
 * ReportCenter. Several template codes are cached in static fields after the first lookup and stay
 * fixed for the life of the process. The string-returning methods report "SUCCESS" or an error
 * message instead of throwing, while the void ones show or log their errors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

using DotNet.Business.OneCard;
using DotNet.Business.CardRW;

using DotNet.Business;
using DotNet.Utilities;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    class TicketCode
    {
        
        
		#region CRC校验(循环冗余码校验的核心算法)  
        /// <summary>
        /// Parses str_ as hex byte pairs and returns the checksum byte from f_redgetfc as two
        /// uppercase hex digits. An odd length gets a trailing space so that the last pair holds
        /// one digit: "1A2" becomes pairs "1A" and "2 ", which trim to bytes 0x1A and 0x02. An
        /// empty string gives byteCount 0, so f_redgetfc returns 255 and the result is "FF".
        /// </summary>
        public static string f_CRC(string str_)
        {
            string text = string.Empty;
            int byteCount = str_.Length / 2;
            int remainder = str_.Length % 2;
            if (remainder > 0)
            {
                byteCount++;
                str_ += " ";
            }
            // One spare slot at index byteCount receives the checksum. f_redgetfc reads only the
            // first byteCount entries, so the spare slot never feeds into its own value.
            byte[] bytes = new byte[byteCount + 1];
            int i = 0;
            while (i < byteCount)
            {
                try
                {
                    string hexPair = str_.Substring(2 * i, 2).Trim();
                    bytes[i] = Convert.ToByte(hexPair, 16);
                }
                catch
                {
                    // A pair that is not valid hex, such as "G1", is stored as 2 instead of
                    // aborting, so malformed input still yields a checksum.
                    bytes[i] = 2;
                }
                i++;
            }
            bytes[byteCount] = TicketCode.f_redgetfc(bytes, byteCount);
            text = bytes[byteCount].ToString("X2");
            return text;
        }
        //CRC计算
        private static byte f_redgetfc(byte[] Pack, int len)
        {
            // Runs a 16-bit shift register over Pack[0..len-1]. It starts at 65535 and XORs each
            // byte into the low 8 bits. It then shifts right eight times, XORing in 40961 whenever
            // the bit shifted out was 1. Only the low byte of the register is returned, and a len
            // below 1 short-circuits to 255.
            byte result;
            if (len < 1)
            {
                result = 255;
            }
            else
            {
                int polynomial = 40961;
                int crc = 65535;
                int index = 1;
                while (index <= len)
                {
                    int value = (int)Pack[index - 1];
                    int low = crc & 255;
                    int high = crc >> 8;
                    // (value ^ low) + high * 256 rebuilds the register with the data byte XORed
                    // into its low byte only. The high byte is untouched because both value and
                    // low are below 256.
                    crc = (value ^ low) + high * 256;
                    int bit = 1;
                    while (bit <= 8)
                    {
                        // The carry must be read before the shift, because the shift discards bit
                        // 0, which decides whether the polynomial is applied.
                        int carry = crc & 1;
                        crc >>= 1;
                        if (carry > 0)
                        {
                            crc ^= polynomial;
                        }
                        bit++;
                    }
                    index++;
                }
                // crc stays within 0..65535 because right shifts and XOR with 40961 never set bits
                // above 15. Masking with 255 therefore always fits Convert.ToByte.
                result = Convert.ToByte(crc & 255);
            }
            return result;
        }
        #endregion


        /// <summary>
        /// Prints a single-dataset receipt for order Orderno using the first enabled FType '3'
        /// template. The card number and balance come from Card and are embedded as literals, while
        /// amount, time, operator and payment detail are read from tpaidfor_main. Nothing prints
        /// when no FType '3' row exists (this is logged) or when none has Enabled = 1 (this is
        /// silent).
        /// </summary>
        public static void PrintChongZhi(string Orderno, tVIPMemberCardEntity Card)
        {
            try
            {
                DataTable dt = DBServiceHelper.businessDbHelper.Fill("select  code, Enabled from tReportInfo  where ftype='3'  and ISNULL(DeletionStateCode,0)=0");
                if (dt.Rows.Count < 1)
                {
                    Log.WriteMsg("未配置充值加购打印模板,无法打印小票");
                    return;
                }
                int Enabled = 0;
                string code = "";
                // Rows are scanned in query order and the first with Enabled = 1 wins. A NULL
                // Enabled makes Convert.ToInt32 throw, which the catch below shows in a message
                // box.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Enabled = Convert.ToInt32(dt.Rows[i]["Enabled"]);
                    if (Enabled == 1)
                    {
                        code = dt.Rows[i]["code"].ToString();
                        break;
                    }
                }
                if (String.IsNullOrEmpty(code))
                    return;

                // Orderno appears twice: quoted as a display column and unquoted as the id filter,
                // so it must be the numeric tpaidfor_main id.
                string sql = "select '" + Card.Cardno + "' as 票号,'" + Orderno + "' as 充值单号,Totalmoney as 总支付金额,CreateOn as 充值时间 ,'" + Card.Balancemoney.ToString() + "' as 当前余额,CreateBy as 操作员, PayDetail as 支付方式 from tpaidfor_main(nolock) where id=" + Orderno;
                // Uses the header-only overload, which shows a message box instead of logging when
                // Check cannot find the template code.
                ReportPrint(null, sql, code, false);
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message);
            }
        }
        /// <summary>
        /// Works like PrintChongZhi but uses FType '4' and adds a detail dataset. The header adds
        /// the card deposit from Card.Yajin and the refund total. The detail lists every
        /// ticketmoneyList record for the card in id order, so the receipt carries the card's whole
        /// history, not only this order.
        /// </summary>
        public static void PrintCardBack(string Orderno, tVIPMemberCardEntity Card)
        {
            try
            {
                DataTable dt = DBServiceHelper.businessDbHelper.Fill("select  code, Enabled from tReportInfo  where ftype='4'  and ISNULL(DeletionStateCode,0)=0");
                if (dt.Rows.Count < 1)
                {
                    Log.WriteMsg("未配置结算退卡打印模板,无法打印小票");
                    return;
                }
                int Enabled = 0;
                string code = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Enabled = Convert.ToInt32(dt.Rows[i]["Enabled"]);
                    if (Enabled == 1)
                    {
                        code = dt.Rows[i]["code"].ToString();
                        break;
                    }
                }
                if (String.IsNullOrEmpty(code))
                    return;
                string sql = "select '" + Card.Cardno + "' as 票号,'" + Orderno + "' as 单号,'" + Card.Yajin + "' as 卡押金,Addtotalmoney as 总退款金额,CreateOn as 退款时间 ,'" + Card.Balancemoney.ToString() + "' as 当前余额,CreateBy as 操作员, PayDetail as 支付方式 from tpaidfor_main(nolock) where id=" + Orderno;
                // The numeric codes rectype, PosItemType and PayType are mapped to labels with
                // CASE, and a code with no WHEN branch yields NULL in that column. Item names fall
                // back to the record's Description, and terminal names fall back to the raw
                // TerminalNum, when the joins find nothing.
                string detailsql = @"select 
                                 case  a.rectype when 0 then '充值' when 1 then '检票'when 2 then '新购'when 3 then '消费'when 4 then '消费回退'when 5 then '退卡' when 6 then '充值回退' end 操作类型,
                                 isnull(c.Name,a.Description) as 项目名称,(case a.PosItemType when 0 then '检票次数'when 1 then '余额消费' end  ) as 账户类型,
                                 a.Posttimes as 本次操作数量,allowtimes 剩余数量,rec_money 本次操作金额,cast(a.LastMoney as decimal(10,2)) as 剩余金额,
                                 a.Status  状态,a.CreateOn 操作时间,isnull(e.name,a.TerminalNum) as 终端设备,a.Description as 使用说明,
                                 case  a.PayType when 0 then '现场窗口' when 1 then '线上平台'end as 使用来源,paymoney,givemoney,LastGiveMoney,LastPayMoney,AllGiveMoney
                                 from  ticketmoneyList a 
                                 left join ticket_kind b on a.kind_no = b.Id
                                 left outer join CardPosItem c on a.PosItem = c.Id                                 
                                left outer join tequip_ini e on a.TerminalNum = e.code
                                 where  a.cardno= '" + Card.Cardno + "'  order by a.id ";
                ReportPrint(null, sql, detailsql, code, false);
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message);
            }
        }
        /// <summary>
        /// Prints an order receipt from a PrintChongZhiMsg, choosing the FType '3' template the
        /// same way as PrintChongZhi. The header takes total, time and creator from the
        /// tpaidfor_main entity loaded through tpaidformainService. The payment column is built
        /// from all ticketpayway rows of the order.
        /// </summary>
        public static void PrintJIaGou(PrintChongZhiMsg PrintChongZhiMsg)
        {
            try
            {
                DataTable dt = DBServiceHelper.businessDbHelper.Fill("select  code,Enabled from tReportInfo  where ftype='3'  and ISNULL(DeletionStateCode,0)=0");
                if (dt.Rows.Count < 1)
                {
                    Log.WriteMsg("未配置充值订单信息打印模板,无法打印小票");
                    return;
                }

                int Enabled = 0;
                string code = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Enabled = Convert.ToInt32(dt.Rows[i]["Enabled"]);
                    if (Enabled == 1)
                    {
                        code = dt.Rows[i]["code"].ToString();
                        break;
                    }
                }
                if (String.IsNullOrEmpty(code))
                    return;

                // The entity is loaded only after a template code was found, so no lookup happens
                // when no enabled template exists.
                tpaidformainEntity Entity = DotNet.Business.OneCard.DBServiceHelper.tpaidformainService.GetEntity(PrintChongZhiMsg.userinfo, PrintChongZhiMsg.Orderno.ToString());
                string sql = "select '" + PrintChongZhiMsg.cardEntity.Cardno + "' as 票号," + PrintChongZhiMsg.Orderno + " as 加购单号,'" + Entity.Totalmoney + "' as 总支付金额,'" + Entity.CreateOn + "' as 加购时间 ,'" + Entity.CreateBy + "' as 操作员,";
                DataTable paydt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill("select  ''+b.Name+''+cast(a.rec_money as varchar(200))+''  from ticketpayway a left join t_PayWay b on a.tPayWayid =b.id where a.orderno=" + PrintChongZhiMsg.Orderno.ToString());
                string paystr = "";
                // Each row holds a pay-way name directly followed by its rec_money. Rows are
                // joined with ';', so two rows A and B give "A;B", and an order with no payment
                // rows gives an empty 支付方式.
                foreach (DataRow dr in paydt.Rows)
                {
                    if (paystr != "") paystr += ";";
                    paystr += dr[0].ToString();
                }
                sql += "'" + paystr + "' as 支付方式";

                //明细内容
                string detailsql = @" select b.Name as 加购项目,  a.Posttimes as 加购次数,b.MoneyOnTimes as 加购价格,(a.Posttimes *b.MoneyOnTimes) as 收款金额,  
 ((select sum(c.Posttimes)  from  ticketmoneyList(nolock) c where c.cardno=a.cardno and c.orderno=a.orderno and c.PosItem=a.PosItem)
 +(select c.allowtimes  from  t_card_saled(nolock) c where c.cardno=a.cardno and c.orderno=a.orderno and c.equip_group=a.PosItem)) as 剩余次数 
  from  ticketmoneyList(nolock) a left join CardPosItem b on a.PosItem=b.id where a.OperateID= " + PrintChongZhiMsg.Orderno;
                // Detail rows are the ticketmoneyList records whose OperateID is this order. 收款金额
                // is posted times multiplied by MoneyOnTimes, e.g. 3 × 20.00 = 60.00. 剩余次数 adds
                // the order's summed Posttimes for that item to allowtimes in t_card_saled for the
                // same card, order and item.
                ReportPrint(null, sql, detailsql, code, false);
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message);
            }
        }
        /// <summary>
        /// Prints a refund receipt using the report code in BaseSystemInfo.OrderBackPrint, and an
        /// empty setting skips printing silently. The header comes from tpaidfor_main. The detail
        /// lists one line per tbackticket row whose OperateID is the order.
        /// </summary>
        public static void Print_BackTicket(string Orderno)
        {
            try
            {
                string orderPrint = BaseSystemInfo.OrderBackPrint;
                if (String.IsNullOrEmpty(orderPrint))
                    return;

                string sql = @"select a.id as 退票单号,a.CreateBy as 退票人,a.CreateOn as 退票时间,a.SaleCount as 退票张数,a.totalmoney as 退票金额,a.PayDetail as 支付明细
                    from tpaidfor_main(nolock) a
                    where a.id= " + Orderno;
                string detailSql = @"select a.cardno as 票号,b.Name as 票类,a.backFixM as 售价,a.backBL as 退款折扣,a.backmoney as 退款金额  
                                from  tbackticket(nolock) a
                                left join ticket_kind b on a.kind_no=b.Id  
                                where a.OperateID=" + Orderno;
                ReportPrint(null, sql, detailSql, orderPrint, false);

            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prints a POS sale receipt UserInfo.saleprinttimes times and returns "SUCCESS", or
        /// returns a message when no template exists or a query fails. The FType '6' template code
        /// is looked up once and kept in POS零售小票Code for the rest of the process, so a template
        /// change in tReportInfo needs a restart to take effect.
        /// </summary>
        public static string PrintPOS零售小票(BaseUserInfo UserInfo, string Orderno)
        {
            try
            {

                if (String.IsNullOrEmpty(POS零售小票Code))
                {
                    string SQL = "select  code from tReportInfo  where FType='6' and Enabled=1 and  ISNULL(DeletionStateCode,0)=0";
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(SQL);
                    if (dt.Rows.Count == 0)
                    {
                        return "未配置小票打印模板";
                    }
                    POS零售小票Code = dt.Rows[0]["code"].ToString();
                }
                // Only the first payment row's name is shown, so an order paid two ways displays
                // just one of them. "未知" remains when the order has no ticketpayway rows.
                string PayWayName = "未知";
                string paySql = "select  b.Name  from  ticketpayway a left join t_payway b on a.tpaywayid=b.id  where a.orderno = " + Orderno;
                DataTable payDt = DBServiceHelper.businessDbHelper.Fill(paySql);
                if (payDt.Rows.Count > 0)
                {
                    PayWayName = payDt.Rows[0]["Name"].ToString();
                }
                // 优惠金额 is the constant 0 and 实收金额 repeats totalmoney. Machine number and shop name
                // come from UserInfo, not from the order.
                string sql = "select  a.CreateOn as 销售时间,a.CreateBy as 收银员,'" + PayWayName + "' as 支付方式,'" + UserInfo.EquipCode + "' as 机号,'" + UserInfo.MerchantNM + "' as 店名,a.id as 订单ID,a.totalmoney as 应收金额,0 as 优惠金额  ,a.totalmoney as 实收金额,a.SaleCount as 商品总数量 from tpaidfor_main a where a.id=" + Orderno;
                // Grouping by name and price merges repeated lines of one product: two card rows
                // at 5.00 with saletimes 1 and 2 become one line with quantity 3 and the summed
                // rec_money. The same product sold at two prices stays as two lines.
                string detailSql = @"select b.Name as 商品,a.price as 单价,sum(a.saletimes) as 数量,sum(a.rec_money) as 小计,max(isnull(b.unit,'')) as 单位  
                                from  card(nolock) a
                                left join ticket_kind b on a.kind_no=b.Id  
                                where a.orderno=" + Orderno + " group by b.Name,a.price  order by b.Name";

                // With saleprinttimes at 0 or below, no copy prints, yet the method still returns
                // "SUCCESS".
                for (int i = 0; i < UserInfo.saleprinttimes; i++)
                {
                    ReportPrint(null, sql, detailSql, POS零售小票Code, false);
                }
                return "SUCCESS";

            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Prints a rental receipt for RentRecord MainID and caches the FType '13' template code
        /// the same way as the POS methods. Orderno is used only to find the payment name. Header
        /// and detail both key on MainID, which is quoted as a string literal.
        /// </summary>
        public static string Print租赁小票(BaseUserInfo UserInfo, string MainID, string Orderno)
        {
            try
            {
                if (String.IsNullOrEmpty(租赁小票Code))
                {
                    string SQL = "select  code from tReportInfo  where FType='13' and Enabled=1 and  ISNULL(DeletionStateCode,0)=0";
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(SQL);
                    if (dt.Rows.Count == 0)
                    {
                        return "未配置小票打印模板";
                    }
                    租赁小票Code = dt.Rows[0]["code"].ToString();

                }

                string PayWayName = "未知";
                string paySql = "select  b.Name  from  ticketpayway a left join t_payway b on a.tpaywayid=b.id  where a.Orderno=" + Orderno;
                DataTable payDt = DBServiceHelper.businessDbHelper.Fill(paySql);
                if (payDt.Rows.Count > 0)
                {
                    PayWayName = payDt.Rows[0]["Name"].ToString();
                }
                string sql = "select  a.BeginTime as 销售时间,a.CreateBy as 收银员,'" + PayWayName + "' as 支付方式,  a.id as 订单ID,(a.YJMoney+a.RentMoney) as 实收金额  from RentRecord a where a.id ='" + MainID + "' ";
                // Deposit and rent per unit are the row totals divided by iCount. For example,
                // YJMoney 100 and RentMoney 40 with iCount 2 give 50 and 20 per unit and a
                // subtotal of 140.
                string detailSql = @"select  b.name  as 商品, a.YJMoney/a.iCount as 押金,a.RentMoney/a.iCount as 租金,a.iCount as 数量,(a.YJMoney+a.RentMoney) as 小计 
                                from  RentRecordDetail(nolock) a
                                left join ticket_kind b on a.Kindno=b.Id  
                                where a.MainID ='" + MainID + "' ";


                ReportPrint(null, sql, detailSql, 租赁小票Code, false);

                return "SUCCESS";

            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Mirrors PrintPOS零售小票 for refunds. The FType '7' template code is cached in
        /// POS零售退款小票Code, copies are controlled by UserInfo.fundprinttimes, and the detail is drawn
        /// from tbackticket rows whose operateid is the order.
        /// </summary>
        public static string PrintPOS零售退款小票(BaseUserInfo UserInfo, string Orderno)
        {
            try
            {

                if (String.IsNullOrEmpty(POS零售退款小票Code))
                {
                    string SQL = "select  code from tReportInfo  where FType='7' and Enabled=1 and  ISNULL(DeletionStateCode,0)=0";
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(SQL);
                    if (dt.Rows.Count == 0)
                    {
                        return "未配置小票打印模板";
                    }
                    POS零售退款小票Code = dt.Rows[0]["code"].ToString();
                }

                string PayWayName = "未知";
                string paySql = "select  b.Name  from  ticketpayway a left join t_payway b on a.tpaywayid=b.id  where a.orderno = " + Orderno;
                DataTable payDt = DBServiceHelper.businessDbHelper.Fill(paySql);
                if (payDt.Rows.Count > 0)
                {
                    PayWayName = payDt.Rows[0]["Name"].ToString();
                }
                string sql = "select  a.CreateOn as 销售时间,a.CreateBy as 收银员,'" + PayWayName + "' as 支付方式,'" + UserInfo.EquipCode + "' as 机号,'" + UserInfo.MerchantNM + "' as 店名,a.id as 退款单号,a.totalmoney as 应收金额,0 as 优惠金额  ,a.totalmoney as 实收金额,a.SaleCount as 商品总数量 from tpaidfor_main a where a.id=" + Orderno;
                // Grouping by name only, with max(price), folds all refunded rows of a product
                // into one line even when their prices differ. The subtotal is the sum of
                // backmoney, not price times quantity.
                string detailSql = @"select b.Name as 商品,max(a.price) as 单价,sum(a.saletimes) as 数量,max(isnull(b.unit,'')) as 单位,sum(a.backmoney) as 小计  
                                from  tbackticket(nolock) a
                                left join ticket_kind b on a.kind_no=b.Id  
                                where a.operateid=" + Orderno + " group by b.Name  order by b.Name";

                for (int i = 0; i < UserInfo.fundprinttimes; i++)
                {
                    ReportPrint(null, sql, detailSql, POS零售退款小票Code, false);
                }
                return "SUCCESS";

            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Right-pads str with spaces until its Encoding.Default byte count reaches size, treating
        /// byte count as print width, so a character that encodes to two bytes takes two columns.
        /// For example, "12.5" padded to 8 gets four spaces. A string already at or over size is
        /// returned unchanged, never truncated, and a null str throws at ToCharArray.
        /// </summary>
        public static string addSpace(string str, int size)
        {

            //再加上空格
            int length = System.Text.Encoding.Default.GetBytes(str.ToCharArray()).Length;
            if (length < size)
            {
                for (int i = 0; i < size - length; i++)
                {
                    str += " ";
                }
            }
            return str;
        }
        /// <summary>
        /// Builds a restaurant checkout receipt from a one-row header of PrintMsg fields and a
        /// detail dataset. The detail is built as a UNION ALL of single-column selects, each
        /// holding one pre-formatted text row 40 characters wide, so column alignment is done here
        /// instead of in the template. The FType '9' code is cached in 餐饮结算小票Code after first use.
        /// </summary>
        public static string Print餐饮结算小票(PrintMsg PrintMsg)
        {
            try
            {
                if (String.IsNullOrEmpty(餐饮结算小票Code))
                {
                    string SQL = "select  code from tReportInfo  where FType='9' and Enabled=1 and  ISNULL(DeletionStateCode,0)=0";
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(SQL);
                    if (dt.Rows.Count == 0)
                    {
                        return "未配置餐饮结算小票打印模板";
                    }
                    餐饮结算小票Code = dt.Rows[0]["code"].ToString();

                }


                //原数据源
                string oldData = " select  '" + SqlText(PrintMsg.Seat) + "'  as 桌号, '" + SqlText(PrintMsg.下单号码) + "'  as 下单单号, '" + SqlText(PrintMsg.小票描述) + "' as 描述," + ConvertUtil.ToInt(PrintMsg.就餐人数) + " as 就餐人数,'" + SqlText(PrintMsg.下单时间) + "'  as 下单时间, '" + SqlText(PrintMsg.下单设备) + "' as 下单设备, " + PrintMsg.AllMoney + "  as 合计应收,convert(varchar(200),GETDATE(),120) as 打印时间, '" + SqlText(PrintMsg.所属门店) + "'  as 下单门店";

                string newDataSql = "";
                // Name column width in bytes. The price, count and amount area below is derived as
                // 41 minus this width, so widening it narrows that area.
                int name_zf_len = 17;
                for (int i = 0; i < PrintMsg.PrintMsg_DetailLst.Count; i++)
                {

                    string productName = PrintMsg.PrintMsg_DetailLst[i].Name;
                    if (!String.IsNullOrEmpty(PrintMsg.PrintMsg_DetailLst[i].Guige))
                        productName += "(" + PrintMsg.PrintMsg_DetailLst[i].Guige + ")";
                    string price = PrintMsg.PrintMsg_DetailLst[i].Price;
                    // Price, count and amount are padded to 8, 6 and 7 so the trailing figures
                    // line up. Values longer than these widths are kept whole and push the row
                    // wider.
                    price = addSpace(price, 8);
                    string count = PrintMsg.PrintMsg_DetailLst[i].Count;
                    count = addSpace(count, 6);
                    string allMoney = PrintMsg.PrintMsg_DetailLst[i].aMoney;
                    allMoney = addSpace(allMoney, 7);
                    //商品，价格，数量


                    //计算商品名称长度，确定是否显示成2行
                    int size = System.Text.Encoding.Default.GetBytes(productName.ToCharArray()).Length;
                    List<string> lst = new List<string>();
                    // A name of up to 17 bytes fits on one row and is padded to full width.
                    if (size <= name_zf_len)
                    {
                        productName = addSpace(productName, name_zf_len);
                        lst.Add(productName);
                    }
                    else
                    {
                        //如果商品名称长度大约8个字符，需要显示成2行

                        string temp1 = productName;

                        int len = System.Text.Encoding.Default.GetBytes(temp1.ToCharArray()).Length;

                        // Splits the name into chunks of at most 17 bytes, cutting just before the
                        // character that would push the running byte total past the limit, so a
                        // multi-byte character is never split. For example, a 20-byte single-byte
                        // name gives a 17-character row and a 3-character tail, which is padded to
                        // 17.
                        while (len > name_zf_len)
                        {
                            int templen = 0;
                            string temp2 = "";
                            for (int k = 0; k < temp1.Length; k++)
                            {
                                string s1 = temp1[k].ToString();

                                templen = templen + System.Text.Encoding.Default.GetBytes(s1.ToCharArray()).Length;
                                if (templen > name_zf_len)
                                {
                                    temp2 = temp1.Substring(0, k);
                                    temp1 = temp1.Substring(k, temp1.Length - k);
                                    break;
                                }
                            }
                            // Chunks before the last are added unpadded, so one that stops short
                            // of a wide character is narrower than 17 bytes.
                            lst.Add(temp2);
                            len = System.Text.Encoding.Default.GetBytes(temp1.ToCharArray()).Length;

                        }

                        temp1 = addSpace(temp1, name_zf_len);
                        lst.Add(temp1);
                    }


                    int lstcount = lst.Count;
                    string outerStr = "";
                    for (int j = 1; j <= lstcount; j++)
                    {
                        string productNameStr = "";
                        if (j > lst.Count)
                        {
                            for (int zf = 0; zf < name_zf_len; zf++)
                            {
                                productNameStr += " ";
                            }
                        }
                        else
                            productNameStr = lst[j - 1];
                        if (j == 1)
                        {
                            if (!String.IsNullOrEmpty(newDataSql)) newDataSql += " union all  ";
                            newDataSql += " select  '";
                            // With the padded widths, linestr is at least 8+1+6+1+7 = 23 bytes,
                            // which exceeds firstlineLen of 41-17-2 = 22. Normally the first 22
                            // characters therefore stay on the first row and the rest goes to
                            // outerStr.
                            string linestr = price + " " + count + " " + allMoney;

                            int linelen = System.Text.Encoding.Default.GetBytes(linestr.ToCharArray()).Length;


                            int firstlineLen = 41 - name_zf_len - 2;
                            if (linelen > firstlineLen)
                            {
                                string first = linestr.Substring(0, firstlineLen);
                                // For example, price "12.00", count "1" and amount "12.00" pad to
                                // a 23-character linestr. The first 22 characters are printed here
                                // and the final character becomes outerStr.
                                outerStr = linestr.Substring(firstlineLen, linelen - firstlineLen);
                                newDataSql += SqlText(productNameStr) + " " + first;
                            }
                            else
                            {
                                newDataSql += SqlText(productNameStr) + " " + price + " " + count + " " + allMoney;
                            }
                            newDataSql += "' as 商品 ";
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(newDataSql)) newDataSql += " union all  ";
                            newDataSql += " select  '";
                            newDataSql += SqlText(productNameStr);
                            // outerStr is written only on the second row, right-aligned by padding
                            // 41-17-1-len spaces so the row ends at column 40. Later rows are the
                            // name chunk plus 23 spaces.
                            if (j == 2 && !String.IsNullOrEmpty(outerStr))
                            {
                                for (int l = 0; l < 41 - name_zf_len - 1 - outerStr.Length; l++)
                                {
                                    newDataSql += " ";
                                }
                                newDataSql += outerStr;

                            }
                            else
                            {
                                for (int l = 0; l < 41 - name_zf_len - 1; l++)
                                {
                                    newDataSql += " ";
                                }
                            }

                            newDataSql += "' as 商品 ";
                        }
                    }




                }
                // oldData is the header and newDataSql holds the item rows. With an empty detail
                // list, newDataSql stays an empty string and is passed as such.
                ReportPrint(null, oldData, newDataSql, 餐饮结算小票Code, false);

                return "SUCCESS";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Builds a kitchen order ticket in the same way as the checkout receipt, with four
        /// differences: a 15-byte name width, only the quantity beside the name, no prices, and one
        /// UNION ALL select per item instead of one per text row. 就餐人数 goes unconverted into 合计数量,
        /// so it must already be numeric text. The FType '10' code is cached in 餐饮厨打小票Code.
        /// </summary>
        public static string Print餐饮厨打小票(PrintMsg PrintMsg)
        {
            try
            {
                if (String.IsNullOrEmpty(餐饮厨打小票Code))
                {
                    string SQL = "select  code from tReportInfo  where FType='10' and Enabled=1 and  ISNULL(DeletionStateCode,0)=0";
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(SQL);
                    if (dt.Rows.Count == 0)
                    {
                        return "未配置餐饮厨打小票打印模板";
                    }
                    餐饮厨打小票Code = dt.Rows[0]["code"].ToString();
                }


                //主表
                string oldData = " select  '" + SqlText(PrintMsg.厨打门店) + "'  as 厨打门店, '" + SqlText(PrintMsg.Seat) + "'  as 桌号, '" + SqlText(PrintMsg.下单号码) + "'  as 下单单号, '" + SqlText(PrintMsg.小票描述) + "' as 描述," + PrintMsg.就餐人数 + " as 合计数量,'" + SqlText(PrintMsg.下单时间) + "'  as 下单时间, '" + SqlText(PrintMsg.下单设备) + "' as 下单设备,  convert(varchar(200),GETDATE(),120) as 打印时间, '" + SqlText(PrintMsg.所属门店) + "'  as 下单门店";

                string newDataSql = "";
                //打印明细
                int name_zf_len = 15;
                for (int i = 0; i < PrintMsg.PrintMsg_DetailLst.Count; i++)
                {
                    string productName = PrintMsg.PrintMsg_DetailLst[i].Name;
                    if (!String.IsNullOrEmpty(PrintMsg.PrintMsg_DetailLst[i].Guige))
                        productName += "(" + PrintMsg.PrintMsg_DetailLst[i].Guige + ")";

                    string count = PrintMsg.PrintMsg_DetailLst[i].Count;
                    // count is padded to 2 bytes. A longer quantity is kept whole, and since only
                    // the name precedes it, nothing else shifts.
                    count = addSpace(count, 2);
                    //商品，价格，数量


                    //计算商品名称长度，确定是否显示成2行
                    int size = System.Text.Encoding.Default.GetBytes(productName.ToCharArray()).Length;
                    List<string> lst = new List<string>();
                    if (size <= name_zf_len)
                    {
                        productName = addSpace(productName, name_zf_len);
                        lst.Add(productName);
                    }
                    else
                    {
                        //如果商品名称长度大约8个字符，需要显示成2行

                        string temp1 = productName;

                        int len = System.Text.Encoding.Default.GetBytes(temp1.ToCharArray()).Length;

                        while (len > name_zf_len)
                        {
                            int templen = 0;
                            string temp2 = "";
                            for (int k = 0; k < temp1.Length; k++)
                            {
                                string s1 = temp1[k].ToString();
                                
                                templen = templen + System.Text.Encoding.Default.GetBytes(s1.ToCharArray()).Length;
                                if (templen > name_zf_len)
                                {
                                    temp2 = temp1.Substring(0, k);
                                    temp1 = temp1.Substring(k, temp1.Length - k);
                                    break;
                                }
                            }
                            lst.Add(temp2);
                            len = System.Text.Encoding.Default.GetBytes(temp1.ToCharArray()).Length;
                        }

                        temp1 = addSpace(temp1, name_zf_len);
                        lst.Add(temp1);
                    }

                    int lstcount = lst.Count;
                    // The separator and opening quote are written before the segment loop, so all
                    // wrapped segments of one item join into a single 商品 value.
                    if (!String.IsNullOrEmpty(newDataSql)) newDataSql += " union all  ";
                    newDataSql += " select  '";
                    for (int j = 1; j <= lstcount; j++)
                    {
                        string productNameStr = "";
                        if (j > lst.Count)
                        {
                            for (int zf = 0; zf < name_zf_len; zf++)
                            {
                                productNameStr += " ";
                            }
                        }
                        else
                            productNameStr = lst[j - 1];
                        if (j == 1)
                        {

                            newDataSql += SqlText(productNameStr) + "  " + count;
                        }
                        else
                        {
                            // Continuation segments are padded to 20 bytes, while the first
                            // segment holds 15 bytes of name, two spaces and the count. For
                            // example, a 20-byte name with count "3" gives the 15-byte chunk, then
                            // "  3 ", then the 5-byte tail followed by 15 spaces.
                            newDataSql += SqlText(addSpace(productNameStr, 20));
                        }
                    }
                    newDataSql += "' as 商品 ";
                }
                ReportPrint(null, oldData, newDataSql, 餐饮厨打小票Code, false);

                return "SUCCESS";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Prints a sales receipt using the report code in BaseSystemInfo.OrderPrint, and an empty
        /// setting skips printing silently. Detail lines group card rows by product name and price,
        /// as on the POS receipt.
        /// </summary>
        public static void PrintSaleOrder(string Orderno)
        {
            try
            {
                string orderPrint = BaseSystemInfo.OrderPrint;
                if (String.IsNullOrEmpty(orderPrint))
                    return;

                string sql = @"select a.id as 销售单号,a.CreateBy as 收银员,a.CreateOn as 销售时间,a.SaleCount as 销售数量,a.totalmoney as 销售金额,a.PayDetail as 支付明细
                    from tpaidfor_main(nolock) a
                    where a.id= " + Orderno;
                string detailSql = @"select b.Name as 产品名称,a.price as 单价,sum(a.saletimes) as 数量,sum(a.rec_money) as 金额  
                                from  card(nolock) a
                                left join ticket_kind b on a.kind_no=b.Id  
                                where a.orderno=" + Orderno + " group by b.Name,a.price order by b.Name";

                ReportPrint(null, sql, detailSql, orderPrint, false);

            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Prints each ticket in list order. The single-ticket overload catches and logs its own
        /// errors, so one failing ticket does not stop the rest. A null list throws at Count, and
        /// the catch shows that error.
        /// </summary>
        public static void PrintTicket(List<PrintCardNoMsg> PrintCardNoMsgLst)
        {
            try
            {
                for (int i = 0; i < PrintCardNoMsgLst.Count; i++)
                {
                    PrintTicket(PrintCardNoMsgLst[i]);
                }
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message);
            }
        }



        /// <summary>
        /// Prints one ticket through its own report ReportID. It first computes EnCardno from the
        /// card number and expiry, then masks the ID number and resolves the seller code and print
        /// time. It then either sends key=value pairs to a local .fr3 file (AutoPrint = 1) or
        /// builds a one-row SQL dataset for ReportPrint. Errors are logged, not shown.
        /// </summary>
        public static void PrintTicket(PrintCardNoMsg PrintCardNoMsg)
        {
            string sql = "";
            string detailsql = "";
            try
            {
                // 有效期至 must parse as a date; otherwise Convert.ToDateTime throws and the ticket is
                // skipped with a log entry. EnCardno is written back into the message, so the
                // caller's object changes.
                PrintCardNoMsg.EnCardno = SecretUtil.SVCardnoToQR(PrintCardNoMsg.Cardno, Convert.ToDateTime(PrintCardNoMsg.有效期至));
                string SQL = " select isnull(AutoPrint,0) as AutoPrint,Name,isnull(iVersion,0) as iVersion from tReportInfo where  code  ='" + SqlText(PrintCardNoMsg.ReportID) + "' ";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, SQL);
                if (dt == null || dt.Rows.Count == 0)
                {
                    Log.WriteMsg("查询没有相关报表,请先设计报表");
                    return;
                }

                string num = PrintCardNoMsg.证件号码;
                // ID numbers longer than 12 characters are masked according to PrintIDType. With 0
                // or null the last 4 are hidden, so an 18-character number keeps 14 characters and
                // ends in "****". With 1 the first len-12 and the last 4 are kept with eight stars
                // between, so 18 characters become 6, then 8 stars, then 4. Other types, and
                // numbers of 12 or fewer characters, print unmasked.
                if (PrintCardNoMsg.证件号码 != null && PrintCardNoMsg.证件号码.Length > 12)
                {
                    // Each GetSystemInfo call reads SystemInfo from the database again, so this
                    // block can run that query up to three times. A null result throws here, and
                    // the ticket is logged as failed.
                    if (GetSystemInfo(UserInfo).PrintIDType == 0 || GetSystemInfo(UserInfo).PrintIDType == null)
                    {
                        num = PrintCardNoMsg.证件号码.Substring(0, PrintCardNoMsg.证件号码.Length - 4) + "****";
                    }
                    if (GetSystemInfo(UserInfo).PrintIDType == 1)
                    {
                        num = PrintCardNoMsg.证件号码.Substring(0, PrintCardNoMsg.证件号码.Length - 12) + "********" + PrintCardNoMsg.证件号码.Substring(PrintCardNoMsg.证件号码.Length - 4, 4);

                    }
                }


                // 售票员id is replaced in place by the matching BaseUser Code, and when there is no
                // match the original id stays. It is spliced unquoted, so it must be numeric.
                if (!string.IsNullOrEmpty(PrintCardNoMsg.售票员id))
                {
                    SQL = "select Code from BaseUser where id =" + PrintCardNoMsg.售票员id;
                    DataTable dt1 = DBServiceHelper.businessDbHelper.Fill(UserInfo, SQL);
                    if (dt1 != null && dt1.Rows.Count > 0)
                    {
                        PrintCardNoMsg.售票员id = dt1.Rows[0]["Code"].ToString();
                    }
                }
                // A caller-supplied 打印时间 is kept. Only an empty one is filled with the current
                // time, which is written back into the message.
                if (string.IsNullOrEmpty(PrintCardNoMsg.打印时间))
                    PrintCardNoMsg.打印时间 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

                // AutoPrint 1 sends the fields as an &-separated key=value string to a template
                // file. Any other value builds a SQL select so that the stored template is printed
                // through ReportPrint.
                if (dt.Rows[0]["AutoPrint"].ToString() == "1")
                {
                    detailsql = "票类=" + PrintCardNoMsg.票类名称 + "&票价=" + PrintCardNoMsg.票价 +
                   "&包含人次=" + PrintCardNoMsg.包含人次 +
                   "&保险金额=" + PrintCardNoMsg.保险金额 + "&售票时间=" + PrintCardNoMsg.售票时间 + "&有效期始=" + PrintCardNoMsg.有效期始 + "&有效期至=" + PrintCardNoMsg.有效期至 + "&证件姓名=" + PrintCardNoMsg.证件姓名 + "&场次时段=" + PrintCardNoMsg.场次时段 + "&座位=" + PrintCardNoMsg.座位 + "& 证件号码=" +
                   num + "&销售单号=" + PrintCardNoMsg.销售单号 +
                   "&游玩项目=" + PrintCardNoMsg.游玩项目 + "&票号=" + PrintCardNoMsg.Cardno +
                   "&票ID=" + PrintCardNoMsg.票ID + "&销售单位=" + PrintCardNoMsg.销售单位 + "&联系人=" + PrintCardNoMsg.联系人 + "&加密票号=" + PrintCardNoMsg.EnCardno + "&售票员=" + PrintCardNoMsg.售票员 + "&售票员id=" + PrintCardNoMsg.售票员id + "&发行卡余额=" + PrintCardNoMsg.卡余额 + "&介质押金 = " + PrintCardNoMsg.押金 + "&打印时间=" + PrintCardNoMsg.打印时间
                   + "&游玩日期=" + PrintCardNoMsg.游玩日期 + "&区域=" + PrintCardNoMsg.区域 + "&场次时段类型=" + PrintCardNoMsg.场次时段类型 + "&发行卡余额=" + PrintCardNoMsg.卡余额 + "&实收金额=" + PrintCardNoMsg.实收金额 + "&打印日期=" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                   + "&保险价格=" + PrintCardNoMsg.保险价格 + "&是否含保险=" + PrintCardNoMsg.是否含保险 + "&场次开始时间=" + PrintCardNoMsg.场次开始时间 + "&场次截止时间=" + PrintCardNoMsg.场次截止时间 + "&场次开始检票时间=" + PrintCardNoMsg.场次开始检票时间 + "&场次截止检票时间=" + PrintCardNoMsg.场次截止检票时间;
                    // Name and iVersion form the local template file name, so raising iVersion in
                    // tReportInfo makes ReportPrintFile write a fresh copy.
                    ReportPrintFile(null, dt.Rows[0]["Name"].ToString(), dt.Rows[0]["iVersion"].ToString(), PrintCardNoMsg.ReportID, detailsql, false);

                }
                else
                {
                    // One ticket_kind row supplies 票类 and 游玩项目, and every other column is a
                    // literal from the message. 票价, 实收金额, 优惠金额 and 包含人次 are inserted bare, so they
                    // must be numeric text. KindNo must match an id, or the header dataset is
                    // empty.
                    sql = "select top 1 a.Name as 票类,'" + SqlText(PrintCardNoMsg.Cardno) + "' as 票号,'" + SqlText(PrintCardNoMsg.票ID) + "' as 票ID,'" +
                   SqlText(num) +
                   "' as 证件号码, '" + SqlText(PrintCardNoMsg.证件姓名) + "' as 证件姓名," + PrintCardNoMsg.票价 +
                   " as 票价," + PrintCardNoMsg.实收金额 + " as 实收金额," + PrintCardNoMsg.优惠金额 +
                   " as 优惠金额, convert(varchar(200),GETDATE(),120) as 打印日期,'" + SqlText(PrintCardNoMsg.有效期至) +
                   "'as 有效期至,'" + SqlText(PrintCardNoMsg.有效期始) + "'as 有效期始,a.Description as 游玩项目," + PrintCardNoMsg.包含人次 + " as 包含人次,'' as 提示, '"
                      + SqlText(PrintCardNoMsg.场次时段类型) + "' 场次时段类型, '" + SqlText(PrintCardNoMsg.场次时段) + "' 场次时段, '" + SqlText(PrintCardNoMsg.座位) + "' 座位, '" + SqlText(PrintCardNoMsg.区域) + "' 区域, '" + SqlText(PrintCardNoMsg.价格分组) + "' 价格分组, '"
                      + SqlText(PrintCardNoMsg.保险价格) + "' 保险价格, '" + SqlText(PrintCardNoMsg.保险金额) + "' 保险金额, '" + SqlText(PrintCardNoMsg.是否含保险) + "' 是否含保险, '" + SqlText(PrintCardNoMsg.售票时间) + "' 售票时间, '" + SqlText(PrintCardNoMsg.打印时间) + "' 打印时间, '" + SqlText(PrintCardNoMsg.游玩日期) + "' 游玩日期, '" + SqlText(PrintCardNoMsg.EnCardno) + "' 加密票号, '" + SqlText(PrintCardNoMsg.卡余额) + "' as 发行卡余额, '" + SqlText(PrintCardNoMsg.押金) + "' as 介质押金,'" + SqlText(PrintCardNoMsg.销售单号) + "' as 销售单号,'" + SqlText(PrintCardNoMsg.售票员id) + "' as 售票员id,'" + SqlText(PrintCardNoMsg.售票员) + "' as 售票员,'" + SqlText(PrintCardNoMsg.销售单位) + "' as 销售单位, '" + SqlText(PrintCardNoMsg.场次开始时间) + "' as 场次开始时间,'" + SqlText(PrintCardNoMsg.场次截止时间) + "' as 场次截止时间,'" + SqlText(PrintCardNoMsg.场次开始检票时间) + "' as 场次开始检票时间,'" + SqlText(PrintCardNoMsg.场次截止检票时间) + "' as 场次截止检票时间, '" + SqlText(PrintCardNoMsg.联系人) + "' as 联系人 from ticket_kind(NOLOCK) a where a.id=" + PrintCardNoMsg.KindNo + "";

                    // The detail dataset is always this one constant row, whatever the ticket.
                    detailsql = "select   '大门' as 项目 ,  '1'  as 准入次数    ";


                    ReportPrint(null, sql, detailsql, PrintCardNoMsg.ReportID, false);

                }
            }
            catch (Exception ex)
            {
                Log.Error("门票打印异常", ex.ToString());
            }
        }


        /// <summary>
        /// Prints from a local .fr3 file named Name[V IVersion] under 报表模板\门票打印 in the application
        /// folder. When the file is missing it is written from tReportInfo.FReport, so each version
        /// is fetched from the database once per machine. The printer is this computer's enabled
        /// tReportPrinter entry for Code, or an empty name when there is none.
        /// </summary>
        public static void ReportPrintFile(BaseUserInfo UserInfo, string Name, string IVersion, string Code, string sql, bool IsPrew = true)
        {
            try
            {
                string PrinterName = "";
                string SQL = @" select PrinterNM from tReportPrinter where  CompterNM='" + MachineInfo.GetComputerName() + "' and isnull(enabled,0)=1 and isnull(DeletionStateCode,0)=0 and tReportInfo  ='" + Code + "' ";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, SQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    PrinterName = dt.Rows[0]["PrinterNM"].ToString();
                }
                string TempPath = AppDomain.CurrentDomain.BaseDirectory + @"报表模板\门票打印\" + Name + "[V" + IVersion + "].fr3";
                if (!File.Exists(TempPath))
                {
                    //临时读取保存在数据库中的报表
                    if (!Directory.Exists(AppDomain.CurrentDomain.BaseDirectory + @"报表模板\门票打印"))
                    {
                        Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + @"报表模板\门票打印");
                    }
                    // If tReportInfo has no row for Code, dt.Rows[0] throws and the catch passes
                    // the exception on to the caller.
                    SQL = " select * from tReportInfo where  code  ='" + Code + "' ";
                    dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, SQL);

                    DotNet.Business.OneCard.tReportInfoEntity entity = new Business.OneCard.tReportInfoEntity(dt.Rows[0]);
                    Byte[] fReport = entity.FReport;
                    File.WriteAllBytes(TempPath, fReport);

                }
                // A second existence check guards the print call; if the file is absent, nothing
                // prints and no error is raised.
                if (!File.Exists(TempPath))
                {
                    return;
                }

                ReportCenter.FileReportPrint(TempPath, sql, IsPrew, PrinterName);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }








        /// <summary>
        /// Holds the last SystemInfo row loaded by GetSystemInfo. It starts null and is replaced on
        /// every successful read.
        /// </summary>
        public static SystemInfoEntity SystemInfoEntity = null; //系统配置相关
        /// <summary>
        /// Always queries SystemInfo and wraps its first row. When there are no rows or any
        /// exception occurs, the previous value, possibly null, is returned unchanged. The query
        /// ignores UserInfo.
        /// </summary>
        public static SystemInfoEntity GetSystemInfo(BaseUserInfo UserInfo)
        {
            try
            {
                DataTable ret = DBServiceHelper.businessDbHelper.Fill("select *  from SystemInfo ");
                if (ret != null && ret.Rows.Count > 0)
                {
                    SystemInfoEntity = new SystemInfoEntity(ret.Rows[0]);
                }
            }
            catch (Exception)
            { 
            }
            return SystemInfoEntity;
        }
        /// <summary>
        /// Resolves Reportid through Check and hands the header and detail queries, the template
        /// code and the printer to ReportCenter.ReportPrint1. A missing report is only logged, so
        /// callers get no signal. Other exceptions are rethrown to the caller.
        /// </summary>
        public static void ReportPrint(BaseUserInfo UserInfo, string sql, string detailsql, string Reportid, bool IsPrew = true)
        {
            try
            {
                string filePath = "";
                string PrintName = "";
                if (!Check(UserInfo, Reportid, out filePath, out PrintName))
                {
                   
                    Log.WriteMsg("查询没有相关报表,请先设计报表");
                    return;
                }

                ReportCenter.ReportPrint1(sql, detailsql, filePath, PrintName, IsPrew);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Header-only variant used by PrintChongZhi. Unlike the detail overload, it shows a
        /// message box when the report is missing.
        /// </summary>
        public static void ReportPrint(BaseUserInfo UserInfo, string sql, string Reportid, bool IsPrew = true)
        {
            try
            {
                string filePath = "";
                string PrintName = "";
                if (!Check(UserInfo, Reportid, out filePath, out PrintName))
                {
                    FrmShowMessage.Show("查询没有相关报表,请先设计报表");
                    return;
                }

                ReportCenter.ReportPrint(sql, filePath, PrintName, IsPrew);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Looks up Reportid in tReportInfo and returns its code plus a printer name. This
        /// computer's enabled, non-deleted tReportPrinter entry is used when its PrinterNM is
        /// non-empty; otherwise the report's own PrinterNM is used. Returns false when no report
        /// row matches. Several printer entries for one computer yield several rows, and only the
        /// first is used.
        /// </summary>
        public static bool Check(BaseUserInfo UserInfo, string Reportid, out string targetCode, out string PrinterName)
        {
            targetCode = "";
            PrinterName = "";
            try
            {
                string SQL = @"select a.code,case when isnull(b.PrinterNM,'')='' then a.PrinterNM else b.PrinterNM end as PrinterNM from tReportInfo a left outer join (select * from tReportPrinter where  CompterNM='" + MachineInfo.GetComputerName() + "' and isnull(enabled,0)=1 and isnull(DeletionStateCode,0)=0)b on a.code= b.tReportInfo   where a.code ='" + Reportid + "' ";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, SQL);
                if (dt != null && dt.Rows.Count > 0)
                {
                    targetCode = dt.Rows[0]["code"].ToString();
                    PrinterName = dt.Rows[0]["PrinterNM"].ToString();
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal, e.g. a'b becomes
        /// a''b. A null value becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// User context passed to the database calls in PrintTicket.
        /// </summary>
        private static BaseUserInfo UserInfo = null;
        /// <summary>
        /// Template codes cached by the string-returning print methods after their first successful
        /// lookup. Empty means not yet resolved, and a lookup that finds nothing leaves the code
        /// empty, so the next call queries again.
        /// </summary>
        private static string POS零售小票Code = string.Empty;
        private static string 租赁小票Code = string.Empty;
        private static string POS零售退款小票Code = string.Empty;
        private static string 餐饮结算小票Code = string.Empty;
        private static string 餐饮厨打小票Code = string.Empty;
    }
}
