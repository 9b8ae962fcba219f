using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 POSInStockSheetDetail 的实体
    /// </summary>
    public partial class POSInStockSheetDetailEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "POSInStockSheetDetail";

        /// <summary>
        /// 新实体
        /// </summary>
        public POSInStockSheetDetailEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public POSInStockSheetDetailEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public int? Kindno { get; set; }
        public string MainID { get; set; }
        public int? Num { get; set; }
    }
}
