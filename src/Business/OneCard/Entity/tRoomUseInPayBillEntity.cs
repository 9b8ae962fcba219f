/*
 * Holds one tRoomUseInPayBill row: a bill with an amount, a time, a type and room fields, plus the
 * string links TMobileBillMainID and TRoomUseInMain. It is built empty or from a DataRow through
 * the base constructor.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tRoomUseInPayBill 的实体
    /// </summary>
    public partial class tRoomUseInPayBillEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tRoomUseInPayBill";

        /// <summary>
        /// 新实体
        /// </summary>
        public tRoomUseInPayBillEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tRoomUseInPayBillEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        public decimal? AllMoney { get; set; }
        public DateTime? BillDateTime { get; set; }
        public int? BillType { get; set; }
        public string Description { get; set; }
        public string MerchantID { get; set; }
        /// <summary>
        /// Orderno is a string here, as in tRoomUseInDetailEntity, so those two match by text.
        /// </summary>
        public string Orderno { get; set; }
        public string RoomArea { get; set; }
        public string RoomID { get; set; }
        public string RoomText { get; set; }
        public string RoomTypeID { get; set; }
        /// <summary>
        /// TMobileBillMainID is a string while tMobileBillMainEntity.Id is an int, so comparing
        /// them needs a conversion, e.g. parsing "42" to 42.
        /// </summary>
        public string TMobileBillMainID { get; set; }
        public string TRoomUseInMain { get; set; }
    }
}
