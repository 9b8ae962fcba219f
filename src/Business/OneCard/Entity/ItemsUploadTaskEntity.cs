/*
 * Holds one ItemsUploadTask row as nullable typed properties, made empty or from a DataRow through
 * the base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 ItemsUploadTask 的实体
    /// </summary>
    public partial class ItemsUploadTaskEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "ItemsUploadTask";

        /// <summary>
        /// 新实体
        /// </summary>
        public ItemsUploadTaskEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public ItemsUploadTaskEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        /// <summary>
        /// Items, ItemsKey and ItemsValue are all strings, so any structured content in them is
        /// parsed by callers, and a parse can fail on empty text.
        /// </summary>
        public string Items { get; set; }
        public string ItemsKey { get; set; }
        public string ItemsValue { get; set; }
    }
}
