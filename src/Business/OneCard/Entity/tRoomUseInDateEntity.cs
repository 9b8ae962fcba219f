/*
 * Carries one tRoomUseInDate row with a mix of typed and text dates, flags and amounts, created
 * empty or from a DataRow passed to the base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tRoomUseInDate 的实体
    /// </summary>
    public partial class tRoomUseInDateEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tRoomUseInDate";

        /// <summary>
        /// 新实体
        /// </summary>
        public tRoomUseInDateEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tRoomUseInDateEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        /// <summary>
        /// BeginLenDate is a DateTime? while EndDate and UseDate are strings, so comparing the
        /// start with the end requires parsing the strings first.
        /// </summary>
        public DateTime? BeginLenDate { get; set; }
        public string BillOrderno { get; set; }
        /// <summary>
        /// BLeave, BOverdue and BOwnMoeny are nullable ints with no range check, so any integer or
        /// null is accepted. OwnMoeny is a separate int that this class does not tie to them.
        /// </summary>
        public int? BLeave { get; set; }
        public int? BOverdue { get; set; }
        public int? BOwnMoeny { get; set; }
        public string EndDate { get; set; }
        /// <summary>
        /// Kindno is an int here but a string in tRoomUseInDetailEntity and tRoomUsePlanEntity, so
        /// joins across those tables need a conversion.
        /// </summary>
        public int? Kindno { get; set; }
        public string LockTerminal { get; set; }
        public int? OwnMoeny { get; set; }
        public string RoomPlanID { get; set; }
        public string RoomText { get; set; }
        public int? State { get; set; }
        public string UseDate { get; set; }
        public string UserName { get; set; }
    }
}
