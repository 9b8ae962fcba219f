using DotNet.Utilities;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 票号库存的读取接口
    /// </summary>
    public interface ICardStockServiceAuto
    {
        /// <summary>
        /// 按主键取库存票号
        /// </summary>
        CardStockEntity GetEntity(BaseUserInfo userInfo, string id);
    }

    /// <summary>
    /// 单位 (客源) 的接口
    /// </summary>
    public interface IsocialiniServiceAuto
    {
        /// <summary>
        /// 按编号取单位
        /// </summary>
        socialiniEntity GetEntityByCode(BaseUserInfo userInfo, string code);

        /// <summary>
        /// 添加单位, 返回主键
        /// </summary>
        string Add(BaseUserInfo userInfo, socialiniEntity entity, out string statusCode, out string statusMessage);
    }

    /// <summary>
    /// 上传任务的接口
    /// </summary>
    public interface IItemsUploadTaskServiceAuto
    {
        /// <summary>
        /// 添加上传任务, 返回主键
        /// </summary>
        string Add(BaseUserInfo userInfo, ItemsUploadTaskEntity entity, out string statusCode, out string statusMessage);
    }

    /// <summary>
    /// 场次的读取接口
    /// </summary>
    public interface ItActivitySessionServiceAuto
    {
        /// <summary>
        /// 按主键取场次
        /// </summary>
        tActivitySessionEntity GetEntity(BaseUserInfo userInfo, string id);
    }

    /// <summary>
    /// 票号库存
    /// </summary>
    public partial class CardStockManager : ICardStockServiceAuto
    {
    }

    /// <summary>
    /// 单位 (客源)
    /// </summary>
    public partial class socialiniManager : IsocialiniServiceAuto
    {
    }

    /// <summary>
    /// 上传任务
    /// </summary>
    public partial class ItemsUploadTaskManager : IItemsUploadTaskServiceAuto
    {
    }

    /// <summary>
    /// 场次
    /// </summary>
    public partial class tActivitySessionManager : ItActivitySessionServiceAuto
    {
    }
}
