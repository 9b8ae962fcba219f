/*
 * Holds one row of the card table, the widest entity here, with card numbers, status codes, dates,
 * prices and holder fields as nullable or string properties. Instances are built empty or from a
 * DataRow through the base class, and TableName gives the lowercase table name. The class is
 * partial and has no logic of its own.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 card 的实体
    /// </summary>
    public partial class cardEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "card";

        /// <summary>
        /// 新实体
        /// </summary>
        public cardEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public cardEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        public string ActivitySessionID { get; set; }
        public int? Allowtimes { get; set; }
        public int? AllowTimesType { get; set; }
        public string APPID { get; set; }
        public decimal? Backmoney { get; set; }
        public int? BBaoXian { get; set; }
        public int? BillType { get; set; }
        public DateTime? Bodate { get; set; }
        public string Bookid { get; set; }
        public DateTime? BuildDate { get; set; }
        /// <summary>
        /// Cardno, Logiccardno and Labno are all strings, so each value is kept exactly as stored,
        /// including any leading zeros.
        /// </summary>
        public string Cardno { get; set; }
        public int? CardSerialno { get; set; }
        public int? CardStatus { get; set; }
        public string Cipher { get; set; }
        public int? Condition { get; set; }
        public string CreateBy { get; set; }
        public DateTime? CreateOn { get; set; }
        public string CreateUserId { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        /// <summary>
        /// Endtime and Starttime are DateTime?, unlike the string times on RentRecordEntity, so
        /// they can be compared directly once both have values.
        /// </summary>
        public DateTime? Endtime { get; set; }
        public int? IDCount { get; set; }
        public string Idnamelist { get; set; }
        public string Idnolist { get; set; }
        public int? Kind_no { get; set; }
        public string KindName { get; set; }
        public string Labno { get; set; }
        /// <summary>
        /// Lastmoney is decimal? while Lastmoney2 is int?, so an explicit cast from the first to
        /// the second drops any fraction; for example, 12.5 becomes 12.
        /// </summary>
        public decimal? Lastmoney { get; set; }
        public int? Lastmoney2 { get; set; }
        public DateTime? Leveldate { get; set; }
        public int? LevelStatus { get; set; }
        public string LevelUser { get; set; }
        public DateTime? LockTime { get; set; }
        public string Logiccardno { get; set; }
        public DateTime? Makedate { get; set; }
        public string Makeuser { get; set; }
        public int? MediumType { get; set; }
        public int? MerchantInfoID { get; set; }
        public string Name { get; set; }
        public int? Orderno { get; set; }
        public decimal? Orgprice { get; set; }
        public int? Paidtype { get; set; }
        public DateTime? Premakedate { get; set; }
        /// <summary>
        /// Price and Price2 are both decimal? and nullable independently, so one may be set while
        /// the other is null.
        /// </summary>
        public decimal? Price { get; set; }
        public decimal? Price2 { get; set; }
        public decimal? Rec_money { get; set; }
        public int? Saletimes { get; set; }
        public string Saletype { get; set; }
        public string Seatid { get; set; }
        public string SellWithId { get; set; }
        public string SocialNM { get; set; }
        public string Socialno { get; set; }
        public DateTime? Starttime { get; set; }
        public string StockCode { get; set; }
        public string Subject { get; set; }
        public string Supplier { get; set; }
        public DateTime? Usedate { get; set; }
        public int? VIPMode { get; set; }
        public int? VipPicCount { get; set; }
        public decimal? Will_money { get; set; }
        public decimal? Yajin { get; set; }
        /// <summary>
        /// YouHuiMoney is decimal? here but int? on tCardNoAndPeopleEntity, so moving a value from
        /// this entity to that one needs a cast that truncates fractions.
        /// </summary>
        public decimal? YouHuiMoney { get; set; }
    }
}
