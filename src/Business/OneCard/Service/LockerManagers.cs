/*
 * Rents a locker door for LockersRightManager inside one DBServiceHelper.Run call: a conditional
 * update claims the door in tequip_detail, and only when a row changed is the rental record
 * inserted through Insert.
 */
using System.Collections.Generic;
using DotNet.Utilities;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 储物柜租赁单
    /// </summary>
    public partial class LockersRightManager
    {
        /// <summary>
        /// 租用柜门: 本机占用中 (Status 3) 的柜门改为已租 (Status 1) 并记下票号, 同时生成租赁单 (Status 1 租赁中);
        /// 柜门已不在占用中时不租
        /// </summary>
        /// <param name="userInfo">操作员</param>
        /// <param name="entity">租赁单 (cardno, Name, Description)</param>
        /// <param name="statusCode">OKAdd 成功</param>
        /// <param name="statusMessage">消息</param>
        /// <returns>租赁单号</returns>
        public string Rent(BaseUserInfo userInfo, LockersRightEntity entity, out string statusCode, out string statusMessage)
        {
            string id = string.Empty;
            bool ok = DBServiceHelper.Run(() =>
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@Id", entity.Tequip_detail_Id);
                parameters.Add("@Cardno", entity.cardno);
                // The Status = 3 condition checks and changes the door in one statement, so a door
                // already rented or released matches zero rows and the throw skips the insert.
                if (this.DbHelper.ExecuteNonQuery("update tequip_detail set Status = 1, Cardno = @Cardno, BControlDevno = '' where Id = @Id and Status = 3", parameters) == 0)
                {
                    throw new BusinessException("柜门已被占用或已租赁");
                }
                // Set before Insert so the stored record starts as renting.
                entity.Status = 1;
                id = this.Insert(userInfo, entity);
            }, out statusMessage);
            // On any failure, id stays empty and statusMessage holds Run's message.
            statusCode = ok ? StatusCode.OKAdd.ToString() : StatusCode.ERROR.ToString();
            return id;
        }
    }
}
