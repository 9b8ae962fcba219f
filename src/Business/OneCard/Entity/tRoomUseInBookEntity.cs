/*
 * Represents one tRoomUseInBook row with counts, money amounts, payment state and booker details,
 * built empty or from a DataRow passed to the base. The class does no arithmetic: totals and
 * balances are only stored, never derived from one another.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 tRoomUseInBook 的实体
    /// </summary>
    public partial class tRoomUseInBookEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "tRoomUseInBook";

        /// <summary>
        /// 新实体
        /// </summary>
        public tRoomUseInBookEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tRoomUseInBookEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public string Id { get; set; }
        /// <summary>
        /// BackMoney and CheckMoney are int, while BookMoney, OweMoney and PayMoney are decimal.
        /// Copying a decimal into an int field needs a cast that drops the fraction, e.g. 99.90
        /// becomes 99.
        /// </summary>
        public int? BackMoney { get; set; }
        public int? BillType { get; set; }
        /// <summary>
        /// BookCount, CanCelCount and CheckCount are set independently, and no relation between
        /// them is enforced here.
        /// </summary>
        public int? BookCount { get; set; }
        public decimal? BookMoney { get; set; }
        public int? CanCelCount { get; set; }
        public int? CheckCount { get; set; }
        public int? CheckMoney { get; set; }
        public string Code { get; set; }
        public string Des { get; set; }
        public string IDNumber { get; set; }
        public DateTime? LoginDate { get; set; }
        public string MerchantID { get; set; }
        public string OperateID { get; set; }
        public int? Orderno { get; set; }
        public decimal? OweMoney { get; set; }
        public decimal? PayMoney { get; set; }
        /// <summary>
        /// PayState and State are independent nullable ints; changing one leaves the other as it
        /// was.
        /// </summary>
        public int? PayState { get; set; }
        public string Saleno { get; set; }
        public string Socialname { get; set; }
        public string Socialno { get; set; }
        public int? State { get; set; }
        public string UserNM { get; set; }
        public string UserPhone { get; set; }
    }
}
