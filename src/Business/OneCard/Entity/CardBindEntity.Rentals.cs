/*
 * Adds creation time and creator columns to CardBindEntity; both are nullable and unset by
 * default.
 */
using System;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 票的绑定: 租赁充值记录按创建人与日期列出
    /// </summary>
    public partial class CardBindEntity
    {
        public DateTime? CreateOn { get; set; }
        public string CreateUserId { get; set; }
    }
}
