using System;
namespace DotNet.WinForm.CommonModule.Model
{
    /// <summary>
    /// 短信日志Entity
    /// </summary>
    public class SentLog 
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 通道
        /// </summary>
        public string Channel { get; set; }
        /// <summary>
        /// 系统编码
        /// </summary>
        public string SystemCode { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public string CompanyId { get; set; }
        /// <summary>
        /// 公司代码
        /// </summary>
        public string CompanyCode { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public long? UserId { get; set; }
        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 账号代码
        /// </summary>
        public string AccountCode { get; set; }
        /// <summary>
        /// 申请品类编码
        /// </summary>
        public string ApplicationCode { get; set; }
        /// <summary>
        /// 短信唯一ID
        /// </summary>
        public string MessageID { get; set; }
        /// <summary>
        /// 短信内容
        /// </summary>
        public string MessageContent { get; set; }
        /// <summary>
        /// 短信编码
        /// </summary>
        public string MessageCode { get; set; }
        /// <summary>
        /// 扩展代码
        /// </summary>
        public string ExtendCode { get; set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string DestinationAddress { get; set; }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 发送类型
        /// </summary>
        public string SendType { get; set; }
        /// <summary>
        /// 短信发送时间
        /// </summary>
        public DateTime SendTime { get; set; }
        /// <summary>
        /// 批量短信
        /// </summary>
        public string IsWapPush { get; set; }
        /// <summary>
        /// 短信条数
        /// </summary>
        public string MessageCount { get; set; }
        /// <summary>
        /// Wap推送的URL地址
        /// </summary>
        public string WapUrl { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 网关状态
        /// </summary>
        public string GatawayStatus { get; set; }
        /// <summary>
        /// 网关类型
        /// </summary>
        public string GatewayType { get; set; }
        /// <summary>
        /// 网关串号
        /// </summary>
        public string GatewaySerial { get; set; }
        /// <summary>
        /// 消息类别
        /// </summary>
        public string MsgType { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 创建时间_checker
        /// </summary>
        public string CreateDate { get; set; }

        /// <summary>
        /// IP
        /// </summary>
        public string IP { get; set; }
    }
}
