/*
 * Holds one row of the SystemInfo table with an integer Id and nullable int values, so an empty
 * column can be kept as null rather than read as zero.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 SystemInfo 的实体
    /// </summary>
    public partial class SystemInfoEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "SystemInfo";

        /// <summary>
        /// 新实体
        /// </summary>
        public SystemInfoEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public SystemInfoEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        /// <summary>
        /// CheckTicketEndTime and HotelBuildTime are strings, so any time check on them works on
        /// text unless they are parsed first.
        /// </summary>
        public string CheckTicketEndTime { get; set; }
        public string HotelBuildTime { get; set; }
        public int? HotelBuildType { get; set; }
        public int? MobilePayMaxTime { get; set; }
        public int? OnetTicketInAllLimit { get; set; }
        public int? PrintIDType { get; set; }
    }
}
