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
        /// 取得某区域下一级的有效区域(上级为空时取省)
        /// </summary>
        private static List<BaseAreaEntity> GetList(string parentId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@ParentId", parentId ?? string.Empty);
            DataTable dt = Fill("SELECT Id, FullName FROM BaseArea WHERE IFNULL(ParentId, '') = @ParentId AND Enabled = 1 AND DeletionStateCode = 0 ORDER BY SortCode, Id", parameters);
            List<BaseAreaEntity> result = new List<BaseAreaEntity>();
            foreach (DataRow dr in dt.Rows)
            {
                BaseAreaEntity entity = new BaseAreaEntity();
                entity.GetFrom(dr);
                result.Add(entity);
            }
            return result;
        }
    }
}
