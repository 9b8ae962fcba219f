/*
 * Row object for the ticket_kind table, with every column of a ticket kind carried as a nullable
 * property. The report queries join this table on Id to show the product name, go through
 * TicketGroup to reach the catalogue for the 分类 dimension, and match the kindname filter against
 * Name with LIKE. No logic lives here; the values arrive by column name from a DataRow or by
 * assignment.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 ticket_kind 的实体
    /// </summary>
    public partial class ticketkindEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "ticket_kind";

        /// <summary>
        /// 新实体
        /// </summary>
        public ticketkindEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public ticketkindEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id is the value that card and tbackticket rows point to through kind_no in the report
        /// joins, and the kindname filter selects ids from this table.
        /// </summary>
        public int? Id { get; set; }
        public string AutoCheck { get; set; }
        public int? AutoDownRight { get; set; }
        /// <summary>
        /// Money columns are decimal? and flags or codes are int?, so a stored zero stays distinct
        /// from a value that was never set.
        /// </summary>
        public decimal? BackTicketMoneyValue { get; set; }
        public int? BackTicketMoneyWay { get; set; }
        public int? BbaoXian { get; set; }
        public int? BindFace { get; set; }
        public int? BindFingerMsg { get; set; }
        public int? BindHandMsg { get; set; }
        public int? BindICCard { get; set; }
        public int? BindIDNumber { get; set; }
        public int? BMobileFace { get; set; }
        public decimal? BuPiaoPrice { get; set; }
        /// <summary>
        /// CanBackTime and Charstart are kept as strings rather than a date or number type, so any
        /// parsing happens in the code that reads them.
        /// </summary>
        public string CanBackTime { get; set; }
        public string Charstart { get; set; }
        public int? Checkfeture { get; set; }
        public int? Checkiccard { get; set; }
        public int? Checkqrcode { get; set; }
        public int? Checksfz { get; set; }
        public int? Code { get; set; }
        public decimal? CZYouHuiValue { get; set; }
        public int? DeletionStateCode { get; set; }
        public string Description { get; set; }
        public int? DuiHuanValibleCard { get; set; }
        public int? Enabled { get; set; }
        public string FeaturesType { get; set; }
        /// <summary>
        /// The per-day price columns come in pairs, a price and a low price for each day, alongside
        /// the MoneyDay, SunDay and Usual pairs. All of them are decimal? and null by default.
        /// </summary>
        public decimal? FiveDayLowPrice { get; set; }
        public decimal? FiveDayPrice { get; set; }
        public decimal? FourthDayLowPrice { get; set; }
        public decimal? FourthDayPrice { get; set; }
        public int? GroupValibleCard { get; set; }
        public string IndexValue { get; set; }
        public int? IsCheck { get; set; }
        public int? IsFeatures { get; set; }
        public int? IsPost { get; set; }
        public int? Isprint { get; set; }
        public int? IsSaleOne { get; set; }
        public int? IsSaleOneAll { get; set; }
        public decimal? MoneyDayLowPrice { get; set; }
        public decimal? MoneyDayPrice { get; set; }
        /// <summary>
        /// Name is the value shown as 产品 in the sale, return and summary reports, and the kindname
        /// filter matches it as a substring.
        /// </summary>
        public string Name { get; set; }
        public int? NeedParentID { get; set; }
        public int? NoPrint { get; set; }
        public string OnlineVipCardCode { get; set; }
        public int? OnlySFZSale { get; set; }
        public int? PictureID { get; set; }
        public string PostArea_no { get; set; }
        public string Qrcode { get; set; }
        public string Report_ID { get; set; }
        public string Report_ID2 { get; set; }
        public int? SaleMachineGetCard { get; set; }
        public int? SaleMachineSaleCard { get; set; }
        public int? Saleover { get; set; }
        public int? SaleTicketType { get; set; }
        public int? Saletype { get; set; }
        public int? SankeValibleCard { get; set; }
        public int? Shoprefundover { get; set; }
        public decimal? SixDayLowPrice { get; set; }
        public decimal? SixDayPrice { get; set; }
        public int? SortCode { get; set; }
        public decimal? Stock { get; set; }
        public int? StockType { get; set; }
        public decimal? SunDayLowPrice { get; set; }
        public decimal? SunDayPrice { get; set; }
        public string Supplier { get; set; }
        public decimal? ThirstDayLowPrice { get; set; }
        public decimal? ThirstDayPrice { get; set; }
        public decimal? ThuesDayLowPrice { get; set; }
        public decimal? ThuesDayPrice { get; set; }
        public int? TicketDays { get; set; }
        public int? TicketDaysType { get; set; }
        /// <summary>
        /// TicketGroup is joined to a tGoodsCatalogue id whose ParentID is above zero to produce
        /// the 分类 report column.
        /// </summary>
        public int? TicketGroup { get; set; }
        public decimal? TicketPrice { get; set; }
        public string Unit { get; set; }
        public decimal? UsualLowPrice { get; set; }
        public decimal? UsualPrice { get; set; }
        /// <summary>
        /// ValidDateBegin and ValidDateEnd are the only DateTime columns here, paired with the int?
        /// ValidDateType.
        /// </summary>
        public DateTime? ValidDateBegin { get; set; }
        public DateTime? ValidDateEnd { get; set; }
        public int? ValidDateType { get; set; }
        public int? VIPMode { get; set; }
        public int? VIPValidays { get; set; }
        public string VoiceText { get; set; }
        public decimal? Yajin { get; set; }
        public int? ZjInputType { get; set; }
        public int? ZjMaxNum { get; set; }
        public int? ZjNum { get; set; }
        public int? ZLYouHui { get; set; }
    }
}
