using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tPlaceSeatTypeTicket 的实体
    /// </summary>
    public partial class tPlaceSeatTypeTicketEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tPlaceSeatTypeTicket";

        /// <summary>
        /// 新实体
        /// </summary>
        public tPlaceSeatTypeTicketEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tPlaceSeatTypeTicketEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string Kind_no { get; set; }
    }
}
