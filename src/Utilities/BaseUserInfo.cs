using System;

namespace DotNet.Utilities
{
    /// <summary>
    /// 当前操作员信息
    /// </summary>
    [Serializable]
    public class BaseUserInfo
    {
        /// <summary>
        /// 用户主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 登录名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 昵称(登录用)
        /// </summary>
        public string NickName { get; set; }

        /// <summary>
        /// 所属公司主键
        /// </summary>
        public string CompanyId { get; set; }

        /// <summary>
        /// 所属公司编号
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// 所属公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 所属部门
        /// </summary>
        public string Department { get; set; }

        /// <summary>
        /// 所属网点名称
        /// </summary>
        public string NodeName { get; set; }

        /// <summary>
        /// 头像地址
        /// </summary>
        public string Avatar { get; set; }

        /// <summary>
        /// 微信等第三方的 OpenId
        /// </summary>
        public string OpenId { get; set; }

        /// <summary>
        /// 子系统编号(角色分类的前缀)
        /// </summary>
        public string SystemCode { get; set; }

        /// <summary>
        /// 防篡改签名
        /// </summary>
        public string Signature { get; set; }

        /// <summary>
        /// 是否管理员
        /// </summary>
        public bool IsAdministrator { get; set; }

        /// <summary>
        /// 是否超级管理员
        /// </summary>
        public bool IsSuperAdministrator { get; set; }

        /// <summary>
        /// 当前门店(商户)主键
        /// </summary>
        public int MerchantID { get; set; }

        /// <summary>
        /// 当前门店(商户)名称
        /// </summary>
        public string MerchantNM { get; set; }

        /// <summary>
        /// 可查询的门店主键列表, 逗号分隔
        /// </summary>
        public string MerchantDataLst { get; set; }

        /// <summary>
        /// 可查询的门店名称列表
        /// </summary>
        public string MerchantDataLstNM { get; set; }

        /// <summary>
        /// 本机的设备(机号)编号
        /// </summary>
        public string EquipCode { get; set; }

        /// <summary>
        /// 资金账户主键
        /// </summary>
        public int moneyAccountID { get; set; }

        /// <summary>
        /// 售票小票打印份数
        /// </summary>
        public int saleprinttimes { get; set; } = 1;

        /// <summary>
        /// 退款小票打印份数
        /// </summary>
        public int fundprinttimes { get; set; } = 1;
    }
}
