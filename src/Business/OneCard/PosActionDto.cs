using System;
using System.Collections.Generic;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// reqHeader
    /// 票务服务 POSAction 请求头: 签名为 md5(partnerid + key + "#" + noncestr + "#")
    /// </summary>
    public class reqHeader
    {
        /// <summary>
        /// 请求渠道编码
        /// </summary>
        public string req { get; set; }

        /// <summary>
        /// 随机数
        /// </summary>
        public string noncestr { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderno { get; set; }

        /// <summary>
        /// 时间戳
        /// </summary>
        public string time { get; set; }

        /// <summary>
        /// 设备编号
        /// </summary>
        public string deviceno { get; set; }

        /// <summary>
        /// md5(partnerid + key + "#" + noncestr + "#")
        /// </summary>
        public string sign { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        public string version { get; set; }

        /// <summary>
        /// 合作商id
        /// </summary>
        public string partnerid { get; set; }

        /// <summary>
        /// 附加信息
        /// </summary>
        public string attach { get; set; }

        /// <summary>
        /// 请求的接口方法名
        /// </summary>
        public string targetname { get; set; }

        /// <summary>
        /// 合作商key
        /// </summary>
        public string key { get; set; }
    }

    /// <summary>
    /// PosReqHeader
    /// POSAction 请求包: 明文的头 + Base64 编码的 JSON 数据
    /// </summary>
    public class PosReqHeader
    {
        /// <summary>
        /// 请求头
        /// </summary>
        public reqHeader head { get; set; }

        /// <summary>
        /// Base64 编码的 JSON 数据
        /// </summary>
        public string data { get; set; }
    }

    /// <summary>
    /// PosActionRspHead
    /// POSAction 应答头: code 1000 为成功
    /// </summary>
    public class PosActionRspHead
    {
        /// <summary>
        /// 应答码, 1000 成功
        /// </summary>
        public int code { get; set; }

        /// <summary>
        /// 应答描述
        /// </summary>
        public string describe { get; set; }
    }

    /// <summary>
    /// PosActionRsp
    /// POSAction 应答: 头 + Base64 编码的 JSON 数据
    /// </summary>
    public class PosActionRsp
    {
        /// <summary>
        /// 应答头
        /// </summary>
        public PosActionRspHead head { get; set; }

        /// <summary>
        /// Base64 编码的 JSON 数据
        /// </summary>
        public string data { get; set; }
    }

    /// <summary>
    /// logindata
    /// doLogin: POS 登录
    /// </summary>
    public class logindata
    {
        /// <summary>
        /// 用户账号
        /// </summary>
        public string usercode { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string pwd { get; set; }
    }

    /// <summary>
    /// paywaydata
    /// doGetPayWayList / doGetSaleTicketList: 只带令牌
    /// </summary>
    public class paywaydata
    {
        /// <summary>
        /// 令牌
        /// </summary>
        public string token { get; set; }
    }

    /// <summary>
    /// csGetOrder
    /// doGetOrder: 用户身份验证
    /// </summary>
    public class csGetOrder
    {
        /// <summary>
        /// 令牌
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 验证码/付款码
        /// </summary>
        public string yzcode { get; set; }
    }

    /// <summary>
    /// csGetTicketRePrint
    /// doGetTicketRePrint: 票券查询
    /// </summary>
    public class csGetTicketRePrint
    {
        /// <summary>
        /// 令牌
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 验证码
        /// </summary>
        public string yzcode { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        public string outtradeno { get; set; }
    }

    /// <summary>
    /// csOrderExchange
    /// doOrderExchange: 游客单兑换卡票
    /// </summary>
    public class csOrderExchange
    {
        /// <summary>
        /// 令牌
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string orderid { get; set; }
    }

    /// <summary>
    /// csOrderPayQuery
    /// doOrderPayQuery: 支付结果查询
    /// </summary>
    public class csOrderPayQuery
    {
        /// <summary>
        /// 令牌
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 付款码
        /// </summary>
        public string tradecode { get; set; }

        /// <summary>
        /// 商户订单号
        /// </summary>
        public string outtradeno { get; set; }

        /// <summary>
        /// 操作流水号
        /// </summary>
        public string operateid { get; set; }
    }

    /// <summary>
    /// csGetTicketInfo
    /// doGetTicketInfo: 门票获取
    /// </summary>
    public class csGetTicketInfo
    {
        /// <summary>
        /// 令牌
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 票号
        /// </summary>
        public string cardno { get; set; }
    }

    /// <summary>
    /// csTicketRefound
    /// doTicketRefound: 退票
    /// </summary>
    public class csTicketRefound
    {
        /// <summary>
        /// 令牌
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 票号
        /// </summary>
        public string cardno { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal refoundmoney { get; set; }
    }

    /// <summary>
    /// csTicketRefoundQuery
    /// doRefoundQuery: 退票查询
    /// </summary>
    public class csTicketRefoundQuery
    {
        /// <summary>
        /// 令牌
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 票号
        /// </summary>
        public string cardno { get; set; }

        /// <summary>
        /// 退款单号
        /// </summary>
        public string refoundid { get; set; }
    }

    /// <summary>
    /// csOderBuyTicketIDMsg
    /// 下单的一张票的证件(游客)信息
    /// </summary>
    public class csOderBuyTicketIDMsg
    {
        /// <summary>
        /// 证件号
        /// </summary>
        public string idno { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string idname { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        public string idtype { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string phone { get; set; }

        /// <summary>
        /// 人员主键
        /// </summary>
        public string StaffID { get; set; }

        /// <summary>
        /// 一票多人 0否 1是
        /// </summary>
        public int oneout { get; set; }

        /// <summary>
        /// 张数
        /// </summary>
        public int salenum { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal price { get; set; }

        /// <summary>
        /// 票与证件的对应标识
        /// </summary>
        public string kindnum { get; set; }

        /// <summary>
        /// 是否预留
        /// </summary>
        public int isyuliu { get; set; }

        /// <summary>
        /// 是否有座
        /// </summary>
        public string IsSeat { get; set; }

        /// <summary>
        /// 区域主键
        /// </summary>
        public string PlaceAreaID { get; set; }

        /// <summary>
        /// 座位分组(价格)主键
        /// </summary>
        public string PriceID { get; set; }

        /// <summary>
        /// 座位主键
        /// </summary>
        public string seatid { get; set; }

        /// <summary>
        /// 时段场次主键
        /// </summary>
        public string SelectSessionid { get; set; }

        /// <summary>
        /// 时段场次名称
        /// </summary>
        public string SelectSessionName { get; set; }
    }

    /// <summary>
    /// csOderBuyTicket
    /// 下单的一行: 票类(商品)、单价、张数与证件
    /// </summary>
    public class csOderBuyTicket
    {
        /// <summary>
        /// 票类(商品)主键
        /// </summary>
        public string ticketno { get; set; }

        /// <summary>
        /// 票类(商品)名称
        /// </summary>
        public string ticketname { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal price { get; set; }

        /// <summary>
        /// 押金
        /// </summary>
        public decimal yajin { get; set; }

        /// <summary>
        /// 是否同票同张二维码 0否 1是
        /// </summary>
        public int oneout { get; set; }

        /// <summary>
        /// 主票类 (0 子票类)
        /// </summary>
        public int MainKindno { get; set; }

        /// <summary>
        /// 张数
        /// </summary>
        public int salenum { get; set; }

        /// <summary>
        /// 规格主键
        /// </summary>
        public string guigeid { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        public string guigenm { get; set; }

        /// <summary>
        /// 收款科目
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// 证件列表
        /// </summary>
        public List<csOderBuyTicketIDMsg> idlist { get; set; } = new List<csOderBuyTicketIDMsg>();
    }

    /// <summary>
    /// csOderBuyTicketMain
    /// 顾客显示屏上的购物清单
    /// </summary>
    public class csOderBuyTicketMain
    {
        /// <summary>
        /// 下单时间
        /// </summary>
        public string 下单时间 { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public string 金额 { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public string 数量 { get; set; }

        /// <summary>
        /// 清单
        /// </summary>
        public List<csOderBuyTicket> csOderBuyTicketLst { get; set; } = new List<csOderBuyTicket>();
    }

    /// <summary>
    /// csOrderBuy
    /// doOrderBuy: 由票务服务收款下单; JobType/RoomOperType 与 OtherData 指明要办的业务
    /// </summary>
    public class csOrderBuy
    {
        /// <summary>
        /// 令牌 (用户主键#用户编号)
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 操作流水号 (同一笔收款只办一次)
        /// </summary>
        public string operateid { get; set; }

        /// <summary>
        /// 付款码
        /// </summary>
        public string PayCode { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public int payid { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal paymoney { get; set; }

        /// <summary>
        /// 第二种支付方式
        /// </summary>
        public int payid2 { get; set; }

        /// <summary>
        /// 第二种支付方式金额
        /// </summary>
        public decimal paymoney2 { get; set; }

        /// <summary>
        /// 购票总数
        /// </summary>
        public int totalnum { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 是否同票同张二维码 0否 1是
        /// </summary>
        public int oneout { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Buyer { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string BuyerPhone { get; set; }

        /// <summary>
        /// 销售单位
        /// </summary>
        public string SocialNO { get; set; }

        /// <summary>
        /// 付款类型
        /// </summary>
        public int paidtype { get; set; }

        /// <summary>
        /// 业务类型: 0 售票, 2 餐饮桌台, 3 酒店, 4 租赁, 5 堂食餐饮
        /// </summary>
        public int JobType { get; set; }

        /// <summary>
        /// 业务子类型 (酒店: 0 入住 1 预订; 租赁: 1 退租 3 门票退租 4 押金)
        /// </summary>
        public int RoomOperType { get; set; }

        /// <summary>
        /// 业务数据 (JSON)
        /// </summary>
        public string OtherData { get; set; }

        /// <summary>
        /// 餐桌主键
        /// </summary>
        public string TableID { get; set; }

        /// <summary>
        /// 下单清单
        /// </summary>
        public List<csOderBuyTicket> saleticketlist { get; set; } = new List<csOderBuyTicket>();

        /// <summary>
        /// 小票/厨打单
        /// </summary>
        public List<PrintMsg> PrintMsgLst { get; set; }
    }

    /// <summary>
    /// csOrderPayQueryResTicket
    /// 收款下单后出的一张票
    /// </summary>
    public class csOrderPayQueryResTicket
    {
        /// <summary>
        /// 票主键
        /// </summary>
        public string 票ID { get; set; }

        /// <summary>
        /// 票号
        /// </summary>
        public string cardno { get; set; }

        /// <summary>
        /// 票类主键
        /// </summary>
        public string ticketno { get; set; }

        /// <summary>
        /// 票类模式 (5 保险)
        /// </summary>
        public int VIPMode { get; set; }

        /// <summary>
        /// 随哪张票出售 (保险所属的票号)
        /// </summary>
        public string sellWithId { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal price { get; set; }

        /// <summary>
        /// 包含人次
        /// </summary>
        public int salenum { get; set; }

        /// <summary>
        /// 押金
        /// </summary>
        public decimal yajinprice { get; set; }

        /// <summary>
        /// 卡余额
        /// </summary>
        public decimal balance { get; set; }

        /// <summary>
        /// 游玩日期
        /// </summary>
        public DateTime bodate { get; set; }

        /// <summary>
        /// 有效期始
        /// </summary>
        public string bdate { get; set; }

        /// <summary>
        /// 有效期至
        /// </summary>
        public string edate { get; set; }

        /// <summary>
        /// 售票时间
        /// </summary>
        public string saledate { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string idno { get; set; }

        /// <summary>
        /// 证件姓名
        /// </summary>
        public string idnm { get; set; }

        /// <summary>
        /// 区域/价格分组
        /// </summary>
        public string PlaceArea { get; set; }

        /// <summary>
        /// 座位
        /// </summary>
        public string seatName { get; set; }

        /// <summary>
        /// 时段场次
        /// </summary>
        public string SelectSessionName { get; set; }

        /// <summary>
        /// 时段场次所属活动
        /// </summary>
        public string SelecttActivityName { get; set; }

        /// <summary>
        /// 销售单位
        /// </summary>
        public string 销售单位 { get; set; }

        /// <summary>
        /// 场次开始时间
        /// </summary>
        public string 场次开始时间 { get; set; }

        /// <summary>
        /// 场次截止时间
        /// </summary>
        public string 场次截止时间 { get; set; }

        /// <summary>
        /// 场次开始检票时间
        /// </summary>
        public string 场次开始检票时间 { get; set; }

        /// <summary>
        /// 场次截止检票时间
        /// </summary>
        public string 场次截止检票时间 { get; set; }
    }

    /// <summary>
    /// csOrderPayQueryRes
    /// 收款下单的结果: 单号与出的票
    /// </summary>
    public class csOrderPayQueryRes
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string orderno { get; set; }

        /// <summary>
        /// 出的票
        /// </summary>
        public List<csOrderPayQueryResTicket> TicketList { get; set; } = new List<csOrderPayQueryResTicket>();
    }

    /// <summary>
    /// csApplyRoom
    /// doApplyRoom2: 申请(占用)房间
    /// </summary>
    public class csApplyRoom
    {
        /// <summary>
        /// 操作流水号
        /// </summary>
        public string OperateID { get; set; }

        /// <summary>
        /// 门店
        /// </summary>
        public string MerchantID { get; set; }

        /// <summary>
        /// 房型
        /// </summary>
        public string RoomType { get; set; }

        /// <summary>
        /// 房号
        /// </summary>
        public string RoomText { get; set; }

        /// <summary>
        /// 楼层
        /// </summary>
        public string Floor { get; set; }

        /// <summary>
        /// 房间数
        /// </summary>
        public int RoomCount { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public string bDate { get; set; }

        /// <summary>
        /// 最后一晚的日期
        /// </summary>
        public string eDate { get; set; }

        /// <summary>
        /// 终端
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// 申请类型
        /// </summary>
        public int ApplyType { get; set; }
    }

    /// <summary>
    /// csLockRoom
    /// doLockRoom: 锁定/解锁房间日期
    /// </summary>
    public class csLockRoom
    {
        /// <summary>
        /// 终端
        /// </summary>
        public string Terminal { get; set; }

        /// <summary>
        /// 0 锁定 1 解锁
        /// </summary>
        public int OperType { get; set; }

        /// <summary>
        /// 房间日期主键
        /// </summary>
        public List<string> RoomDateIDLst { get; set; } = new List<string>();
    }
    /// <summary>
    /// PrintMsg_Detail
    /// 小票/厨打单的一行
    /// </summary>
    public class PrintMsg_Detail
    {
        /// <summary>
        /// 品名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Guige { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public string Price { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public string Count { get; set; }

        /// <summary>
        /// 小计
        /// </summary>
        public string aMoney { get; set; }
    }

    /// <summary>
    /// PrintMsg
    /// 餐饮下单的小票(打印类型 0)或制餐门店的厨打单(打印类型 1), 整个以 JSON 交给云打印
    /// </summary>
    public class PrintMsg
    {
        /// <summary>
        /// 0 小票 1 厨打单
        /// </summary>
        public int 打印类型 { get; set; }

        /// <summary>
        /// 请求标识 (云打印记录的 Unibz)
        /// </summary>
        public string 请求标识 { get; set; }

        /// <summary>
        /// 下单时间
        /// </summary>
        public string 下单时间 { get; set; }

        /// <summary>
        /// 下单设备
        /// </summary>
        public string 下单设备 { get; set; }

        /// <summary>
        /// 所属门店
        /// </summary>
        public string 所属门店 { get; set; }

        /// <summary>
        /// 厨打门店 (制餐门店)
        /// </summary>
        public string 厨打门店 { get; set; }

        /// <summary>
        /// 小票描述 (堂食/打包)
        /// </summary>
        public string 小票描述 { get; set; }

        /// <summary>
        /// 就餐人数 (厨打单上为菜品数量合计)
        /// </summary>
        public string 就餐人数 { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public string AllMoney { get; set; }

        /// <summary>
        /// 餐桌
        /// </summary>
        public string Seat { get; set; }

        /// <summary>
        /// 云打印机编号
        /// </summary>
        public string MachineCode { get; set; }

        /// <summary>
        /// 云打印机密钥
        /// </summary>
        public string MachineKey { get; set; }

        /// <summary>
        /// 下单号码 (打印在单上的取餐号)
        /// </summary>
        public string 下单号码 { get; set; }

        /// <summary>
        /// 打印的处理结果: 0 未处理 1 成功 2 失败
        /// </summary>
        public int 处理结果 { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        public List<PrintMsg_Detail> PrintMsg_DetailLst { get; set; } = new List<PrintMsg_Detail>();
    }
}
