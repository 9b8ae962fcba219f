/*
 * Adds the device-management columns to the tequip_ini entity; the other half of the partial class
 * supplies the base type, the constructors and the table name.
 */
namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 设备管理用到的 tequip_ini 列
    /// </summary>
    public partial class tequipiniEntity
    {
        public string Name { get; set; }
        public string CompterNM { get; set; }
        public string nettype { get; set; }
        public int? MerchantInfoID { get; set; }
        public string IPaddr { get; set; }
        public int? DeletionStateCode { get; set; }
    }
}
