using System;
using System.Data;
using DotNet.Model;

namespace DotNet.Business
{
    /// <summary>
    /// BaseUserEntity
    /// 用户表
    /// </summary>
    [Serializable]
    public class BaseUserEntity : BaseEntity
    {
        /// <summary>
        /// 主键字段
        /// </summary>
        public const string FieldId = "Id";

        /// <summary>
        /// 姓名
        /// </summary>
        public string RealName { get; set; }

        /// <summary>
        /// 从数据行取值
        /// </summary>
        public override void GetFrom(DataRow dr)
        {
            this.RealName = GetString(dr, "RealName");
        }
    }
}
