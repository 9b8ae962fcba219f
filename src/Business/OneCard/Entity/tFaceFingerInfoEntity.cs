using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tFaceFingerInfo 的实体
    /// </summary>
    public partial class tFaceFingerInfoEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tFaceFingerInfo";

        /// <summary>
        /// 新实体
        /// </summary>
        public tFaceFingerInfoEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tFaceFingerInfoEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string Name { get; set; }
        public string TaxCode { get; set; }
    }
}
