/*
 * Holds one row of the t_CardNoAndPeople table, tying a card number to a person by PeopleID,
 * IDNumber and Name, with a date range, a discount and money fields. Built empty or from a DataRow
 * through the base class.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 t_CardNoAndPeople 的实体
    /// </summary>
    public partial class tCardNoAndPeopleEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "t_CardNoAndPeople";

        /// <summary>
        /// 新实体
        /// </summary>
        public tCardNoAndPeopleEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public tCardNoAndPeopleEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        public int? Id { get; set; }
        /// <summary>
        /// BeginDate and EndDate are DateTime? and may each be null; no ordering between them is
        /// enforced here.
        /// </summary>
        public DateTime? BeginDate { get; set; }
        public int? BSFZ { get; set; }
        public string Cardno { get; set; }
        public DateTime? CreateOn { get; set; }
        public int? DeletionStateCode { get; set; }
        public decimal? DisCount { get; set; }
        public int? Enabled { get; set; }
        public DateTime? EndDate { get; set; }
        public string IDNumber { get; set; }
        public int? Kind_No { get; set; }
        public string Name { get; set; }
        public int? Orderno { get; set; }
        public int? Paidtype { get; set; }
        public int? PeopleID { get; set; }
        public decimal? Rec_Money { get; set; }
        public string SocialNM { get; set; }
        public string Socialno { get; set; }
        public int? TicketSaleDiscountID { get; set; }
        public decimal? WillMoney { get; set; }
        /// <summary>
        /// YouHuiMoney is int? here even though the money fields beside it are decimal?, so
        /// assigning a decimal needs a cast that drops the fraction; for example, 3.7 becomes 3.
        /// </summary>
        public int? YouHuiMoney { get; set; }
    }
}
