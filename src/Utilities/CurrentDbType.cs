namespace DotNet.Utilities
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum CurrentDbType
    {
        /// <summary>
        /// SQL Server (业务数据库)
        /// </summary>
        SqlServer,

        /// <summary>
        /// Oracle
        /// </summary>
        Oracle,

        /// <summary>
        /// MySql
        /// </summary>
        MySql,

        /// <summary>
        /// SQLite (本地数据库)
        /// </summary>
        SQLite,

        /// <summary>
        /// 外部服务
        /// </summary>
        External
    }
}
