using System.Collections.Generic;
using DotNet.Utilities;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 票的绑定 (团体票、押金票) 的批量添加接口
    /// </summary>
    public interface ICardBindServiceAuto
    {
        /// <summary>
        /// 批量添加绑定 (一个事务), 成功时状态为 OKAdd
        /// </summary>
        int BatchAdd(BaseUserInfo userInfo, IEnumerable<CardBindEntity> entities, out string statusCode, out string statusMessage);
    }

    /// <summary>
    /// 票的绑定
    /// </summary>
    public partial class CardBindManager : ICardBindServiceAuto
    {
    }
}
