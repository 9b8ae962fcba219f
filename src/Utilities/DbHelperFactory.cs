namespace DotNet.Utilities
{
    /// <summary>
    /// 数据库访问帮助类工厂
    /// </summary>
    public static class DbHelperFactory
    {
        /// <summary>
        /// 按数据库类型取得数据库访问帮助类
        /// 本机只有 SQLite: SQLite 的语句照原样执行, 其余 (SqlServer 等服务器库) 的 T-SQL 先经 SQL Server 替身改写
        /// </summary>
        /// <param name="dbType">数据库类型</param>
        /// <param name="connection">连接串 (文件路径或 "Data Source=...")</param>
        /// <returns>数据库访问帮助类</returns>
        public static IDbHelper GetHelper(CurrentDbType dbType, string connection)
        {
            return new SqLiteHelper(connection, dbType != CurrentDbType.SQLite);
        }
    }
}
