/*
 * Reads areas one level at a time from BaseArea. The top level has no parent, and each lower level
 * is looked up by its parent's key. The four list methods differ only in the parent key they pass
 * to GetList. A second pair of methods loads and saves the route marks in BaseAreaRouteMark that
 * one destination area keeps for each of its direct child areas.
 */
using System.Collections.Generic;
using System.Data;
using DotNet.Model;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// AreaService
    /// 区域服务: 省(没有上级的区域)、市、区县、街道逐级按上级取得
    /// </summary>
    public class AreaService : BaseService
    {
        /// <summary>
        /// 省列表
        /// </summary>
        public List<BaseAreaEntity> GetProvinceList(BaseUserInfo userInfo)
        {
            // A null parent selects the areas whose ParentId is null or empty, which is the top
            // level.
            return GetList(null);
        }

        /// <summary>
        /// 某省的市列表
        /// </summary>
        public List<BaseAreaEntity> GetCityList(BaseUserInfo userInfo, string provinceId)
        {
            return GetList(provinceId);
        }

        /// <summary>
        /// 某市的区县列表
        /// </summary>
        public List<BaseAreaEntity> GetDistrictList(BaseUserInfo userInfo, string cityId)
        {
            return GetList(cityId);
        }

        /// <summary>
        /// 某区县的街道列表
        /// </summary>
        public List<BaseAreaEntity> GetStreetList(BaseUserInfo userInfo, string districtId)
        {
            return GetList(districtId);
        }

        /// <summary>
        /// 目的地下一级各区域的大头笔(编辑用): 区域主键 Id、名称 AreaName、大头笔 Mark、备注 Description、排序码
        /// </summary>
        /// <param name="userInfo">用户</param>
        /// <param name="areaId">目的地(区域主键)</param>
        public DataTable GetAreaRouteMarkEdit(BaseUserInfo userInfo, string areaId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@AreaId", areaId);
            // The mark is matched in the join condition rather than in WHERE, so every enabled
            // child area is listed even when it has no mark, with Mark and Description left null.
            return Fill("SELECT a.Id, a.FullName AS AreaName, m.Mark, m.Description, a.SortCode FROM BaseArea a "
                + "LEFT JOIN BaseAreaRouteMark m ON m.AreaId = @AreaId AND m.RouteAreaId = a.Id AND m.DeletionStateCode = 0 "
                + "WHERE a.ParentId = @AreaId AND a.Enabled = 1 AND a.DeletionStateCode = 0 ORDER BY a.SortCode, a.Id", parameters);
        }

        /// <summary>
        /// 保存目的地下一级区域的大头笔: 表里的每一行替换该区域原有的大头笔, 大头笔为空时只删除
        /// </summary>
        /// <param name="userInfo">用户</param>
        /// <param name="areaId">目的地(区域主键)</param>
        /// <param name="dt">改过的行(列同 GetAreaRouteMarkEdit)</param>
        /// <returns>保存的行数</returns>
        public int SetAreaRouteMark(BaseUserInfo userInfo, string areaId, DataTable dt)
        {
            int result = 0;
            // Each row is saved on its own: its stored marks are deleted, and a new one is
            // inserted only if the trimmed mark is not blank.
            foreach (DataRow dr in dt.Rows)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@AreaId", areaId);
                parameters.Add("@RouteAreaId", dr["Id"]);
                // The mark is trimmed once for storage, and the same trimmed text decides below
                // whether to insert.
                parameters.Add("@Mark", dr["Mark"].ToString().Trim());
                parameters.Add("@Description", dr["Description"]);
                parameters.Add("@CreateOn", System.DateTime.Now);
                parameters.Add("@CreateUserId", userInfo == null ? null : userInfo.Id);
                // The delete does not filter on DeletionStateCode, so it removes every stored mark
                // for the pair, which is what makes a cleared mark disappear.
                ExecuteNonQuery("DELETE FROM BaseAreaRouteMark WHERE AreaId = @AreaId AND RouteAreaId = @RouteAreaId", parameters);
                if (!string.IsNullOrEmpty(dr["Mark"].ToString().Trim()))
                {
                    // Only inserts add to the result, e.g. three rows with one blank mark return 2
                    // when each insert affects one row.
                    result += ExecuteNonQuery("INSERT INTO BaseAreaRouteMark (AreaId, RouteAreaId, Mark, Description, CreateOn, CreateUserId) "
                        + "VALUES (@AreaId, @RouteAreaId, @Mark, @Description, @CreateOn, @CreateUserId)", parameters);
                }
            }
            return result;
        }

        /// <summary>
        /// 取得某区域下一级的有效区域(上级为空时取省)
        /// </summary>
        private static List<BaseAreaEntity> GetList(string parentId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@ParentId", parentId ?? string.Empty);
            // IFNULL with CAST compares the parent as text, so null and empty parents both match
            // the empty key passed for the top level. Ties in SortCode are ordered by Id.
            DataTable dt = Fill("SELECT Id, FullName FROM BaseArea WHERE IFNULL(CAST(ParentId AS TEXT), '') = @ParentId AND Enabled = 1 AND DeletionStateCode = 0 ORDER BY SortCode, Id", parameters);
            List<BaseAreaEntity> result = new List<BaseAreaEntity>();
            foreach (DataRow dr in dt.Rows)
            {
                BaseAreaEntity entity = new BaseAreaEntity();
                // The row holds only Id and FullName, the only columns the query selects.
                entity.GetFrom(dr);
                result.Add(entity);
            }
            return result;
        }
    }
}
