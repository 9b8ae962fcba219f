/*
 * Holds one row of the tFaceFingerInfoDownLoad table. The partial class is completed by the part
 * that adds EquipID, Name and IDNumber, so an instance carries both sets of properties. Built
 * empty or from a DataRow through the base class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tFaceFingerInfoDownLoad 的实体
    /// </summary>
    public partial class tFaceFingerInfoDownLoadEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tFaceFingerInfoDownLoad";

        /// <summary>
        /// 新实体
        /// </summary>
        public tFaceFingerInfoDownLoadEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tFaceFingerInfoDownLoadEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? DeletionStateCode { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        public string Taxcode { get; set; }
        /// <summary>
        /// UpdateTime is the only time column here, a DateTime? that can hold null.
        /// </summary>
        public DateTime? UpdateTime { get; set; }
    }
}
