/*
 * Row object for the ticket_kindspe table, created empty or from a DataRow whose column names
 * match the properties.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 ticket_kindspe 的实体
    /// </summary>
    public partial class ticketkindspeEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "ticket_kindspe";

        /// <summary>
        /// 新实体
        /// </summary>
        public ticketkindspeEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public ticketkindspeEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id, Kind_no and SellWithId are int?, and Name is a string. All of them are null on a new
        /// entity until set.
        /// </summary>
        public int? Id { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        public int? Kind_no { get; set; }
        public string Name { get; set; }
        public int? SellWithId { get; set; }
    }
}
