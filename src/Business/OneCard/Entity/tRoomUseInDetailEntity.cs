/*
 * Represents one tRoomUseInDetail row: a priced line with room, order and bill links, stored as
 * nullable or string properties. It is built empty or from a DataRow via the base.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tRoomUseInDetail 的实体
    /// </summary>
    public partial class tRoomUseInDetailEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tRoomUseInDetail";

        /// <summary>
        /// 新实体
        /// </summary>
        public tRoomUseInDetailEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tRoomUseInDetailEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        /// <summary>
        /// AllMoney is stored, not computed, so code that sets ICount and Price must also set
        /// AllMoney itself. For ICount 3 and Price 20.00, nothing here produces 60.00.
        /// </summary>
        public decimal? AllMoney { get; set; }
        /// <summary>
        /// BillDate is a string and BillDateTime is a DateTime?, and the class keeps no link
        /// between them. Updating one leaves the other as it was.
        /// </summary>
        public string BillDate { get; set; }
        public DateTime? BillDateTime { get; set; }
        public int? BillType { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// DefaultPrice, LowPrice and Price are independent decimals, and no ordering among them is
        /// enforced.
        /// </summary>
        public decimal? DefaultPrice { get; set; }
        public int? DeletionStateCode { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        public int? ICount { get; set; }
        /// <summary>
        /// Kindno and Orderno are strings here, unlike the int versions in
        /// tRoomUseInDateEntity.Kindno and tMobileBillMainEntity.Orderno.
        /// </summary>
        public string Kindno { get; set; }
        public decimal? LowPrice { get; set; }
        public string MerchantID { get; set; }
        public string OldBillID { get; set; }
        public string OrderID { get; set; }
        public string Orderno { get; set; }
        public string PayBillID { get; set; }
        public int? PayState { get; set; }
        public decimal? Price { get; set; }
        public string PriceType { get; set; }
        public string RoomArea { get; set; }
        public string RoomID { get; set; }
        public string RoomText { get; set; }
        public string RoomTypeID { get; set; }
        public string TRoomUseInMain { get; set; }
    }
}
