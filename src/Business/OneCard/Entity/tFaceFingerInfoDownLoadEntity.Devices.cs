/*
 * Adds EquipID, Name and IDNumber to tFaceFingerInfoDownLoadEntity; its base class comes from the
 * partial declaration that names BaseOneCardEntity.
 */
namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 人脸下发记录: 下发到的设备与人员
    /// </summary>
    public partial class tFaceFingerInfoDownLoadEntity
    {
        public int? EquipID { get; set; }
        public string Name { get; set; }
        public string IDNumber { get; set; }
    }
}
