/*
 * Holds one BaseStaffNew row as typed properties. An instance is made either empty or from a
 * DataRow passed to the BaseOneCardEntity constructor. Every value-type property is nullable, so
 * an unset column stays null instead of taking a default such as 0.
 */
using System;
using System.Data;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 表 BaseStaffNew 的实体
    /// </summary>
    public partial class BaseStaffNewEntity : BaseOneCardEntity
    {
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "BaseStaffNew";

        /// <summary>
        /// 新实体
        /// </summary>
        public BaseStaffNewEntity()
        {
        }

        /// <summary>
        /// 由数据行建实体, 列按名称对应属性
        /// </summary>
        public BaseStaffNewEntity(DataRow dataRow)
            : base(dataRow)
        {
        }

        /// <summary>
        /// Id is an int? here, while CardBindEntity, CateringDetailEntity and others key on a
        /// string Id, so code that handles these entities together cannot assume one key type.
        /// </summary>
        public int? Id { get; set; }
        public string Address { get; set; }
        public int? BaseOrganizeID { get; set; }
        public int? DeletionStateCode { get; set; }
        public int? Enabled { get; set; }
        public int? FaceID { get; set; }
        public int? FingerID { get; set; }
        public string FingerTag { get; set; }
        public string Handtag { get; set; }
        public string HotelBillID { get; set; }
        /// <summary>
        /// HotelYuer is the only decimal? column in this entity, so it can hold fractional amounts
        /// that the int? columns cannot.
        /// </summary>
        public decimal? HotelYuer { get; set; }
        public string IDNumber { get; set; }
        public int? IDTypeID { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public int? Sex { get; set; }
        public string SocialNM { get; set; }
        public string Socialno { get; set; }
    }
}
