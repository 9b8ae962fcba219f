/*
 * Holds one row of the tMobileBillMain table as settable properties, built either empty or from a
 * DataRow handed to the base class. Every value-type property is nullable, so a new entity starts
 * with all properties null, and a missing value can be held as null rather than as zero. TableName
 * is a const, and its value is compiled into any code that reads it, so changing it means
 * rebuilding those callers.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tMobileBillMain 的实体
    /// </summary>
    public partial class tMobileBillMainEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tMobileBillMain";

        /// <summary>
        /// 新实体
        /// </summary>
        public tMobileBillMainEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tMobileBillMainEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id is an int here, while several sibling entities such as tRoomUseInBookEntity use a
        /// string Id, so code that compares ids across those tables must convert between the two
        /// forms.
        /// </summary>
        public int? Id { get; set; }
        public string BatchBZ { get; set; }
        public int? BillType { get; set; }
        public string Buyer { get; set; }
        public string BuyerPhone { get; set; }
        public string Code { get; set; }
        public string CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public string CreateUserId { get; set; }
        public int? DeletionStateCode { get; set; }
        public string Description { get; set; }
        public int? Enabled { get; set; }
        public int? JobType { get; set; }
        /// <summary>
        /// MerchantID is an int here but a string in the room entities such as
        /// tRoomLoginCardEntity, so matching merchants across them needs a conversion, e.g. parsing
        /// "7" to 7.
        /// </summary>
        public int? MerchantID { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public string ModifiedUserId { get; set; }
        public string Name { get; set; }
        public string OperateID { get; set; }
        public int? Orderno { get; set; }
        public string OtherData { get; set; }
        public int? Paidtype { get; set; }
        public string PayCode { get; set; }
        /// <summary>
        /// Payid2 and Paymoney2 are independent nullable slots beside Payid and Paymoney. Nothing
        /// in this class keeps each pair in step or adds them together.
        /// </summary>
        public int? Payid { get; set; }
        public int? Payid2 { get; set; }
        public decimal? Paymoney { get; set; }
        public decimal? Paymoney2 { get; set; }
        public string SocialNM { get; set; }
        public string SocialNO { get; set; }
        public string SVCardno { get; set; }
        public string TableID { get; set; }
        public string Terminal { get; set; }
        public int? TicketCount { get; set; }
        public int? Totalnum { get; set; }
    }
}
