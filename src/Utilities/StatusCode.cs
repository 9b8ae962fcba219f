namespace DotNet.Utilities
{
    /// <summary>
    /// 业务操作的返回状态; 服务以名称(ToString)返回, 个别以数值返回
    /// </summary>
    public enum StatusCode
    {
        /// <summary>
        /// 出错
        /// </summary>
        ERROR = -1,

        /// <summary>
        /// 成功
        /// </summary>
        OK = 0,

        /// <summary>
        /// 添加成功
        /// </summary>
        OKAdd = 1,

        /// <summary>
        /// 更新成功
        /// </summary>
        OKUpdate = 2,

        /// <summary>
        /// 删除成功
        /// </summary>
        OKDelete = 3,

        /// <summary>
        /// 成功
        /// </summary>
        Success = 4,

        /// <summary>
        /// 成功
        /// </summary>
        Sucess = 5,

        /// <summary>
        /// 成功
        /// </summary>
        Successful = 6,

        /// <summary>
        /// 成功
        /// </summary>
        Succeed = 7,

        /// <summary>
        /// 成功
        /// </summary>
        Ok = 8,

        /// <summary>
        /// 成功
        /// </summary>
        IsSuccess = 9,

        /// <summary>
        /// 成功
        /// </summary>
        IsSucceed = 10,

        /// <summary>
        /// 校验通过
        /// </summary>
        Right = 11,

        /// <summary>
        /// 请求成功
        /// </summary>
        RequestOK = 12,

        /// <summary>
        /// 操作失败
        /// </summary>
        OperationFailed = 13,

        /// <summary>
        /// 新增成功
        /// </summary>
        新增成功 = 14,

        /// <summary>
        /// 修改成功
        /// </summary>
        修改成功 = 15,

        /// <summary>
        /// 保存成功
        /// </summary>
        保存成功 = 16,

        /// <summary>
        /// 售票模版增加成功
        /// </summary>
        售票模版增加成功 = 17,

        /// <summary>
        /// 售票模版修改成功
        /// </summary>
        售票模版修改成功 = 18
    }
}
