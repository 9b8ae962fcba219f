using System;
using System.Collections.Generic;
using System.Data;

namespace DotNet.Utilities
{
    /// <summary>
    /// 数据库访问接口
    /// </summary>
    public interface IDbHelper : IDisposable
    {
        /// <summary>
        /// 数据库连接
        /// </summary>
        string ConnectionString { get; set; }

        /// <summary>
        /// 执行查询, 返回数据表
        /// </summary>
        DataTable Fill(string commandText);

        /// <summary>
        /// 执行查询, 返回数据表
        /// </summary>
        DataTable Fill(BaseUserInfo userInfo, string commandText);

        /// <summary>
        /// 执行带参数的查询, 返回数据表
        /// </summary>
        DataTable Fill(string commandText, IDictionary<string, object> parameters);

        /// <summary>
        /// 执行语句, 返回影响行数
        /// </summary>
        int ExecuteNonQuery(string commandText);

        /// <summary>
        /// 执行语句, 返回影响行数
        /// </summary>
        int ExecuteNonQuery(BaseUserInfo userInfo, string commandText);

        /// <summary>
        /// 执行带参数的语句, 返回影响行数
        /// </summary>
        int ExecuteNonQuery(string commandText, IDictionary<string, object> parameters);

        /// <summary>
        /// 执行带参数的查询, 返回第一行第一列
        /// </summary>
        object ExecuteScalar(string commandText, IDictionary<string, object> parameters);

        /// <summary>
        /// 在一个事务里执行多条语句, 返回影响行数; 任何一条失败则全部回滚
        /// </summary>
        int BatchExecuteNonQuery(BaseUserInfo userInfo, List<string> commandTexts);

        /// <summary>
        /// 开始事务: 此后本帮助类上的 Fill / ExecuteNonQuery / ExecuteScalar / BatchExecuteNonQuery
        /// 都在这一个事务里执行, 直到 CommitTransaction 或 RollbackTransaction (业务层的单据保存用)
        /// </summary>
        void BeginTransaction();

        /// <summary>
        /// 提交 BeginTransaction 开始的事务
        /// </summary>
        void CommitTransaction();

        /// <summary>
        /// 回滚 BeginTransaction 开始的事务
        /// </summary>
        void RollbackTransaction();
    }
}
